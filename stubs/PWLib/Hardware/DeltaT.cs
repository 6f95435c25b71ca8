// Stand-in for the maker's library (PWLib.Hardware.DeltaT): a Delta-T reference thermometer on a
// serial port, no hardware. It reads the same simulated temperatures that the controller stand-in's
// analog inputs are made from.
using System;

namespace PWLib.Hardware.DeltaT
{
    public class DeltaT
    {
        public const int NumSensors = 16;

        public bool IsConnected { get; private set; }

        public void Connect(string port)
        {
            if (string.IsNullOrEmpty(port) || !port.StartsWith("COM", StringComparison.OrdinalIgnoreCase))
                throw new System.IO.IOException("No Delta-T answers on '" + port + "'");
            IsConnected = true;
        }

        public void Disconnect() => IsConnected = false;

        public int GetNumTempSensors() => Connected(() => NumSensors);

        /// <summary>Temperature of a sensor, to the meter's resolution of 0.001 deg C.</summary>
        public double GetTemperatureCelsius(int sensor) =>
            Connected(() => Math.Round(SimulatedTemperatures.Celsius(sensor), 3));

        T Connected<T>(Func<T> read) => IsConnected ? read() : throw new InvalidOperationException("Delta-T not connected");
    }
}

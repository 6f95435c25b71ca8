// Stand-in for the mount's temperature sensors: the one simulated climate that both the controller
// stand-in's analog inputs and the Delta-T thermometer stand-in read.
using System;
using System.Diagnostics;

namespace PWLib.Hardware
{
    public static class SimulatedTemperatures
    {
        static readonly Stopwatch _clock = Stopwatch.StartNew();
        /// <summary>Per-sensor errors of the analog sensors: signal = (T x gain error + offset error) / 3276.8.</summary>
        static readonly double[] GainError = { 1.0, 1.02, 0.98, 1.0, 1.01, 1.0, 0.99, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0 };
        static readonly double[] OffsetError = { 0.5, -0.3, 0.2, 0, 0.4, -0.5, 0.1, 0, 0, 0, 0, 0, 0, 0, 0, 0 };

        /// <summary>True temperature of sensor n in deg C: slowly drifting, a little apart per sensor.</summary>
        public static double Celsius(int n) =>
            12 + 0.25 * n + 3 * Math.Sin(2 * Math.PI * (_clock.Elapsed.TotalSeconds / 120 + n / 16.0));

        /// <summary>The analog input's raw signal of sensor n.</summary>
        public static double RawSignal(int n) => (Celsius(n) * GainError[n] + OffsetError[n]) / 3276.8;
    }
}

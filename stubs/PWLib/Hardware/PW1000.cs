// Stand-in for the maker's library (PWLib.Hardware.Parker, PWLib.Parker): library code of the
// PW1000 mount on the controller stand-in: encoder unwrapping, the focuser home search and the
// drive tuning properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using PWLib.Scripting;

namespace PWLib.Hardware.Parker
{
    /// <summary>
    /// The absolute encoders of azimuth (0) and the rotators (2, 3) read one turn; the region bits
    /// tell on which side of zero an axis really is, so a reading off by a turn can be put right.
    /// </summary>
    public static class PW1000Util
    {
        public const int NumEncoders = 4;
        /// <summary>Controller parameters that hold each encoder's applied and last commanded offset (the stand-in's numbers).</summary>
        public static int OffsetParameter(int id) => 4096 + id;
        public static int OffsetCommandParameter(int id) => 4104 + id;

        public static void GetRegionBits(AcrController acr, out bool[] ccw, out bool[] cw)
        {
            var bits = acr.GetBits(AcrBit.PW1000.Axis0CcwRegion, AcrBit.PW1000.Axis0CwRegion, AcrBit.PW1000.Axis1LowerLimit, AcrBit.PW1000.Axis1UpperLimit,
                AcrBit.PW1000.Rot1CcwRegion, AcrBit.PW1000.Rot1CwRegion, AcrBit.PW1000.Rot2CcwRegion, AcrBit.PW1000.Rot2CwRegion);
            ccw = new[] { bits[0], bits[2], bits[4], bits[6] };
            cw = new[] { bits[1], bits[3], bits[5], bits[7] };
        }

        public static void GetEncoders(AcrController acr, out double[] offset, out double[] offsetCommand, out double[] encoderInDegrees)
        {
            offset = new double[NumEncoders];
            offsetCommand = new double[NumEncoders];
            encoderInDegrees = new double[NumEncoders];
            for (int i = 0; i < NumEncoders; i++)
            {
                offset[i] = acr.GetParam(OffsetParameter(i));
                offsetCommand[i] = acr.GetParam(OffsetCommandParameter(i));
                encoderInDegrees[i] = acr.GetActualPositionTicks(i) / acr.GetEncoderScalingFactor(i);
            }
        }

        /// <summary>
        /// The offset (0 or a turn) that brings an encoder reading to the side its region bits show;
        /// valid only when exactly one region bit is set.
        /// </summary>
        public static void GetExpectedEncoderValue(double encoderDegs, bool ccw, bool cw, out double expectedOffset, out bool isValid)
        {
            isValid = ccw != cw;
            expectedOffset = 0;
            if (cw && encoderDegs < 0) expectedOffset = 360;
            else if (ccw && encoderDegs >= 0) expectedOffset = -360;
        }

        public static void OffsetEncoder(AcrController acr, int id, double degs)
        {
            acr.SetParamFloat(OffsetCommandParameter(id), degs);
            acr.SetParamFloat(OffsetParameter(id), acr.GetParam(OffsetParameter(id)) + degs);
            double ticks = acr.GetActualPositionTicks(id) + degs * acr.GetEncoderScalingFactor(id);
            acr.SetEncoderPosition(id, Math.Round(ticks), false);
        }

        /// <summary>Applies the expected offset of one encoder; markInitialized records it as done.</summary>
        public static void UnwrapEncoder(AcrController acr, int id, bool markInitialized)
        {
            GetRegionBits(acr, out bool[] ccw, out bool[] cw);
            double degs = acr.GetActualPositionTicks(id) / acr.GetEncoderScalingFactor(id);
            GetExpectedEncoderValue(degs, ccw[id], cw[id], out double expected, out bool valid);
            if (!valid)
                throw new InvalidOperationException("Encoder " + id + ": region bits do not tell the side");
            if (expected != 0)
                OffsetEncoder(acr, id, expected);
            acr.SetEncoderPosition(id, acr.GetActualPositionTicks(id), markInitialized);
        }

        /// <summary>Unwraps azimuth and both rotators.</summary>
        public static void UnwrapAllEncoders(AcrController acr, bool markInitialized)
        {
            foreach (int id in new[] { 0, 2, 3 })
                UnwrapEncoder(acr, id, markInitialized);
        }
    }

    /// <summary>
    /// Finds the home sensor of a focuser: off the sensor, in fast until it trips, out slowly until
    /// it clears; then sets the encoder, the limits and goes to a target as asked. Step runs it.
    /// </summary>
    public class AcrFocuserFindHomeScript
    {
        readonly AcrController _acr;
        readonly AcrAxis _axis;
        readonly YieldScript _script;

        public event Action<string> MessageLogged;

        public double InitialSpeedUnitsPerSecond { get; set; } = 1000;
        public double FinalSpeedUnitsPerSecond { get; set; } = 100;
        public bool SetEncoderAfterHoming { get; set; }
        public double EncoderValueToSetAfterHoming { get; set; }
        public bool SetLimitsAfterHoming { get; set; }
        public double NegativeLimitToSetAfterHoming { get; set; }
        public double PositiveLimitToSetAfterHoming { get; set; }
        public bool GotoTargetAfterHoming { get; set; }
        public double TargetPositionAfterHoming { get; set; }

        public AcrFocuserFindHomeScript(AcrController acr, AcrAxis axis)
        {
            if (axis != AcrAxis.Focuser1 && axis != AcrAxis.Focuser2)
                throw new ArgumentException("Only a focuser has a home sensor", nameof(axis));
            _acr = acr;
            _axis = axis;
            _script = new YieldScript(Run);
            _script.AddCancelHandler(() => { _acr.JogOff(_axis.EplNode); Log("Cancelled"); });
        }

        int Node => _axis.EplNode;
        bool AtHome => _acr.GetBit(_axis == AcrAxis.Focuser1 ? AcrBit.PW1000.Port1FocuserHome : AcrBit.PW1000.Port2FocuserHome);
        double Position => _acr.GetActualPositionTicks(Node) / _acr.GetEncoderScalingFactor(Node);

        void Log(string text) => MessageLogged?.Invoke(text);

        /// <summary>One step; false once the search has ended.</summary>
        public bool Step() => _script.Step();

        public void Cancel() => _script.Cancel();

        IEnumerator Run(YieldScript ctx)
        {
            Log("Homing " + _axis.Name);
            if (AtHome)
            {
                Log("On the home sensor: moving off it");
                _acr.Jog(Node, InitialSpeedUnitsPerSecond, 0, 0, 0);
                while (AtHome) yield return 0;
            }
            Log("Seeking the home sensor at " + InitialSpeedUnitsPerSecond);
            _acr.Jog(Node, -InitialSpeedUnitsPerSecond, 0, 0, 0);
            while (!AtHome) yield return 0;
            _acr.JogOff(Node);
            Log("Sensor found at " + Position.ToString("0.000") + "; backing off at " + FinalSpeedUnitsPerSecond);
            _acr.Jog(Node, FinalSpeedUnitsPerSecond, 0, 0, 0);
            while (AtHome) yield return 0;
            _acr.JogOff(Node);
            Log("Home edge at " + Position.ToString("0.000"));

            if (SetEncoderAfterHoming)
            {
                _acr.WriteLine("RES AXIS" + Node + " (" + Math.Round(EncoderValueToSetAfterHoming * _acr.GetEncoderScalingFactor(Node)) + ")");
                _acr.Read();
                Log("Encoder set to " + EncoderValueToSetAfterHoming);
            }
            if (SetLimitsAfterHoming)
            {
                _acr.SetNegativeSoftwareLimitPosition(Node, NegativeLimitToSetAfterHoming);
                _acr.SetPositiveSoftwareLimitPosition(Node, PositiveLimitToSetAfterHoming);
                _acr.SetSoftwareLimitsEnabled(Node, true);
                Log("Limits set to " + NegativeLimitToSetAfterHoming + " .. " + PositiveLimitToSetAfterHoming);
            }
            if (GotoTargetAfterHoming)
            {
                Log("Going to " + TargetPositionAfterHoming);
                double dir = Math.Sign(TargetPositionAfterHoming - Position);
                _acr.Jog(Node, dir * InitialSpeedUnitsPerSecond, 0, 0, 0);
                // The last stretch, a fiftieth of a second at the fast speed, goes at the final speed.
                while (dir != 0 && Math.Sign(TargetPositionAfterHoming - Position) == dir && _acr.GetBit(AcrBit.JogActive(Node)))
                {
                    if (Math.Abs(TargetPositionAfterHoming - Position) < InitialSpeedUnitsPerSecond / 50)
                        _acr.Jog(Node, dir * FinalSpeedUnitsPerSecond, 0, 0, 0);
                    yield return 0;
                }
                _acr.JogOff(Node);
                Log("Arrived at " + Position.ToString("0.000"));
            }
            Log("Homing done");
        }
    }
}

namespace PWLib.Parker
{
    public class ParkerTuningProperty
    {
        public PropertyInfo Property { get; }
        public string DisplayName { get; }
        public ParkerTuningProperty(PropertyInfo property, string displayName) { Property = property; DisplayName = displayName; }
    }

    /// <summary>
    /// Drive tuning values as properties for a property grid; each display name carries its object
    /// as "L: index.subindex description". Each type is that of the drive object's value.
    /// </summary>
    public class ParkerTuningProperties
    {
        [Category("Velocity loop"), DisplayName("A: 2100.2 Velocity P-term (%)")] public int VelocityPTerm { get; set; }
        [Category("Following error"), DisplayName("B: 2200.20 Following error window")] public double FollowingErrorWindow { get; set; }
        [Category("Following error"), DisplayName("C: 2200.21 Following error time (500 us)")] public int FollowingErrorTime { get; set; }
        [Category("Current"), DisplayName("D: 2190.20 Reference current (mA)")] public int ReferenceCurrent { get; set; }
        [Category("Current"), DisplayName("E: 402.3 Positive current limit (%)")] public int PositiveCurrentLimit { get; set; }
        [Category("Current"), DisplayName("F: 2190.22 Peak current time (ms)")] public int PeakCurrentTime { get; set; }
        [Category("Feedback"), DisplayName("G: 236.35 Scale factor")] public double ScaleFactor { get; set; }

        public void ResetAllProperties()
        {
            VelocityPTerm = 100; FollowingErrorWindow = 1000; FollowingErrorTime = 20;
            ReferenceCurrent = 1500; PositiveCurrentLimit = 200; PeakCurrentTime = 500; ScaleFactor = 1.0 / 4096;
        }

        public List<ParkerTuningProperty> GetDisplayedProperties() =>
            GetType().GetProperties()
                .Select(p => new ParkerTuningProperty(p, p.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName))
                .Where(p => p.DisplayName != null)
                .OrderBy(p => p.DisplayName)
                .ToList();
    }
}

// Stand-in for the maker's library (PWLib): a simulated Parker ACR motion controller, in process,
// online from creation. It holds a table of parameters and bits, moves six axes over real time,
// reaches the Compax3 drive stand-ins by node and answers a small terminal language.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using PWLib.Hardware.Parker;

namespace PWLib
{
    public class AcrController
    {
        class Axis
        {
            public double PositionTicks, VelocityTicksPerSec, JogVelocityUnits, JogAccelerationUnits;
            public bool Jogging, Enabled = true, EncoderInitialized;
            public double EncoderOffsetDegs;
        }

        readonly object _lock = new object();
        readonly Dictionary<int, double> _params = new Dictionary<int, double>();
        readonly HashSet<int> _bits = new HashSet<int>();
        readonly Axis[] _axes = new Axis[6];
        readonly Stopwatch _clock = Stopwatch.StartNew();
        readonly StringBuilder _terminalIn = new StringBuilder(), _terminalOut = new StringBuilder();
        double _lastUpdateSeconds;
        int[] _lastSdoResponse = new int[0];

        const double DefaultAnalogGain = 3276.8;
        // Start positions in user units: azimuth and rotator 2 start with their encoders wrapped
        // by a turn, so that the unwrap tool has work to do.
        static readonly double[] StartPosition = { 200, 45, -10, 100, 5000, 2500 };
        static readonly double[] StartEncoderOffset = { -360, 0, 0, -360, 0, 0 };
        static readonly double[] ScaleFactor = { 16777216 / 360.0, 16777216 / 360.0, 16777216 / 360.0, 16777216 / 360.0, 10, 10 };

        public AcrController()
        {
            for (int i = 0; i < 6; i++)
            {
                _params[AcrParameter.PositionScaleFactor(i)] = ScaleFactor[i];
                _axes[i] = new Axis { EncoderOffsetDegs = StartEncoderOffset[i], PositionTicks = (StartPosition[i] + StartEncoderOffset[i]) * ScaleFactor[i] };
                int axis = i;
                Compax3Drive.Node(i + 1).EncoderSource = () => GetActualPositionTicks(axis);
                _params[AcrParameter.SoftLimitDeceleration(i)] = 10;
                _params[AcrParameter.PositiveSoftLimitPosition(i)] = i >= 4 ? 20000 : 270;
                _params[AcrParameter.NegativeSoftLimitPosition(i)] = i >= 4 ? 0 : -270;
            }
            for (int n = 0; n < 16; n++)
            {
                _params[AcrParameter.AnalogInputGain(n)] = DefaultAnalogGain;
                _params[AcrParameter.AnalogInputOffset(n)] = 0;
            }
            _bits.Add(AcrBit.EplNetworkOperational);
        }

        /// <summary>The stand-in is always reachable.</summary>
        public bool IsOffline => false;

        /// <summary>The halt button is wired to a digital input (bit 24, the stand-in's choice).</summary>
        public bool IsHaltButtonPressed => GetBit(24);

        #region Simulation

        /// <summary>Moves the axes over the time since the last call, and makes the derived bits.</summary>
        void Update()
        {
            // Motion here is computed only when a call arrives, integrated over the whole gap
            // since the previous one, whereas a real controller servos continuously; after a long
            // gap a jog moves in one step, so an axis can pass an enabled soft limit before the
            // check below sets it back onto the limit.
            double now = _clock.Elapsed.TotalSeconds;
            double dt = now - _lastUpdateSeconds;
            _lastUpdateSeconds = now;
            for (int i = 0; i < 6; i++)
            {
                var a = _axes[i];
                double scale = Scale(i);
                if (_bits.Contains(AcrBit.KillAllMotionRequest(i)) || _bits.Contains(AcrBit.KillAllMovesRequestMaster) || !a.Enabled)
                    a.Jogging = false;
                double target = a.Jogging ? a.JogVelocityUnits * scale : 0;
                double accel = Math.Max(a.JogAccelerationUnits, 0) * scale;
                if (accel <= 0 || double.IsInfinity(accel))
                    a.VelocityTicksPerSec = target;
                else
                    a.VelocityTicksPerSec += Math.Max(-accel * dt, Math.Min(accel * dt, target - a.VelocityTicksPerSec));
                a.PositionTicks += a.VelocityTicksPerSec * dt;

                // Enabled soft limits stop the axis at the limit and show their state.
                double units = a.PositionTicks / scale;
                double pos = _params[AcrParameter.PositiveSoftLimitPosition(i)], neg = _params[AcrParameter.NegativeSoftLimitPosition(i)];
                bool beyondPos = _bits.Contains(AcrBit.PositiveSoftLimitEnabled(i)) && units >= pos;
                bool beyondNeg = _bits.Contains(AcrBit.NegativeSoftLimitEnabled(i)) && units <= neg;
                if ((beyondPos && a.VelocityTicksPerSec > 0) || (beyondNeg && a.VelocityTicksPerSec < 0))
                {
                    a.PositionTicks = (beyondPos ? pos : neg) * scale;
                    a.VelocityTicksPerSec = 0;
                    a.Jogging = false;
                }
                SetBitRaw(AcrBit.PositiveSoftLimitCurrentState(i), beyondPos);
                SetBitRaw(AcrBit.NegativeSoftLimitCurrentState(i), beyondNeg);

                double v = a.VelocityTicksPerSec;
                SetBitRaw(AcrBit.JogActive(i), a.Jogging || v != 0);
                SetBitRaw(AcrBit.JogDirection(i), v < 0);
                SetBitRaw(AcrBit.JogAtSpeed(i), a.Jogging && Math.Abs(v - target) < 1e-9);
                SetBitRaw(AcrBit.JogStopping(i), !a.Jogging && v != 0);
                SetBitRaw(AcrBit.JogForward(i), v > 0);
                SetBitRaw(AcrBit.JogReverse(i), v < 0);
                _params[AcrParameter.ActualPosition(i)] = Math.Round(a.PositionTicks);
                _params[AcrParameter.FollowingError(i)] = Math.Round(v * 0.002);
                _params[AcrParameter.SecondarySetpoint(i)] = Math.Round(a.PositionTicks + v * 0.002);
                _params[AcrParameter.InstantaneousJogVelocity(i)] = v / scale;
                _params[AcrParameter.JogVelocitySetting(i)] = a.JogVelocityUnits;
                _params[AcrParameter.InstantaneousJogAcceleration(i)] = a.JogAccelerationUnits;
                _params[AcrParameter.JogAccelerationSetting(i)] = a.JogAccelerationUnits;
                _params[AcrParameter.FinalOutputSignal(i)] = a.Enabled ? v / scale / 10 : 0;
                _params[AcrParameter.EpldVelocity(i)] = v / 1000;
            }
            _params[AcrParameter.GlobalSystemClock] = Math.Floor(_clock.Elapsed.TotalMilliseconds);

            // Sensors: region bits tell the side of zero of the mechanical angle; limits near the ends
            // of travel; focuser home sensors at or below zero; azimuth home at 0, altitude home at 45.
            double az = Mechanical(0), alt = Mechanical(1);
            SetBitRaw(AcrBit.PW1000.Axis0CwRegion, az >= 0); SetBitRaw(AcrBit.PW1000.Axis0CcwRegion, az < 0);
            SetBitRaw(AcrBit.PW1000.Axis1UpperLimit, alt > 90); SetBitRaw(AcrBit.PW1000.Axis1LowerLimit, alt < 0);
            SetBitRaw(AcrBit.PW1000.Rot1CwRegion, Mechanical(2) >= 0); SetBitRaw(AcrBit.PW1000.Rot1CcwRegion, Mechanical(2) < 0);
            SetBitRaw(AcrBit.PW1000.Rot2CwRegion, Mechanical(3) >= 0); SetBitRaw(AcrBit.PW1000.Rot2CcwRegion, Mechanical(3) < 0);
            SetBitRaw(AcrBit.PW1000.Port1FocuserHome, Mechanical(4) <= 0); SetBitRaw(AcrBit.PW1000.Port2FocuserHome, Mechanical(5) <= 0);
            foreach (var m in new[] { new[] { AcrBit.CDK700WF.AzmCwRegion, AcrBit.CDK700WF.AzmCcwRegion, AcrBit.CDK700WF.AzmCwLimit, AcrBit.CDK700WF.AzmCcwLimit, AcrBit.CDK700WF.AltUpperLimit, AcrBit.CDK700WF.AltLowerLimit, AcrBit.CDK700WF.AzmHomeMask, AcrBit.CDK700WF.AltHomeMask },
                                      new[] { AcrBit.CDK700.AzmCwRegion, AcrBit.CDK700.AzmCcwRegion, AcrBit.CDK700.AzmCwLimit, AcrBit.CDK700.AzmCcwLimit, AcrBit.CDK700.AltUpperLimit, AcrBit.CDK700.AltLowerLimit, AcrBit.CDK700.AzmHomeMask, AcrBit.CDK700.AltHomeMask } })
            {
                SetBitRaw(m[0], az >= 0); SetBitRaw(m[1], az < 0); SetBitRaw(m[2], az > 265); SetBitRaw(m[3], az < -265);
                SetBitRaw(m[4], alt > 90); SetBitRaw(m[5], alt < 0); SetBitRaw(m[6], Math.Abs(az) < 0.5); SetBitRaw(m[7], Math.Abs(alt - 45) < 0.5);
            }

            for (int n = 0; n < 16; n++)
                _params[AcrParameter.AnalogInput(n)] = Hardware.SimulatedTemperatures.RawSignal(n) * _params[AcrParameter.AnalogInputGain(n)] + _params[AcrParameter.AnalogInputOffset(n)];
        }

        double Scale(int axis) => _params[AcrParameter.PositionScaleFactor(axis)];
        double Mechanical(int axis) => _axes[axis].PositionTicks / Scale(axis) - _axes[axis].EncoderOffsetDegs;

        void SetBitRaw(int bit, bool on)
        {
            if (on) _bits.Add(bit); else _bits.Remove(bit);
        }

        #endregion

        #region Parameters and bits

        /// <summary>Parameters as the controller holds them now: the axes are moved once for the whole read.</summary>
        public double[] GetParams(params int[] ps)
        {
            lock (_lock)
            {
                Update();
                return ps.Select(p => _params.TryGetValue(p, out var v) ? v : 0).ToArray();
            }
        }

        public double GetParam(int p) => GetParams(p)[0];
        public int[] GetParamsInt(params int[] ps) => GetParams(ps).Select(v => (int)v).ToArray();

        /// <summary>Sets a parameter; writing an axis's actual position moves its encoder reading there.</summary>
        public void SetParamFloat(int p, double value)
        {
            lock (_lock)
            {
                Update();
                for (int i = 0; i < 6; i++)
                    if (p == AcrParameter.ActualPosition(i))
                    {
                        SetEncoderPosition(i, value, false);
                        return;
                    }
                _params[p] = value;
            }
        }

        /// <summary>Bits as the controller holds them now: the axes are moved once for the whole read.</summary>
        public bool[] GetBits(params int[] bits)
        {
            lock (_lock)
            {
                Update();
                return bits.Select(_bits.Contains).ToArray();
            }
        }

        public bool GetBit(int bit) => GetBits(bit)[0];

        public Dictionary<int, bool> GetBitsByIndex(params int[] bits)
        {
            var values = GetBits(bits);
            var ret = new Dictionary<int, bool>();
            for (int i = 0; i < bits.Length; i++)
                ret[bits[i]] = values[i];
            return ret;
        }

        /// <summary>Sets a bit; run and halt requests start and stop programs and clear themselves.</summary>
        public void SetBit(int bit, bool on)
        {
            lock (_lock)
            {
                Update();
                for (int prog = 0; prog < 5; prog++)
                {
                    if (bit == AcrBit.RunProgram(prog) && on) { _bits.Add(AcrBit.IsProgramRunning(prog)); return; }
                    if (bit == AcrBit.HaltProgram(prog) && on) { _bits.Remove(AcrBit.IsProgramRunning(prog)); return; }
                }
                SetBitRaw(bit, on);
                // The M3 mirror turns to the port a monitor request names; a stop request ends the requests.
                if (on && (bit == AcrBit.CDK700WF.M3MonitorRequestCw || bit == AcrBit.CDK700WF.M3MonitorRequestCcw))
                {
                    bool cw = bit == AcrBit.CDK700WF.M3MonitorRequestCw;
                    SetBitRaw(cw ? AcrBit.CDK700WF.M3MonitorRequestCcw : AcrBit.CDK700WF.M3MonitorRequestCw, false);
                    SetBitRaw(AcrBit.CDK700WF.M3CwLimitPort1, cw);
                    SetBitRaw(AcrBit.CDK700WF.M3CcwLimitPort2, !cw);
                }
                if (on && bit == AcrBit.CDK700WF.M3MonitorRequestStop)
                    _bits.ExceptWith(new[] { AcrBit.CDK700WF.M3MonitorRequestStop, AcrBit.CDK700WF.M3MonitorRequestCw, AcrBit.CDK700WF.M3MonitorRequestCcw });
                Update();
            }
        }

        #endregion

        #region Axes

        public int GetActualPositionTicks(int axis) => (int)GetParam(AcrParameter.ActualPosition(axis));
        public double GetEncoderScalingFactor(int axis) => GetParam(AcrParameter.PositionScaleFactor(axis));
        public double GetFollowingError(int axis) => GetParam(AcrParameter.FollowingError(axis));

        /// <summary>Jogs an axis at a velocity in user units per second until JogOff.</summary>
        public void Jog(int axis, double velocity, double acceleration, double deceleration, double jerk)
        {
            lock (_lock)
            {
                Update();
                var a = _axes[axis];
                a.JogVelocityUnits = velocity;
                a.JogAccelerationUnits = acceleration;
                a.Jogging = a.Enabled && !_bits.Contains(AcrBit.KillAllMotionRequest(axis)) && !_bits.Contains(AcrBit.KillAllMovesRequestMaster);
                Update();
            }
        }

        public void JogOff(int axis, double deceleration, double jerk)
        {
            lock (_lock)
            {
                Update();
                _axes[axis].JogAccelerationUnits = deceleration;
                _axes[axis].Jogging = false;
            }
        }

        public void JogOff(int axis) => JogOff(axis, 0, 0);

        public bool IsDriveEnabled(int axis) { lock (_lock) return _axes[axis].Enabled; }

        public void SetDriveEnabled(int axis, bool enabled)
        {
            lock (_lock)
            {
                Update();
                _axes[axis].Enabled = enabled;
                var drive = Compax3Drive.Node(axis + 1);
                int status = Convert.ToInt32(drive.Get(1000, 3));
                drive.Set(1000, 3, enabled ? status | 0x4 : status & ~0x4);
            }
        }

        public void ResetDrive(int axis) => Compax3Drive.Node(axis + 1).Set(550, 1, 0);

        /// <summary>
        /// Runs the drive's commutation search: the rotor turns from its electrical angle to the
        /// motor offset, a step of at most 45 electrical degrees an iteration at 90 degrees a second.
        /// The results go into the drive's objects 2190.10-13 (the stand-in's numbers).
        /// </summary>
        public void ResetCommutation(int axis)
        {
            var drive = Compax3Drive.Node(axis + 1);
            double electrical;
            lock (_lock)
                electrical = (_axes[axis].PositionTicks % 4096 + 4096) % 4096 / 4096 * 360;
            double movement = MathUtilDegs(electrical - Convert.ToDouble(drive.Get(231, 20)));
            int iterations = 1 + (int)Math.Ceiling(Math.Abs(movement) / 45);
            double seconds = Math.Abs(movement) / 90;
            drive.Set(2190, 10, movement);
            drive.Set(2190, 11, seconds > 0 ? Math.Abs(movement) / seconds : 0);
            drive.Set(2190, 12, seconds);
            drive.Set(2190, 13, iterations);
        }

        static double MathUtilDegs(double degs) => degs - 360 * Math.Round(degs / 360);

        public int GetCompax3ErrorCode(int axis) => Convert.ToInt32(Compax3Drive.Node(axis + 1).Get(550, 1));

        // Results of the drive's last commutation search, by drive node (see ResetCommutation).
        public double GetCommutationOffset(int node) => Convert.ToDouble(Drive(node).Get(231, 20));
        public double GetCommutationMovement(int node) => Convert.ToDouble(Drive(node).Get(2190, 10));
        public double GetCommutationMaxSpeed(int node) => Convert.ToDouble(Drive(node).Get(2190, 11));
        public double GetCommutationElapsedTimeSeconds(int node) => Convert.ToDouble(Drive(node).Get(2190, 12));
        public int GetCommutationIterations(int node) => Convert.ToInt32(Drive(node).Get(2190, 13));

        /// <summary>RMS current of an axis's motor as a share of the reference current given.</summary>
        public double GetCurrentMilliampsRms(int axis, double referenceMilliamps)
        {
            lock (_lock)
            {
                Update();
                var a = _axes[axis];
                if (!a.Enabled) return 0;
                return referenceMilliamps * (0.05 + Math.Min(0.9, Math.Abs(a.VelocityTicksPerSec / Scale(axis)) / 20));
            }
        }

        public void KillAllMotion()
        {
            lock (_lock)
                for (int i = 0; i < 6; i++)
                    SetBitRaw(AcrBit.KillAllMotionRequest(i), true);
        }

        public void ClearAllKills()
        {
            lock (_lock)
            {
                for (int i = 0; i < 6; i++)
                    SetBitRaw(AcrBit.KillAllMotionRequest(i), false);
                SetBitRaw(AcrBit.KillAllMovesRequestMaster, false);
            }
        }

        public bool HasEncoderBeenInitialized(int axis) { lock (_lock) return _axes[axis].EncoderInitialized; }

        /// <summary>Sets an axis's encoder position; the unwrap tool marks it initialised.</summary>
        public void SetEncoderPosition(int axis, double ticks, bool initialized)
        {
            lock (_lock)
            {
                Update();
                var a = _axes[axis];
                a.EncoderOffsetDegs += (ticks - a.PositionTicks) / Scale(axis);
                a.PositionTicks = ticks;
                a.EncoderInitialized |= initialized;
                Update();
            }
        }

        public void SetSoftwareLimitsEnabled(int axis, bool enabled)
        {
            SetBit(AcrBit.PositiveSoftLimitEnabled(axis), enabled);
            SetBit(AcrBit.NegativeSoftLimitEnabled(axis), enabled);
        }

        public void SetPositiveSoftwareLimitEnabled(int axis, bool enabled) => SetBit(AcrBit.PositiveSoftLimitEnabled(axis), enabled);
        public void SetNegativeSoftwareLimitEnabled(int axis, bool enabled) => SetBit(AcrBit.NegativeSoftLimitEnabled(axis), enabled);
        public void SetPositiveSoftwareLimitPosition(int axis, double position) => SetParamFloat(AcrParameter.PositiveSoftLimitPosition(axis), position);
        public void SetNegativeSoftwareLimitPosition(int axis, double position) => SetParamFloat(AcrParameter.NegativeSoftLimitPosition(axis), position);
        public void SetSoftwareLimitDeceleration(int axis, double deceleration) => SetParamFloat(AcrParameter.SoftLimitDeceleration(axis), deceleration);

        #endregion

        #region Drives

        static Compax3Drive Drive(int node) => Compax3Drive.Node(node) ?? throw new ParkerEplException("No drive at node " + node);

        public C3DataType DataTypeFromGetCompax3Value { get; private set; }

        public object GetCompax3Value(int node, int index, int subindex)
        {
            var drive = Drive(node);
            object value = LiveValue(node, index, subindex) ?? drive.Get(index, subindex);
            DataTypeFromGetCompax3Value = TypeOf(value);
            byte[] raw = C3Packet.ToBytes(value, value is string ? C3DataType.String : value is double ? C3DataType.F48 : C3DataType.I48);
            var words = new List<int>();
            for (int i = 0; i < raw.Length; i += 4)
            {
                var w = new byte[4];
                Array.Copy(raw, i, w, 0, Math.Min(4, raw.Length - i));
                words.Add(BitConverter.ToInt32(w, 0));
            }
            _lastSdoResponse = words.ToArray();
            return value;
        }

        public object GetCompax3Value(int node, Compax3Parameter p) => GetCompax3Value(node, p.Index, p.Subindex);

        /// <summary>Drive objects that follow the axis: currents, utilisation, position.</summary>
        object LiveValue(int node, int index, int sub)
        {
            if (node < 1 || node > 6) return null;
            double reference = Convert.ToInt32(Drive(node).Get(Compax3Parameter.ReferenceCurrentMilliamps.Index, Compax3Parameter.ReferenceCurrentMilliamps.Subindex));
            double ma = GetCurrentMilliampsRms(node - 1, reference);
            if (index == 688 && sub == 19) return (long)Math.Round(ma);
            if (index == 683 && sub == 6) return 100.0 * ma / reference;
            if (index == 683 && sub == 5) return 50.0 * ma / reference;
            double phase = 2 * Math.PI * _clock.Elapsed.TotalSeconds * 5;
            if (index == 688 && sub == 2) return ma * Math.Sqrt(2) * Math.Sin(phase) / 1000;
            if (index == 688 && sub == 3) return ma * Math.Sqrt(2) * Math.Sin(phase - 2 * Math.PI / 3) / 1000;
            if (index == 680 && sub == 5) return GetParam(AcrParameter.ActualPosition(node - 1)) / Scale(node - 1);
            return null;
        }

        static C3DataType TypeOf(object value) =>
            value is string ? C3DataType.String : value is double ? C3DataType.RealNumber : C3DataType.SignedInt32;

        /// <summary>
        /// This write returns at once, unlike one through a real controller, which waits on the
        /// drive's answer: timeoutMs is never read, and type only decides whether the value is
        /// turned into a string first.
        /// </summary>
        public void SetCompax3Value(int node, int index, int subindex, object value, C3DataType type, int timeoutMs)
        {
            var drive = Drive(node);
            if (type == C3DataType.String)
                drive.Set(index, subindex, Convert.ToString(value, CultureInfo.InvariantCulture));
            else
                drive.Set(index, subindex, value);
        }

        public void SetCompax3Value(int node, int index, int subindex, object value, C3DataType type) =>
            SetCompax3Value(node, index, subindex, value, type, 1000);

        public void SetCompax3Value(int node, int index, int subindex, object value) =>
            SetCompax3Value(node, index, subindex, value, TypeOf(value), 1000);

        /// <summary>The raw response words of the last GetCompax3Value.</summary>
        public int[] GetSdoResponseValues() => _lastSdoResponse;

        public double GetSdoValue(int node, int index, int subindex, SdoDataType type, double timeoutSeconds)
        {
            // The type and timeoutSeconds arguments are never read here; the value comes back at
            // once from the drive table, converted to double, while a real SDO read waits on the
            // drive over the network.
            var drive = Drive(node);
            if (!drive.Has(index, subindex))
                throw new ParkerEplException(string.Format("SDO abort: object 0x{0:X4}.{1} does not exist on node {2}", index, subindex, node));
            return Convert.ToDouble(drive.Get(index, subindex));
        }

        public void SetSdoValue(int node, int index, int subindex, SdoDataType type, double timeoutSeconds, int value)
        {
            var drive = Drive(node);
            if (!drive.Has(index, subindex))
                throw new ParkerEplException(string.Format("SDO abort: object 0x{0:X4}.{1} does not exist on node {2}", index, subindex, node));
            drive.Set(index, subindex, value);
        }

        /// <summary>Makes the drive take on its written values (the drive's "VP" command).</summary>
        public void ValidateParameters(int node) => Drive(node);

        public int GetStatusWord1(int node) => Convert.ToInt32(Drive(node).Get(1000, 3));

        public string GetMotorName(int node) => Drive(node).Has(232, 50) ? (string)Drive(node).Get(232, 50) : "";
        public void SetMotorName(int node, string name) => Drive(node).Set(232, 50, name);

        public void ClearCompax3ErrorHistory(int node) => Drive(node).ClearErrorHistory();

        #endregion

        #region Terminal

        public void Write(string text)
        {
            lock (_lock)
            {
                foreach (char c in text)
                {
                    // Each command runs as soon as its CR or LF arrives, and its echo, reply and
                    // prompt are queued for Read at once, with none of the delay of a real link.
                    if (c == '\r' || c == '\n')
                    {
                        string line = _terminalIn.ToString();
                        _terminalIn.Clear();
                        _terminalOut.Append(line).Append("\r\n").Append(Execute(line.Trim())).Append("P00>");
                    }
                    else if (c == 0x1B || c == 0x18 || c == 0x19 || c == 0x1A)
                    {
                        // ESC interrupts programs; Ctrl-X also halts the axes and sets the kill
                        // requests; Ctrl-Y clears them; Ctrl-Z does what Ctrl-X does and disables the drives.
                        _terminalIn.Clear();
                        if (c != 0x19)
                            for (int prog = 0; prog < 5; prog++)
                                _bits.Remove(AcrBit.IsProgramRunning(prog));
                        if (c == 0x18 || c == 0x1A)
                            KillAllMotion();
                        if (c == 0x19)
                            ClearAllKills();
                        if (c == 0x1A)
                            for (int i = 0; i < 6; i++)
                                SetDriveEnabled(i, false);
                        _terminalOut.Append("\r\n").Append(c == 0x1B ? "" : "^" + (char)('A' + c - 1) + "\r\n").Append("P00>");
                    }
                    else
                        _terminalIn.Append(c);
                }
            }
        }

        public void WriteLine(string text) => Write(text + "\r");

        /// <summary>What the controller has printed since the last Read; never blocks.</summary>
        public string Read()
        {
            lock (_lock)
            {
                string s = _terminalOut.ToString();
                _terminalOut.Clear();
                return s;
            }
        }

        string Execute(string cmd)
        {
            if (cmd == "")
                return "";
            Match m;
            if ((m = Regex.Match(cmd, @"^\??P(\d+)$", RegexOptions.IgnoreCase)).Success)
                return Format(GetParam(int.Parse(m.Groups[1].Value))) + "\r\n";
            if ((m = Regex.Match(cmd, @"^P(\d+)\s*=\s*(\S+)$", RegexOptions.IgnoreCase)).Success
                && double.TryParse(m.Groups[2].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double v))
            {
                SetParamFloat(int.Parse(m.Groups[1].Value), v);
                return "";
            }
            if ((m = Regex.Match(cmd, @"^\??BIT(\d+)$", RegexOptions.IgnoreCase)).Success)
                return (GetBit(int.Parse(m.Groups[1].Value)) ? "1" : "0") + "\r\n";
            if ((m = Regex.Match(cmd, @"^(SET|CLR)\s*(\d+)$", RegexOptions.IgnoreCase)).Success)
            {
                SetBit(int.Parse(m.Groups[2].Value), m.Groups[1].Value.ToUpper() == "SET");
                return "";
            }
            if ((m = Regex.Match(cmd, @"^RES\s+AXIS(\d)\s*\(\s*([-+0-9.eE]+)\s*\)$", RegexOptions.IgnoreCase)).Success
                && int.Parse(m.Groups[1].Value) < 6
                && double.TryParse(m.Groups[2].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double ticks))
            {
                SetEncoderPosition(int.Parse(m.Groups[1].Value), ticks, false);
                return "";
            }
            // ESAVE is accepted and does nothing in this stub; an ACR controller saves its
            // settings to flash memory with it, so nothing set here survives a new run.
            if (cmd.Equals("ESAVE", StringComparison.OrdinalIgnoreCase))
                return "";
            return "?ERROR - unrecognized command: " + cmd + "\r\n";
        }

        static string Format(double v) => v.ToString(v == Math.Floor(v) ? "0" : "0.######", CultureInfo.InvariantCulture);

        #endregion
    }
}

// Stand-in for the maker's library (PWLib): the Compax3 drive client. Connect(port) attaches to the
// simulated drive on that port (COMn is node n); its object, scope, signal-generator and loop calls
// work on that drive's object table, with the byte encodings of C3Packet.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace PWLib.Hardware.Parker
{
    public class Compax3Client
    {
        /// <summary>The drive's sample period, 125 us.</summary>
        public const double SampleSeconds = 125e-6;

        Compax3Drive _drive;

        public enum TriggerType { SingleShot = 0, Continuous = 1 }
        public enum TriggerEdge { Rising = 0, Falling = 1 }

        public class ScopeStatus
        {
            public int RawValue { get; }
            public bool WaitingForTrigger => (RawValue & 0x1) != 0;
            public bool Recording => (RawValue & 0x2) != 0;
            public bool Finished => (RawValue & 0x4) != 0;
            public ScopeStatus(int raw) { RawValue = raw; }
            public override string ToString() =>
                Finished ? "Finished (idle)" : Recording ? "Recording" : WaitingForTrigger ? "Waiting for trigger" : "Stopped";
        }

        public bool IsConnected => _drive != null;

        /// <summary>Attaches to the drive on a port; throws when nothing answers there.</summary>
        public void Connect(string port)
        {
            var drive = PWLib.Serial.ListPorts.DriveOn(port);
            if (drive == null)
                throw new TimeoutException("no reply from a drive on " + (string.IsNullOrEmpty(port) ? "(no port)" : port));
            _drive = drive;
        }

        public void Disconnect() => _drive = null;

        Compax3Drive Drive => _drive ?? throw new InvalidOperationException("Not connected");

        public static string GetAxisNameFromNodeId(int nodeId) =>
            nodeId >= 1 && nodeId <= 6 ? Compax3Drive.NodeNames[nodeId - 1] : "Unknown";

        public static string StatusWordToString(int statusWord) => StatusWord1Bit.GetStatusWordDescription(statusWord);

        #region Objects

        public int GetNodeId() => Convert.ToInt32(Drive.Get(820, 3));
        public int GetStatusWord() => Convert.ToInt32(Drive.Get(1000, 3));

        static object ValueOf(Compax3Drive drive, C3ObjectId id, double seconds)
        {
            if (!drive.Has(id.Index, id.Subindex) && !(id.Index == 40 || id.Index == 2350 || id.Index == 688 || id.Index == 681))
                throw new InvalidOperationException("Object " + id + " does not exist");
            return drive.GetAt(id.Index, id.Subindex, seconds);
        }

        public C3Packet ReadObj(C3ObjectId id)
        {
            var type = C3ObjectDescriptions.Get(id).DataType;
            byte[] raw = C3Packet.ToBytes(ValueOf(Drive, id, Compax3Drive.Seconds), type);
            return new C3Packet(raw, "Read " + id + ": " + StringUtil.ToHexString(raw));
        }

        public C3Packet ReadMultiple(string[] ids)
        {
            var parts = new List<string>();
            var all = new List<byte>();
            foreach (string s in ids)
            {
                var id = new C3ObjectId(s);
                var type = C3ObjectDescriptions.Get(id).DataType;
                object value = ValueOf(Drive, id, Compax3Drive.Seconds);
                byte[] raw = C3Packet.ToBytes(value, type);
                all.AddRange(raw);
                parts.Add(id + " = " + C3Packet.FromBytes(raw, type));
            }
            return new C3Packet(all.ToArray(), string.Join(", ", parts));
        }

        /// <summary>Writes raw bytes, decoded by the object's data type.</summary>
        public C3Packet WriteObj(C3ObjectId id, byte[] data)
        {
            var type = C3ObjectDescriptions.Get(id).DataType;
            object value = C3Packet.FromBytes(data, type);
            if (Drive.Has(id.Index, id.Subindex) && Drive.Get(id.Index, id.Subindex) is string)
                value = Encoding.ASCII.GetString(data);
            Drive.Set(id.Index, id.Subindex, value);
            return new C3Packet(new byte[0], "Write " + id + " OK");
        }

        public int ReadI24(string id) => Convert.ToInt32(ValueOf(Drive, new C3ObjectId(id), Compax3Drive.Seconds));
        public void WriteI24(C3ObjectId id, int value) => Drive.Set(id.Index, id.Subindex, value);

        public void ValidateParameters() { var d = Drive; }

        #endregion

        #region Loop settings

        public void SetFollowingErrorWindow(double value) => Drive.Set(2200, 20, value);
        public double GetFollowingErrorWindow() => Convert.ToDouble(Drive.Get(2200, 20));
        public void SetFollowingErrorTime(int value) => Drive.Set(2200, 21, value);
        public int GetFollowingErrorTime() => Convert.ToInt32(Drive.Get(2200, 21));
        public void SetVelocityPTerm(int percent) => Drive.Set(2100, 2, percent);
        public int GetVelocityPTerm() => Convert.ToInt32(Drive.Get(2100, 2));

        #endregion

        #region Signal generator

        /// <summary>The per-sample rotation (real and imaginary part) that makes a sine of freqHz.</summary>
        public static void FreqToComplex(double freqHz, out double a, out double b)
        {
            double w = 2 * Math.PI * freqHz * SampleSeconds;
            a = Math.Cos(w);
            b = Math.Sin(w);
        }

        public void SetSignalGeneratorFreqHz(double freqHz)
        {
            FreqToComplex(freqHz, out double a, out double b);
            SetSignalGeneratorRealPartC(a);
            SetSignalGeneratorImaginaryPartC(b);
        }

        public void SetSignalGeneratorControl(int value) => Drive.Set(2350, 1, value);
        public void SetSignalGeneratorAmplitudeF24(double value) => Drive.Set(2350, 2, value);
        public void SetSignalGeneratorTarget(int value) => Drive.Set(2350, 3, value);
        public void SetSignalGeneratorRawSignalValue(double value) => Drive.Set(2350, 4, value);
        public void SetSignalGeneratorRealPartC(double value) => Drive.Set(2350, 5, value);
        public void SetSignalGeneratorImaginaryPartC(double value) => Drive.Set(2350, 6, value);
        public void SetSignalGeneratorDComplex(double real, double imaginary) => Drive.Set(2350, 7, real + imaginary);
        public void SetSignalGeneratorAmplitudeReal(double value) => Drive.Set(2350, 8, value);

        #endregion

        #region Scope

        // The scope records, for each configured channel, that object's value at each sample time.
        // Armed in "wait for trigger" mode it starts when the trigger channel's value crosses the
        // level on the chosen edge; the recording then holds the delay samples before that, so the
        // trigger is sample number "delay" (the event position). A channel pointer names the
        // sample before the next one read. Its
        // state is kept in the drive's scope objects: 657.1 status, 657.6 samples recorded,
        // 656.6 trigger event position, 659.n channel n's data type code.
        readonly C3ObjectId[] _channels = new C3ObjectId[4];
        readonly int[] _pointers = new int[4];
        int _numSamples = 100, _numChannels = 1, _intervalSamples = 1, _triggerDelay, _triggerChannel = 1;
        TriggerEdge _edge;
        double _triggerLevel;
        bool _waitForTrigger;
        double? _armedAt, _startAt;
        double _scannedTo;

        public void ScopeStop() => _armedAt = null;
        public void ScopeDisableLogicAnalyzer() => Drive.Set(656, 8, 0);
        public void ScopeSetNumSamples(int n) => _numSamples = n;
        public void ScopeSetNumChannels(int n) => _numChannels = n;
        public int ScopeGetNumChannels() => _numChannels;
        public void ScopeSetTriggerChannel(int ch) => _triggerChannel = ch;
        public void ScopeSetTriggerType(int type) => Drive.Set(656, 2, type);
        public void ScopeSetTriggerEdge(TriggerEdge edge) => _edge = edge;

        /// <summary>The level, as the trigger channel's data type carries it.</summary>
        public void ScopeSetTriggerLevel(C3DataType type, double level) =>
            _triggerLevel = Convert.ToDouble(C3Packet.FromBytes(C3Packet.ToBytes(level, type), type));

        public void ScopeSetTriggerDelaySamples(int n) => _triggerDelay = n;
        public int ScopeGetTriggerDelaySamples() => _triggerDelay;
        public void ScopeSetTriggerMask(int mask) => Drive.Set(656, 7, mask);
        public void ScopeSetSampleInterval125us(int n) => _intervalSamples = Math.Max(1, n);

        public void ScopeSetChannel(int ch, C3ObjectId id)
        {
            _channels[ch - 1] = id;
            Drive.Set(659, ch, C3DSPType.ToID(C3ObjectDescriptions.Get(id).DataType));
        }

        public void ScopeSetChannelPointer(int ch, int pointer) => _pointers[ch - 1] = pointer;
        public void ScopeSetPointer(int ch, int pointer) => _pointers[ch - 1] = pointer;
        public int ScopeGetPointer(int ch) => _pointers[ch - 1];

        /// <summary>Arms the scope. Status bytes ending in 0x20 ("fill buffer immediately") or without 0x01 start at once; else it waits for the trigger.</summary>
        public void ScopeSetStatus(byte[] statusBytes)
        {
            byte mode = statusBytes[statusBytes.Length - 1];
            _waitForTrigger = (mode & 0x20) == 0 && (mode & 0x01) != 0;
            _armedAt = _scannedTo = Compax3Drive.Seconds;
            _startAt = _waitForTrigger ? (double?)null : _armedAt;
            Drive.Set(657, 6, 0);
        }

        double SamplePeriod => _intervalSamples * SampleSeconds;
        double RecordSeconds => _numSamples * SamplePeriod;

        /// <summary>Looks for the trigger edge in the time since the last look.</summary>
        void ScanForTrigger()
        {
            var id = _channels[_triggerChannel - 1];
            double now = Compax3Drive.Seconds;
            double previous = Convert.ToDouble(ValueOf(Drive, id, _scannedTo));
            for (double t = _scannedTo + SamplePeriod; t <= now; t += SamplePeriod)
            {
                double value = Convert.ToDouble(ValueOf(Drive, id, t));
                bool crossed = _edge == TriggerEdge.Rising ? previous < _triggerLevel && value >= _triggerLevel
                                                           : previous > _triggerLevel && value <= _triggerLevel;
                if (crossed)
                {
                    _startAt = t - _triggerDelay * SamplePeriod;
                    return;
                }
                previous = value;
                _scannedTo = t;
            }
        }

        public ScopeStatus ScopeGetStatus()
        {
            int status;
            if (_armedAt == null)
                status = Convert.ToInt32(Drive.Get(657, 6)) > 0 ? 0x4 : 0;
            else
            {
                if (_startAt == null)
                    ScanForTrigger();
                if (_startAt == null)
                    status = 0x1;
                else if (Compax3Drive.Seconds - _startAt.Value < RecordSeconds)
                    status = 0x2;
                else
                {
                    _armedAt = null;
                    Drive.Set(657, 6, _numSamples);
                    Drive.Set(656, 6, _triggerDelay % Math.Max(1, _numSamples));
                    status = 0x4;
                }
            }
            Drive.Set(657, 1, status);
            return new ScopeStatus(status);
        }

        int Recorded => Convert.ToInt32(Drive.Get(657, 6));
        public int ScopeReadTriggerEventPosition() => Convert.ToInt32(Drive.Get(656, 6));
        public int ScopeGetNumSamplesRecorded() { ScopeGetStatus(); return Recorded; }

        /// <summary>Up to count samples of a channel from the one after its pointer on, wrapping round the recording.</summary>
        public List<double> ReadScopeSamples(int ch, C3DataType type, int count)
        {
            ScopeGetStatus();
            var id = _channels[ch - 1] ?? throw new InvalidOperationException("Channel " + ch + " has no object");
            int recorded = Recorded;
            var ret = new List<double>();
            for (int i = 0; i < Math.Min(count, recorded); i++)
            {
                int k = (_pointers[ch - 1] + 1 + i) % recorded;
                double t = _startAt.Value + k * SamplePeriod;
                // Each sample travels in the channel's data type, as the drive sends it.
                ret.Add(Convert.ToDouble(C3Packet.FromBytes(C3Packet.ToBytes(ValueOf(Drive, id, t), type), type)));
            }
            return ret;
        }

        /// <summary>The same samples, fetched one at a time.</summary>
        public List<double> ReadScopeSamplesSlow(int ch, C3DataType type, int count)
        {
            var ret = new List<double>();
            int start = _pointers[ch - 1];
            for (int i = 0; i < count && i < Recorded; i++)
            {
                _pointers[ch - 1] = start + i;
                ret.AddRange(ReadScopeSamples(ch, type, 1));
            }
            _pointers[ch - 1] = start;
            return ret;
        }

        #endregion
    }
}

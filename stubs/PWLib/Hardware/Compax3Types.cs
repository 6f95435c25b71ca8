// Stand-in for the maker's library (PWLib): Compax3 drive object ids, data types, packets and
// descriptions, written from the program's callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace PWLib.Hardware.Parker
{
    public enum C3DataType
    {
        String, UnsignedInt16, UnsignedInt32, SignedInt16, SignedInt32, RealNumber,
        TelegramWrapped_OnlyForUIntVar, UIntVariableLength, Int32, I24, I48, F24, F48,
    }

    public enum SdoDataType { UnsignedInt8, UnsignedInt16, UnsignedInt32, Integer16, Integer32 }

    public class ParkerEplException : Exception
    {
        public ParkerEplException(string message) : base(message) { }
    }

    /// <summary>A named drive object (index.subindex) with the type its value has.</summary>
    public class Compax3Parameter
    {
        public int Index { get; }
        public int Subindex { get; }
        public object DefaultValue { get; }
        Compax3Parameter(int index, int sub, object defaultValue) { Index = index; Subindex = sub; DefaultValue = defaultValue; All.Add(this); }

        public static readonly List<Compax3Parameter> All = new List<Compax3Parameter>();
        // The object numbers of the named parameters are the stand-in's own choice.
        public static readonly Compax3Parameter ReferenceCurrentMilliamps = new Compax3Parameter(2190, 20, 1500);
        public static readonly Compax3Parameter PositiveCurrentLimitPercent = new Compax3Parameter(402, 3, 200);
        public static readonly Compax3Parameter PeakCurrentTime = new Compax3Parameter(2190, 22, 500);
        public static readonly Compax3Parameter SwitchingFrequencyDoubling = new Compax3Parameter(2190, 21, 3);
        public static readonly Compax3Parameter TrackingErrorLimitIncrements = new Compax3Parameter(2200, 20, 1000.0);
        public static readonly Compax3Parameter TrackingErrorTime500us = new Compax3Parameter(2200, 21, 20);
        public static readonly Compax3Parameter MotorUtilizationPercentPeak = new Compax3Parameter(683, 5, 0.0);
        public static readonly Compax3Parameter MotorUtilizationPercentRated = new Compax3Parameter(683, 6, 0.0);
        public static readonly Compax3Parameter CurrentPhaseU = new Compax3Parameter(688, 2, 0.0);
        public static readonly Compax3Parameter CurrentPhaseV = new Compax3Parameter(688, 3, 0.0);
        public static readonly Compax3Parameter ActualRmsCurrent = new Compax3Parameter(688, 19, 0L);
        public static readonly Compax3Parameter BusVoltage = new Compax3Parameter(688, 25, 325.0);
        public static readonly Compax3Parameter CommutationStartingCurrent = new Compax3Parameter(2190, 1, 500);
        public static readonly Compax3Parameter CommutationMotionThreshold = new Compax3Parameter(2190, 2, 4);
    }

    /// <summary>A drive object id "index.subindex".</summary>
    public class C3ObjectId
    {
        public ushort Index { get; }
        public byte Subindex { get; }

        public C3ObjectId(int index, int subindex) { Index = (ushort)index; Subindex = (byte)subindex; }

        /// <summary>Parses "index.subindex"; throws FormatException for any other text.</summary>
        public C3ObjectId(string text)
        {
            var parts = text.Trim().Split('.');
            if (parts.Length != 2 || !ushort.TryParse(parts[0], out ushort index) || !byte.TryParse(parts[1], out byte sub))
                throw new FormatException("object id must be index.subindex, not '" + text.Trim() + "'");
            Index = index;
            Subindex = sub;
        }

        public override string ToString() => Index + "." + Subindex;
        public override bool Equals(object obj) => obj is C3ObjectId o && o.Index == Index && o.Subindex == Subindex;
        public override int GetHashCode() => Index * 256 + Subindex;
    }

    public class C3Object
    {
        public C3ObjectId ObjectId { get; }
        public C3DataType DataType { get; }
        public string Description { get; }
        public C3Object(C3ObjectId id, C3DataType type, string description) { ObjectId = id; DataType = type; Description = description; }
        public override string ToString() => ObjectId + " - " + Description + " (" + DataType + ")";
    }

    /// <summary>The objects the program names, with their types and descriptions.</summary>
    public static class C3ObjectDescriptions
    {
        static readonly Dictionary<C3ObjectId, C3Object> _objects = new Dictionary<C3ObjectId, C3Object>();

        static void Add(int index, int sub, C3DataType type, string description) =>
            _objects[new C3ObjectId(index, sub)] = new C3Object(new C3ObjectId(index, sub), type, description);

        static C3ObjectDescriptions()
        {
            Add(1, 2, C3DataType.String, "Device type"); Add(1, 3, C3DataType.String, "Device options");
            Add(1, 5, C3DataType.String, "Production date"); Add(1, 6, C3DataType.String, "Firmware date");
            Add(1, 7, C3DataType.String, "Firmware version");
            Add(20, 1, C3DataType.I24, "Save to flash"); Add(20, 10, C3DataType.I24, "Load from flash");
            Add(40, 2, C3DataType.I48, "System counter"); Add(40, 4, C3DataType.I24, "125us Counter");
            Add(50, 2, C3DataType.I24, "PLC mode request"); Add(50, 6, C3DataType.I24, "PLC status");
            Add(231, 7, C3DataType.I24, "Maximum speed"); Add(2190, 20, C3DataType.I24, "Reference current (mA)"); Add(231, 20, C3DataType.I24, "Commutation offset");
            Add(236, 29, C3DataType.I24, "Principal frame angle"); Add(236, 35, C3DataType.RealNumber, "Scale factor");
            Add(236, 48, C3DataType.I24, "Feedback inversions");
            for (int i = 1; i <= 32; i++) Add(550, i, C3DataType.I24, "Error history " + i);
            for (int i = 1; i <= 8; i++) { Add(310, i, C3DataType.I24, "Task list A " + i); Add(311, i, C3DataType.I24, "Task list B " + i); }
            Add(656, 6, C3DataType.I24, "Oscilloscope event position");
            Add(657, 1, C3DataType.I24, "Oscilloscope status"); Add(657, 2, C3DataType.I24, "Oscilloscope sweep position");
            Add(657, 6, C3DataType.I24, "Oscilloscope sample count");
            for (int i = 1; i <= 4; i++) Add(659, i, C3DataType.I24, "Oscilloscope channel " + i + " datatype");
            Add(680, 4, C3DataType.RealNumber, "Target position"); Add(680, 5, C3DataType.RealNumber, "Actual position");
            Add(680, 6, C3DataType.RealNumber, "Tracking error"); Add(680, 8, C3DataType.I48, "Encoder value");
            Add(681, 4, C3DataType.RealNumber, "Target speed"); Add(681, 5, C3DataType.RealNumber, "Actual speed, unfiltered");
            Add(681, 6, C3DataType.RealNumber, "Speed tracking error"); Add(681, 9, C3DataType.RealNumber, "Actual speed, filtered");
            Add(688, 14, C3DataType.RealNumber, "Feed Forward Current/Jerk"); Add(688, 18, C3DataType.I48, "Target RMS current");
            Add(688, 19, C3DataType.I48, "Actual RMS current"); Add(688, 20, C3DataType.RealNumber, "Reference without excitation");
            Add(688, 21, C3DataType.RealNumber, "Excitation signal"); Add(688, 23, C3DataType.RealNumber, "Feed Forward EMF");
            Add(819, 3, C3DataType.I24, "Write mask"); Add(820, 3, C3DataType.I24, "Node id");
            Add(1000, 3, C3DataType.I24, "StatusWord1"); Add(1100, 1, C3DataType.I24, "Reboot request"); Add(1100, 3, C3DataType.I24, "ControlWord1");
            Add(2350, 1, C3DataType.I24, "Signal Generator control"); Add(2350, 2, C3DataType.F24, "Signal Generator amplitude");
            Add(2350, 3, C3DataType.I24, "Signal Generator target"); Add(2350, 4, C3DataType.F24, "Signal Generator signal");
            Add(2350, 5, C3DataType.F24, "Signal Generator RealPart"); Add(2350, 6, C3DataType.F24, "Signal Generator ImaginaryPart");
            Add(2350, 7, C3DataType.F48, "Signal Generator D_Complex"); Add(2350, 8, C3DataType.RealNumber, "Signal Generator real amplitude");
            Add(2350, 9, C3DataType.RealNumber, "Signal Generator signal (REAL)");
            Add(2100, 2, C3DataType.I24, "Velocity P-term (%)");
            Add(2200, 20, C3DataType.RealNumber, "Following error window"); Add(2200, 21, C3DataType.I24, "Following error time (500 us)");
        }

        /// <summary>The object's description; an object the list lacks is an I24 with no description.</summary>
        public static C3Object Get(C3ObjectId id) =>
            _objects.TryGetValue(id, out var o) ? o : new C3Object(id, C3DataType.I24, "");

        public static C3Object Get(int index, int subindex) => Get(new C3ObjectId(index, subindex));

        public static IEnumerable<C3Object> GetObjects() => _objects.Values;
    }

    /// <summary>Maps the scope's channel datatype codes to data types.</summary>
    public static class C3DSPType
    {
        public static C3DataType FromID(int id)
        {
            switch (id)
            {
                case 1: return C3DataType.I24;
                case 2: return C3DataType.I48;
                case 3: return C3DataType.F24;
                case 4: return C3DataType.F48;
                default: return C3DataType.RealNumber;
            }
        }

        public static int ToID(C3DataType type)
        {
            switch (type)
            {
                case C3DataType.I24: return 1;
                case C3DataType.I48: return 2;
                case C3DataType.F24: return 3;
                case C3DataType.F48: return 4;
                default: return 5;
            }
        }
    }

    /// <summary>
    /// A reply from a drive: the raw value bytes, decoded by type. Byte encodings (big-endian):
    /// I24 3 bytes, I48 6 bytes, F24 and F48 fixed point with 12 and 24 fraction bits, REAL an
    /// IEEE single.
    /// </summary>
    public class C3Packet
    {
        public byte[] ReadResponseRawValue { get; }
        public string Text { get; }
        public C3Packet(byte[] raw, string text) { ReadResponseRawValue = raw; Text = text; }

        static byte[] BigEndian(long value, int count)
        {
            var b = new byte[count];
            for (int i = count - 1; i >= 0; i--) { b[i] = (byte)value; value >>= 8; }
            return b;
        }

        static long FromBigEndian(byte[] b, int count)
        {
            if (b.Length < count)
                throw new FormatException("reply has " + b.Length + " bytes, " + count + " needed");
            long v = 0;
            for (int i = 0; i < count; i++) v = (v << 8) | b[i];
            int shift = 64 - 8 * count;
            return (v << shift) >> shift;
        }

        public static byte[] I24ToBytes(int value) => BigEndian(value, 3);
        public static byte[] I48ToBytes(long value) => BigEndian(value, 6);
        public static byte[] F24ToBytes(double value) => BigEndian((long)Math.Round(value * 4096), 3);
        public static byte[] F48ToBytes(double value) => BigEndian((long)Math.Round(value * 16777216), 6);
        public static byte[] RealValueToBytes(double value)
        {
            var b = BitConverter.GetBytes((float)value);
            Array.Reverse(b);
            return b;
        }

        public static byte[] ToBytes(object value, C3DataType type)
        {
            switch (type)
            {
                case C3DataType.I48: return I48ToBytes(Convert.ToInt64(value));
                case C3DataType.F24: return F24ToBytes(Convert.ToDouble(value));
                case C3DataType.F48: return F48ToBytes(Convert.ToDouble(value));
                case C3DataType.RealNumber: return RealValueToBytes(Convert.ToDouble(value));
                case C3DataType.String: return Encoding.ASCII.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                default: return I24ToBytes(Convert.ToInt32(value));
            }
        }

        public static object FromBytes(byte[] b, C3DataType type)
        {
            switch (type)
            {
                case C3DataType.I48: return FromBigEndian(b, 6);
                case C3DataType.F24: return FromBigEndian(b, 3) / 4096.0;
                case C3DataType.F48: return FromBigEndian(b, 6) / 16777216.0;
                case C3DataType.RealNumber:
                    if (b.Length < 4) throw new FormatException("reply has " + b.Length + " bytes, 4 needed");
                    var f = new[] { b[3], b[2], b[1], b[0] };
                    return (double)BitConverter.ToSingle(f, 0);
                case C3DataType.String: return Encoding.ASCII.GetString(b);
                default: return (int)FromBigEndian(b, 3);
            }
        }

        public object GetValue(C3DataType type) => FromBytes(ReadResponseRawValue, type);

        public override string ToString() => Text;
    }

    /// <summary>The bits of the drive's status word 1 (object 1000.3).</summary>
    public static class StatusWord1Bit
    {
        static readonly string[] Names =
        {
            "No error", "Output stage enabled", "Ready", "Standstill", "Setpoint reached", "Reference point known",
            "Tracking error", "Manual mode", "Remote", "Brake released", "Limit switch", "Software limit",
        };

        /// <summary>The word in hex, then the name of each bit that is set, a line each.</summary>
        public static string GetStatusWordDescription(int statusWord)
        {
            var sb = new StringBuilder();
            sb.AppendFormat("0x{0:X4}", statusWord);
            for (int i = 0; i < 24; i++)
                if ((statusWord & (1 << i)) != 0)
                    sb.Append(Environment.NewLine).Append(i < Names.Length ? Names[i] : "Bit " + i);
            return sb.ToString();
        }
    }

    /// <summary>Descriptions of the drive's error codes.</summary>
    public static class Compax3ErrorCodes
    {
        static readonly Dictionary<int, string> _descriptions = new Dictionary<int, string>
        {
            { 0, "No error" },
            { 0x5F48, "Supply voltage too low" },
            { 0x7382, "Encoder error" },
            { 0x8611, "Following error" },
            { 0x4210, "Heat sink temperature too high" },
            { 0x2320, "Short circuit or ground fault" },
        };

        public static string GetDescription(int code) =>
            _descriptions.TryGetValue(code, out var d) ? d : "Unknown error 0x" + code.ToString("X4");
    }
}

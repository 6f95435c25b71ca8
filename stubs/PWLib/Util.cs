// Stand-in for the maker's library (PWLib, TalviRen), which can't be had: small utilities,
// written from the program's callers.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PWLib
{
    public static class StringUtil
    {
        public static string ToHexString(byte[] bytes) => string.Join(" ", bytes.Select(b => b.ToString("X2")));

        /// <summary>Bytes from hex text; spaces between bytes are allowed.</summary>
        public static byte[] HexStringToBytes(string text)
        {
            string s = new string(text.Where(c => !char.IsWhiteSpace(c)).ToArray());
            if (s.Length == 0 || s.Length % 2 != 0)
                throw new FormatException("hex text needs an even number of digits");
            var ret = new byte[s.Length / 2];
            for (int i = 0; i < ret.Length; i++)
                ret[i] = byte.Parse(s.Substring(2 * i, 2), NumberStyles.HexNumber);
            return ret;
        }

        /// <summary>The low numBits bits of value, most significant first, a space after every groupSize.</summary>
        public static string ToBinaryString(int value, int numBits, int groupSize)
        {
            var sb = new StringBuilder();
            for (int i = numBits - 1; i >= 0; i--)
            {
                sb.Append(((value >> i) & 1) != 0 ? '1' : '0');
                if (i > 0 && i % groupSize == 0)
                    sb.Append(' ');
            }
            return sb.ToString();
        }

        /// <summary>A number in invariant format, whole text only; throws FormatException otherwise.</summary>
        public static double ParseDoubleStrict(string text)
        {
            if (!double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double v) || double.IsNaN(v) || double.IsInfinity(v))
                throw new FormatException("not a number: '" + text + "'");
            return v;
        }
    }

    public static class StringExtensions
    {
        public static string Fmt(this string format, params object[] args) => string.Format(format, args);
    }



    public static class Paths
    {
        public static string CurrentExecutableFilePath => System.Reflection.Assembly.GetEntryAssembly()?.Location ?? Application.ExecutablePath;
    }

    /// <summary>A span of time that runs out.</summary>
    public class Countdown
    {
        readonly Stopwatch _sw = Stopwatch.StartNew();
        readonly TimeSpan _length;
        Countdown(TimeSpan length) { _length = length; }
        public static Countdown Seconds(double seconds) => new Countdown(TimeSpan.FromSeconds(seconds));
        public bool Expired => _sw.Elapsed >= _length;
    }

    public static class HighResolutionDateTime
    {
        static readonly DateTime _start = DateTime.UtcNow;
        static readonly Stopwatch _sw = Stopwatch.StartNew();
        public static DateTime UtcNow => _start + _sw.Elapsed;
    }
}

namespace PWLib.Datastruct
{
    public static class BitfieldHelper
    {
        public static bool IsBitSet(int bitIndex, int value) => ((value >> bitIndex) & 1) != 0;
    }
}


namespace PWLib.ComboBoxItems
{
    public class SlewRateItem
    {
        public string Name { get; }
        public double DegreesPerUnit { get; }
        SlewRateItem(string name, double degreesPerUnit) { Name = name; DegreesPerUnit = degreesPerUnit; }
        public override string ToString() => Name;
        public static readonly SlewRateItem DegreesPerSec = new SlewRateItem("deg/sec", 1);
        public static readonly SlewRateItem ArcminutesPerSec = new SlewRateItem("arcmin/sec", 1 / 60.0);
        public static readonly SlewRateItem ArcsecondsPerSec = new SlewRateItem("arcsec/sec", 1 / 3600.0);
    }
}

namespace TalviRen
{
    public class Timestamp
    {
        readonly DateTime _time;
        Timestamp(DateTime time) { _time = time; }
        public static Timestamp Now => new Timestamp(DateTime.Now);
        public string YearToMillisecond() => _time.ToString("yyyy-MM-dd HH.mm.ss.fff", CultureInfo.InvariantCulture);
        public string YearToSecond() => _time.ToString("yyyy-MM-dd HH.mm.ss", CultureInfo.InvariantCulture);
        public override string ToString() => YearToMillisecond();
    }

    public static class PathUtil
    {
        /// <summary>Replaces every character a file name may not hold.</summary>
        public static string CreateValidFilename(string name, string replacement)
        {
            var bad = new HashSet<char>(Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }));
            var sb = new StringBuilder();
            foreach (char c in name)
                sb.Append(bad.Contains(c) ? replacement : c.ToString());
            return sb.ToString();
        }

        public static void EnsureDirectoryExists(string path)
        {
            if (!string.IsNullOrEmpty(path))
                Directory.CreateDirectory(path);
        }
    }

    public static class StringUtil
    {
        public static string Multiline(IEnumerable<string> lines) => string.Join(Environment.NewLine, lines);
    }
}

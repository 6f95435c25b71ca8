// Stand-in for the maker's library (PWLib.Serial): serial ports with no hardware. Port COMn
// reaches the simulated Compax3 drive of node n (1-6) and speaks the drive's ASCII protocol:
// "O idx.sub" answers the value on a line, "O idx.sub=value" answers ">". Lines end in CR.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using PWLib.Hardware.Parker;

namespace PWLib.Serial
{
    public class PortInfo
    {
        public string HardwareIdFull { get; set; }
    }

    public static class ListPorts
    {
        /// <summary>The machine's serial ports by name: COM1-COM6, each an FTDI USB adapter with a drive.</summary>
        public static Dictionary<string, PortInfo> GetSerialPorts()
        {
            var ports = new Dictionary<string, PortInfo>();
            for (int n = 1; n <= 6; n++)
                ports["COM" + n] = new PortInfo { HardwareIdFull = "FTDIBUS\\VID_0403+PID_6001+C3DRV" + n + "A\\0000" };
            return ports;
        }

        /// <summary>The drive stand-in on a port, or null when nothing answers there.</summary>
        internal static Compax3Drive DriveOn(string portName)
        {
            var m = Regex.Match(portName ?? "", @"^COM(\d+)$", RegexOptions.IgnoreCase);
            return m.Success ? Compax3Drive.Node(int.Parse(m.Groups[1].Value)) : null;
        }
    }
}

namespace PWLib.Serial.Mono
{
    public class SerialPort : IDisposable
    {
        readonly StringBuilder _in = new StringBuilder(), _out = new StringBuilder();
        Compax3Drive _drive;

        public SerialPort(string portName, int baudRate) { PortName = portName; BaudRate = baudRate; }

        public string PortName { get; }
        public int BaudRate { get; }
        public string NewLine { get; set; } = "\n";
        public int ReadTimeout { get; set; }
        public int WriteTimeout { get; set; }
        public bool IsOpen { get; private set; }

        public void Open()
        {
            if (!PortName.StartsWith("COM", StringComparison.OrdinalIgnoreCase))
                throw new System.IO.IOException("The port '" + PortName + "' does not exist.");
            _drive = ListPorts.DriveOn(PortName);
            IsOpen = true;
        }

        public void Close() => IsOpen = false;
        public void Dispose() => Close();
        public void DiscardInBuffer() => _out.Clear();
        public void DiscardOutBuffer() => _in.Clear();

        public void Write(string text)
        {
            if (!IsOpen) throw new InvalidOperationException("The port is closed.");
            foreach (char c in text)
            {
                if (c == '\r')
                {
                    string answer = Answer(_in.ToString().Trim());
                    _in.Clear();
                    if (answer != null) _out.Append(answer).Append('\r');
                }
                else
                    _in.Append(c);
            }
        }

        /// <summary>The next line the drive sent; TimeoutException when none comes within ReadTimeout.</summary>
        public string ReadLine()
        {
            if (!IsOpen) throw new InvalidOperationException("The port is closed.");
            string s = _out.ToString();
            int end = s.IndexOf(NewLine, StringComparison.Ordinal);
            if (end < 0)
                throw new TimeoutException("The operation has timed out.");
            _out.Remove(0, end + NewLine.Length);
            return s.Substring(0, end);
        }

        string Answer(string cmd)
        {
            if (_drive == null)
                return null;
            var m = Regex.Match(cmd, @"^O\s*(\d+)\.(\d+)\s*(=\s*(.+))?$", RegexOptions.IgnoreCase);
            if (!m.Success)
                return "!0001";
            int index = int.Parse(m.Groups[1].Value), sub = int.Parse(m.Groups[2].Value);
            if (!_drive.Has(index, sub))
                return "!0002";
            if (!m.Groups[3].Success)
                return Convert.ToString(_drive.Get(index, sub), CultureInfo.InvariantCulture);
            string text = m.Groups[4].Value.Trim();
            object value = text;
            if (long.TryParse(text, out long l)) value = l;
            else if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double d)) value = d;
            _drive.Set(index, sub, value);
            return ">";
        }
    }
}

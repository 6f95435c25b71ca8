// Stand-in for the maker's library (PWLib): a simulated Compax3 servo drive, no hardware.
// Drives are nodes 1-6 (Azimuth, Altitude, Rotator1, Rotator2, Focuser1, Focuser2), shared by the
// controller stand-in (AcrController) and the serial-port stand-in (PWLib.Serial.Mono.SerialPort).
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace PWLib.Hardware.Parker
{
    public class Compax3Drive
    {
        static readonly Dictionary<int, Compax3Drive> _drives = new Dictionary<int, Compax3Drive>();
        static readonly Stopwatch _clock = Stopwatch.StartNew();

        /// <summary>The simulated drive of a node, 1-6; null for any other node.</summary>
        public static Compax3Drive Node(int node)
        {
            lock (_drives)
            {
                if (node < 1 || node > 6)
                    return null;
                if (!_drives.TryGetValue(node, out var drive))
                    _drives[node] = drive = new Compax3Drive(node);
                return drive;
            }
        }

        /// <summary>Where the encoder value (680.8) comes from: the controller stand-in's axis, when there is one.</summary>
        public Func<long> EncoderSource { get; set; }

        public static readonly string[] NodeNames = { "Azimuth", "Altitude", "Rotator1", "Rotator2", "Focuser1", "Focuser2" };

        readonly Dictionary<long, object> _objects = new Dictionary<long, object>();
        /// <summary>Each object's earlier values and when they were written, so the scope can look back.</summary>
        readonly Dictionary<long, List<KeyValuePair<double, object>>> _history = new Dictionary<long, List<KeyValuePair<double, object>>>();
        public int NodeId { get; }

        /// <summary>Scope samples per channel of the last recording.</summary>
        internal double SignalGeneratorStartSeconds;

        static long Key(int index, int sub) => index * 1000L + sub;

        Compax3Drive(int node)
        {
            NodeId = node;
            Set(1, 2, "C3S025V2"); Set(1, 3, "F12 I21 T40 M00"); Set(1, 5, "150318"); Set(1, 6, "2017-06-01"); Set(1, 7, "R09-60");
            Set(10, 2, 0);
            Set(20, 1, 0); Set(20, 10, 1);
            Set(50, 2, 0); Set(50, 6, 0);
            Set(205, 10, 0);
            Set(231, 7, 1500); Set(231, 20, 0); Set(231, 21, 0); Set(231, 48, 0);
            Set(232, 1, 3000);
            Set(236, 29, 0); Set(236, 35, 1.0 / 4096); Set(236, 57, 3000);
            Set(2190, 10, 0.0); Set(2190, 11, 0.0); Set(2190, 12, 0.0); Set(2190, 13, 0); Set(236, 48, 0); Set(236, 148, 0); Set(236, 149, 0);
            Set(402, 1, 100); Set(402, 2, 100); Set(402, 3, 200); Set(402, 4, 200);
            for (int i = 1; i <= 32; i++) Set(550, i, 0);
            for (int i = 1; i <= 8; i++) { Set(310, i, 0); Set(311, i, 0); }
            Set(40, 2, 0L); Set(40, 4, 0);
            for (int i = 1; i <= 9; i++) Set(2350, i, i == 1 || i == 3 ? (object)0 : 0.0);
            Set(2350, 5, 1.0);
            foreach (int o in new[] { 4, 5, 6, 9 }) Set(680, o, 0.0);
            foreach (int o in new[] { 4, 5, 6, 9 }) Set(681, o, 0.0);
            foreach (int o in new[] { 14, 20, 21, 23 }) Set(688, o, 0.0);
            Set(688, 18, 0L); Set(688, 19, 0L);
            Set(656, 2, 0); Set(656, 6, 0); Set(656, 7, 0); Set(656, 8, 0); Set(657, 1, 0); Set(657, 2, 0); Set(657, 6, 0);
            for (int i = 1; i <= 4; i++) Set(659, i, 0);
            Set(680, 8, 0L);
            Set(819, 3, 0);
            Set(820, 3, node);
            Set(1000, 3, 0x327); // ready, as the controller starts every axis enabled
            Set(1100, 1, 0); Set(1100, 3, 0);
            Set(2100, 2, 100); Set(2200, 20, 1000.0); Set(2200, 21, 20);
            foreach (var p in Compax3Parameter.All)
                if (!Has(p.Index, p.Subindex))
                    Set(p.Index, p.Subindex, p.DefaultValue);
        }

        public bool Has(int index, int sub) { lock (_objects) return _objects.ContainsKey(Key(index, sub)); }

        /// <summary>The stored value; the counters and the signal generator's outputs are computed at the time.</summary>
        public object Get(int index, int sub) => GetAt(index, sub, Seconds);

        /// <summary>An object's value at a given time of the drive's clock (the scope samples with it).</summary>
        public object GetAt(int index, int sub, double seconds)
        {
            long k = Key(index, sub);
            if (k == Key(40, 2)) return (long)(seconds * 8000);
            if (k == Key(40, 4)) return (int)((long)(seconds * 8000) & 0xFFFFFF);
            if (k == Key(680, 8) && EncoderSource != null) return EncoderSource();
            if ((k == Key(2350, 4) || k == Key(2350, 9) || k == Key(688, 21) || k == Key(688, 20)) && SignalGeneratorOn)
                return SignalGeneratorValue(seconds);
            // Target 7 excites the motor current (amplitude x 500000 / sqrt 2 gives mA); the speed
            // answers with half of it, 1 ms late.
            if (k == Key(688, 19) && SignalGeneratorOn)
                return (long)Math.Round(SignalGeneratorValue(seconds) * 500000 / Math.Sqrt(2));
            if (k == Key(681, 5) && SignalGeneratorOn)
                return 0.5 * SignalGeneratorValue(seconds - 0.001) * 500000 / Math.Sqrt(2);
            lock (_objects)
            {
                if (!_objects.TryGetValue(k, out var value))
                    throw new ParkerEplException(string.Format("Node {0}: object {1}.{2} does not exist", NodeId, index, sub));
                // The value in force at that time: the one before the first write made after it.
                if (_history.TryGetValue(k, out var writes))
                    foreach (var w in writes)
                        if (w.Key > seconds)
                            return w.Value;
                return value;
            }
        }

        /// <summary>Writes a value, converted to the type the object already holds.</summary>
        public void Set(int index, int sub, object value)
        {
            lock (_objects)
            {
                long k = Key(index, sub);
                if (_objects.TryGetValue(k, out var old) && old != null && value != null && old.GetType() != value.GetType())
                    value = Convert.ChangeType(value, old.GetType(), System.Globalization.CultureInfo.InvariantCulture);
                if (_objects.ContainsKey(k))
                {
                    if (!_history.TryGetValue(k, out var writes))
                        _history[k] = writes = new List<KeyValuePair<double, object>>();
                    writes.Add(new KeyValuePair<double, object>(Seconds, old));
                    if (writes.Count > 100)
                        writes.RemoveAt(0);
                }
                _objects[k] = value;
            }
            OnWrite(index, sub, value);
        }

        /// <summary>What the drive does when an object is written: flash, reboot, setup mode, error history.</summary>
        void OnWrite(int index, int sub, object value)
        {
            if (index == 50 && sub == 2)
                lock (_objects) _objects[Key(50, 6)] = Convert.ToInt32(value) == 6 ? 114 : 0;
            if (index == 2350 && sub == 1)
                SignalGeneratorStartSeconds = Seconds;
        }

        public static double Seconds => _clock.Elapsed.TotalSeconds;

        public void ClearErrorHistory()
        {
            for (int i = 1; i <= 32; i++)
                Set(550, i, 0);
        }

        // Signal generator: 2350.1 control (0 off), 2350.2 amplitude (F24), 2350.3 target,
        // 2350.5/2350.6 real and imaginary part of the per-sample rotation (125 us), 2350.7
        // D_Complex, 2350.8 amplitude (REAL); 2350.4 and 2350.9 read its output while it runs.
        public bool SignalGeneratorOn => Convert.ToInt32(Get(2350, 1)) != 0 && Convert.ToInt32(Get(2350, 3)) != 0;

        public double SignalGeneratorFrequencyHz =>
            Math.Atan2(Convert.ToDouble(Get(2350, 6)), Convert.ToDouble(Get(2350, 5))) / (2 * Math.PI * Compax3Client.SampleSeconds);

        /// <summary>Output of the signal generator at a time: amplitude x sin(2 pi f t) while it runs.</summary>
        public double SignalGeneratorValue(double seconds)
        {
            if (!SignalGeneratorOn)
                return 0;
            double amplitude = Convert.ToDouble(Get(2350, 2)) + Convert.ToDouble(Get(2350, 8));
            return amplitude * Math.Sin(2 * Math.PI * SignalGeneratorFrequencyHz * (seconds - SignalGeneratorStartSeconds));
        }
    }
}

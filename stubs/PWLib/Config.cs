// Stand-in for the maker's library (PWLib.Config), which can't be had: a settings file of
// "key = value" lines beside the executable, and a text form of an object's properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace PWLib.Config
{
    public class Configuration
    {
        readonly SortedDictionary<string, string> _values = new SortedDictionary<string, string>();

        public Configuration(string fileName)
        {
            FilePath = Path.IsPathRooted(fileName) ? fileName
                : Path.Combine(Path.GetDirectoryName(Paths.CurrentExecutableFilePath) ?? ".", fileName);
        }

        public string FilePath { get; set; }

        /// <summary>Reads the file; a missing file leaves every value at its default.</summary>
        public void Load()
        {
            _values.Clear();
            if (!File.Exists(FilePath))
                return;
            foreach (string line in File.ReadAllLines(FilePath))
            {
                int eq = line.IndexOf('=');
                if (eq > 0)
                    _values[line.Substring(0, eq).Trim()] = Unescape(line.Substring(eq + 1).Trim());
            }
        }

        public void Save() =>
            File.WriteAllLines(FilePath, _values.Select(kv => kv.Key + " = " + Escape(kv.Value)));

        static string Escape(string s) => s.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n");
        static string Unescape(string s)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\\' && i + 1 < s.Length)
                {
                    char c = s[++i];
                    sb.Append(c == 'r' ? '\r' : c == 'n' ? '\n' : c);
                }
                else sb.Append(s[i]);
            }
            return sb.ToString();
        }

        /// <summary>The stored text of a key; null when it has none.</summary>
        public string this[string key]
        {
            get => _values.TryGetValue(key, out var v) ? v : null;
            set { if (value == null) _values.Remove(key); else _values[key] = value; }
        }

        public T Get<T>(string key, T defaultValue)
        {
            string s = this[key];
            if (s == null) return defaultValue;
            try { return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(s); }
            catch (Exception) { return defaultValue; }
        }

        public void Set<T>(string key, T value) => this[key] = TypeDescriptor.GetConverter(typeof(T)).ConvertToInvariantString(value);
    }

    /// <summary>One typed value of a Configuration, stored under its key.</summary>
    public class ConfigSetting<T>
    {
        readonly Configuration _config;
        readonly string _key;
        readonly T _default;

        public ConfigSetting(Configuration config, string key, T defaultValue) { _config = config; _key = key; _default = defaultValue; }

        public T Value
        {
            get => _config.Get(_key, _default);
            set => _config.Set(_key, value);
        }
    }

    /// <summary>The public properties of an object as "name = value" lines.</summary>
    public class ConfigFileDict
    {
        readonly List<KeyValuePair<string, string>> _entries = new List<KeyValuePair<string, string>>();

        public void Serialize(object obj)
        {
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(obj))
                _entries.Add(new KeyValuePair<string, string>(p.DisplayName, Convert.ToString(p.GetValue(obj), CultureInfo.InvariantCulture)));
        }

        public override string ToString() =>
            string.Join(Environment.NewLine, _entries.Select(e => e.Key + " = " + e.Value));
    }
}

// Stands in for System.Configuration.MyConfig.ClsConfig, an INI-style settings file.
// Keys of the two-argument forms live before the first [section]; a missing key gives the default.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace System.Configuration.MyConfig
{
    public class ClsConfig
    {
        private readonly string _path;
        // Section "" holds the keys written without a section.
        private readonly Dictionary<string, Dictionary<string, string>> _sections = new Dictionary<string, Dictionary<string, string>>();

        public ClsConfig(string path)
        {
            _path = path;
            _sections[""] = new Dictionary<string, string>();
            if (!File.Exists(path))
                return;
            Dictionary<string, string> current = _sections[""];
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    string name = line.Substring(1, line.Length - 2);
                    if (!_sections.TryGetValue(name, out current))
                        _sections[name] = current = new Dictionary<string, string>();
                }
                else if (line.Contains("="))
                {
                    int i = line.IndexOf('=');
                    current[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
                }
            }
        }

        public string Read(string key, string defaultValue)
        {
            return Read("", key, defaultValue);
        }

        public string Read(string section, string key, string defaultValue)
        {
            Dictionary<string, string> keys;
            string value;
            if (_sections.TryGetValue(section, out keys) && keys.TryGetValue(key, out value))
                return value;
            return defaultValue;
        }

        public void Write(string key, string value)
        {
            Write("", key, value);
        }

        /// <summary>Sets the value and saves the whole file.</summary>
        public void Write(string section, string key, string value)
        {
            Dictionary<string, string> keys;
            if (!_sections.TryGetValue(section, out keys))
                _sections[section] = keys = new Dictionary<string, string>();
            keys[key] = value;

            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, Dictionary<string, string>> s in _sections)
            {
                if (s.Key.Length > 0)
                    sb.AppendLine("[" + s.Key + "]");
                foreach (KeyValuePair<string, string> kv in s.Value)
                    sb.AppendLine(kv.Key + "=" + kv.Value);
            }
            File.WriteAllText(_path, sb.ToString());
        }
    }
}

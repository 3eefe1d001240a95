using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;

namespace DataStructure {
    /// <summary>
    /// Decodes OBD-II trouble codes and freeze frames. The texts of the codes come from dtc.txt
    /// beside the executable (one "P0300 text" a line; lines starting with '#' are comments).
    /// </summary>
    public class ClsCarCode {
        private readonly Dictionary<string, string> dtcText = new Dictionary<string, string>();

        public ClsCarCode() {
            try {
                foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dtc.txt"))) {
                    int sp = line.IndexOf(' ');
                    if (sp > 0 && !line.StartsWith("#"))
                        dtcText[line.Substring(0, sp)] = line.Substring(sp + 1).Trim();
                }
            }
            catch (Exception ex) {
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Decodes a trouble code: either already written as "P0300", or the raw two bytes as hex
        /// ("0300"; bits 15-14 give P/C/B/U, bits 13-12 the first digit, the rest three hex
        /// digits). Returns "P0300 text", the code alone when dtc.txt has no text for it, or ""
        /// when the code can't be read. Only generic codes are known, so carType is not used.
        /// </summary>
        public string ReadDTC(int carType, string code) {
            string c = (code ?? "").Trim().ToUpperInvariant();
            if (!(c.Length == 5 && "PCBU".IndexOf(c[0]) >= 0)) {
                ushort raw;
                if (c.Length == 0 || c.Length > 4 || !ushort.TryParse(c, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out raw))
                    return "";
                c = "PCBU"[raw >> 14].ToString() + ((raw >> 12) & 3) + (raw & 0xFFF).ToString("X3");
            }
            string text;
            return dtcText.TryGetValue(c, out text) ? c + " " + text : c;
        }

        /// <summary>
        /// Decodes a freeze frame given as hex bytes with spaces ("02 05 7B 0C 1A F8"): the number
        /// of items, then that many mode 02 PIDs, each followed by its data bytes. The text has a
        /// "Count: n" line, then one "name: value" line per item. An unknown PID ends the decoding
        /// with its raw bytes. Returns "" for an empty or unreadable frame.
        /// </summary>
        public string ShowFrozenNeedleInfoAndCount(string hex) {
            byte[] data;
            try {
                string[] parts = (hex ?? "").Split(new char[] { ' ', '-' }, StringSplitOptions.RemoveEmptyEntries);
                data = new byte[parts.Length];
                for (int i = 0; i < parts.Length; i++)
                    data[i] = byte.Parse(parts[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            catch (FormatException) {
                return "";
            }
            catch (OverflowException) {
                return "";
            }
            List<string> items = new List<string>();
            int p = 1;
            while (p < data.Length && items.Count < data[0]) {
                byte pid = data[p];
                int len = pidLength(pid);
                if (len == 0 || p + 1 + len > data.Length) {
                    items.Add("PID " + pid.ToString("X2") + ": " + (p + 1 < data.Length ? BitConverter.ToString(data, p + 1).Replace("-", " ") : ""));
                    break;
                }
                int a = data[p + 1], b = len > 1 ? data[p + 2] : 0;
                items.Add(pidText(pid, a, b));
                p += 1 + len;
            }
            if (items.Count == 0)
                return "";
            StringBuilder sb = new StringBuilder("Count: " + items.Count);
            foreach (string item in items)
                sb.Append("\r\n").Append(item);
            return sb.ToString();
        }

        /// <summary>
        /// Data bytes of a mode 02 PID, 0 for a PID this class doesn't know.
        /// </summary>
        private static int pidLength(byte pid) {
            switch (pid) {
                case 0x02: case 0x03: case 0x0C: case 0x10: case 0x1F: case 0x21: case 0x42:
                    return 2;
                case 0x04: case 0x05: case 0x06: case 0x07: case 0x08: case 0x09: case 0x0A: case 0x0B:
                case 0x0D: case 0x0E: case 0x0F: case 0x11: case 0x2F: case 0x33: case 0x46:
                    return 1;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// "name: value" of a PID whose data bytes are a (and b).
        /// </summary>
        private string pidText(byte pid, int a, int b) {
            switch (pid) {
                case 0x02: return "DTC that caused freeze frame: " + ReadDTC(0, (a * 256 + b).ToString("X4"));
                case 0x03: return "Fuel system status: " + a.ToString("X2") + " " + b.ToString("X2");
                case 0x04: return "Calculated engine load: " + (a * 100 / 255.0).ToString("0.0") + " %";
                case 0x05: return "Engine coolant temperature: " + (a - 40) + " °C";
                case 0x06: return "Short term fuel trim (Bank 1): " + ((a - 128) * 100 / 128.0).ToString("0.0") + " %";
                case 0x07: return "Long term fuel trim (Bank 1): " + ((a - 128) * 100 / 128.0).ToString("0.0") + " %";
                case 0x08: return "Short term fuel trim (Bank 2): " + ((a - 128) * 100 / 128.0).ToString("0.0") + " %";
                case 0x09: return "Long term fuel trim (Bank 2): " + ((a - 128) * 100 / 128.0).ToString("0.0") + " %";
                case 0x0A: return "Fuel pressure: " + a * 3 + " kPa";
                case 0x0B: return "Intake manifold absolute pressure: " + a + " kPa";
                case 0x0C: return "Engine RPM: " + ((a * 256 + b) / 4.0).ToString("0.##") + " rpm";
                case 0x0D: return "Vehicle speed: " + a + " km/h";
                case 0x0E: return "Timing advance: " + (a / 2.0 - 64).ToString("0.0") + " °";
                case 0x0F: return "Intake air temperature: " + (a - 40) + " °C";
                case 0x10: return "MAF air flow rate: " + ((a * 256 + b) / 100.0).ToString("0.00") + " g/s";
                case 0x11: return "Throttle position: " + (a * 100 / 255.0).ToString("0.0") + " %";
                case 0x1F: return "Run time since engine start: " + (a * 256 + b) + " s";
                case 0x21: return "Distance traveled with MIL on: " + (a * 256 + b) + " km";
                case 0x2F: return "Fuel tank level: " + (a * 100 / 255.0).ToString("0.0") + " %";
                case 0x33: return "Barometric pressure: " + a + " kPa";
                case 0x42: return "Control module voltage: " + ((a * 256 + b) / 1000.0).ToString("0.000") + " V";
                case 0x46: return "Ambient air temperature: " + (a - 40) + " °C";
                default: return "";
            }
        }
    }
}

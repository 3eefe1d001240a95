// Stands in for a GPS tracker on a serial line: a console program that answers the wire protocol of
// GPSLog.SerialPort.ClsGPSLogCOM (its description is the comment at the top of
// src/SerialPort/ClsGPSLogCOM.cs) on the far end of a serial line, usually the sim side of a socat
// pty pair (stubs/run-with-sim.sh). It keeps real state: device type and info, a 64 KiB byte image
// for address-based (EEP) models, an id table (id, length, flags, value; five parameter tables) for
// id-based (EEP2ID) models, a write password, and GPS and fault log records. What is written is what
// is read back.
//
// mono TrackerSim.exe [--port PATH] [--model NAME] [--family 1|2] [--imei 15DIGITS] [--fw TEXT]
//     [--sn TEXT] [--hw TEXT] [--battery 0-100] [--vehicle N] [--password DIGITS] [--ids FILE]
//     [--gps-records N] [--fault-records N] [--mute-after N] [--mute-file PATH] [--verbose]
// --family 1 answers the version query as an EEP device, 2 (default) as an EEP2ID device.
// --mute-after N answers N frames, then none; while the --mute-file exists, no frame is answered.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using GPSLog;

namespace TrackerSim
{
    /// <summary>One entry of the id list: the length the device reports and its flags.</summary>
    class Param
    {
        public ushort Len;
        public uint Flags;
    }

    static class Program
    {
        const int MaxPayload = 8190;
        const ushort BackupCtlId = 0x304B;     // IOSet.BUF_PARAM_BACKUP_CTL: [1 restore | 2 backup][name 32]
        const ushort SystemResetId = 0x3050;   // EnumEEPSource.ENUM_SYSTEM_RESET, sent after a restore
        const ushort WritePasswordId = 0x8105; // EnumEEPSource.ENUM_PASSWORD
        const ushort UserPasswordId = 0x3017;  // four zero bytes written here: factory reset

        static string port = "/tmp/ttySIM", imei = "860000000000001", fw = "SIM1.0", sn = "SIM0001", hw = "HW1.0";
        static string password = "0000", idsFile, muteFile;
        static BelvaTor model = BelvaTor.T1;
        static byte family = 2, battery = 80, vehicle = 0;
        static int muteAfter = -1, answered;
        static bool verbose;

        static readonly byte[] eep = new byte[0x10000];
        static readonly List<ushort> ids = new List<ushort>();
        static readonly Dictionary<ushort, Param> param = new Dictionary<ushort, Param>();
        static Dictionary<ushort, byte[]>[] tables = NewTables();
        static Dictionary<ushort, byte[]>[] backup, factory;
        static readonly List<byte[]> gpsLog = new List<byte[]>(), faultLog = new List<byte[]>();
        static uint smsUsed = 3, gprsUsed = 7;
        static Stream line;

        static int Main(string[] args)
        {
            int gpsCount = 0, faultCount = 0;
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i];
                if (a == "--verbose") { verbose = true; continue; }
                if (i + 1 == args.Length) { Console.Error.WriteLine("option " + a + " needs a value"); return 2; }
                string v = args[++i];
                switch (a)
                {
                    case "--port": port = v; break;
                    case "--model": model = (BelvaTor)Enum.Parse(typeof(BelvaTor), v, true); break;
                    case "--family": family = byte.Parse(v); break;
                    case "--imei": imei = v; break;
                    case "--fw": fw = v; break;
                    case "--sn": sn = v; break;
                    case "--hw": hw = v; break;
                    case "--battery": battery = byte.Parse(v); break;
                    case "--vehicle": vehicle = byte.Parse(v); break;
                    case "--password": password = v; break;
                    case "--ids": idsFile = v; break;
                    case "--gps-records": gpsCount = int.Parse(v); break;
                    case "--fault-records": faultCount = int.Parse(v); break;
                    case "--mute-after": muteAfter = int.Parse(v); break;
                    case "--mute-file": muteFile = v; break;
                    default: Console.Error.WriteLine("unknown option " + a); return 2;
                }
            }
            LoadIds(idsFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ids.txt"));
            factory = Copy(tables);
            FillEep();
            for (int i = 0; i < gpsCount; i++) gpsLog.Add(GpsRecord(i));
            for (int i = 0; i < faultCount; i++) faultLog.Add(FaultRecord(i));

            line = new FileStream(port, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Console.WriteLine("TrackerSim: {0} family {1} IMEI {2} on {3}, {4} ids, {5} GPS / {6} fault records",
                model, family, imei, port, ids.Count, gpsLog.Count, faultLog.Count);
            byte[] frame;
            while ((frame = ReadFrame()) != null)
            {
                byte seq = frame[0], cmd = frame[1];
                byte[] p = new byte[frame.Length - 2];
                Array.Copy(frame, 2, p, 0, p.Length);
                bool mute = (muteAfter >= 0 && answered >= muteAfter) || (muteFile != null && File.Exists(muteFile));
                if (verbose) Console.WriteLine("<- seq {0} cmd {1:X2} {2}{3}", seq, cmd, BitConverter.ToString(p), mute ? " (muted)" : "");
                if (mute) continue;
                answered++;
                Handle(seq, cmd, new Reader(p));
            }
            return 0;
        }

        static Dictionary<ushort, byte[]>[] NewTables()
        {
            var t = new Dictionary<ushort, byte[]>[5];
            for (int i = 0; i < t.Length; i++) t[i] = new Dictionary<ushort, byte[]>();
            return t;
        }

        /// <summary>Answers one request; the reply has CMD|0x80 and the same SEQ, 0xFF is a NAK [cmd][err].</summary>
        static void Handle(byte seq, byte cmd, Reader r)
        {
            var w = new List<byte>();
            try
            {
                switch (cmd)
                {
                    case 0x01: // PING -> family
                    case 0x03: // EEP_VER -> 1 EEP, 2 EEP2ID
                        w.Add(family);
                        break;
                    case 0x02: // DEV_INFO -> device-info block
                        w.AddRange(DeviceInfo());
                        break;
                    case 0x10: // EEP_READ addr, len -> addr, data
                        {
                            ushort addr = r.U16(), len = r.U16();
                            if (addr + len > eep.Length || len > MaxPayload - 2) { Nak(seq, cmd, 2); return; }
                            U16(w, addr);
                            w.AddRange(eep.Skip(addr).Take(len));
                            break;
                        }
                    case 0x11: // EEP_WRITE addr, data -> addr, status
                        {
                            ushort addr = r.U16();
                            byte[] data = r.Rest();
                            bool ok = addr + data.Length <= eep.Length;
                            if (ok) Array.Copy(data, 0, eep, addr, data.Length);
                            U16(w, addr);
                            w.Add((byte)(ok ? 0 : 1));
                            break;
                        }
                    case 0x20: // EEP2_IDLIST table -> count, count x (id, len, flags)
                        r.U8();
                        U16(w, (ushort)ids.Count);
                        foreach (ushort id in ids) { U16(w, id); U16(w, param[id].Len); U32(w, param[id].Flags); }
                        break;
                    case 0x21: // EEP2_READ table, n, n x id -> table, n, n x (id, len, data); len 0 = unknown id
                        {
                            byte table = r.U8(), n = r.U8();
                            if (table >= tables.Length) { Nak(seq, cmd, 2); return; }
                            w.Add(table); w.Add(n);
                            for (int i = 0; i < n; i++)
                            {
                                ushort id = r.U16();
                                byte[] v = Value(table, id);
                                U16(w, id);
                                U16(w, (ushort)(v == null ? 0 : v.Length));
                                if (v != null) w.AddRange(v);
                            }
                            break;
                        }
                    case 0x22: // EEP2_WRITE table, n, n x (id, len, data) -> n, n x (id, status)
                        {
                            byte table = r.U8(), n = r.U8();
                            if (table >= tables.Length) { Nak(seq, cmd, 2); return; }
                            var items = new List<KeyValuePair<ushort, byte[]>>();
                            for (int i = 0; i < n; i++)
                            {
                                ushort id = r.U16();
                                items.Add(new KeyValuePair<ushort, byte[]>(id, r.Bytes(r.U16())));
                            }
                            bool restored = false, reset = false;
                            w.Add(n);
                            foreach (var item in items)
                            {
                                bool ok = param.ContainsKey(item.Key);
                                if (ok)
                                {
                                    byte[] v = new byte[param[item.Key].Len];
                                    Array.Copy(item.Value, v, Math.Min(v.Length, item.Value.Length));
                                    tables[table][item.Key] = v;
                                    if (item.Key == BackupCtlId && v.Length > 0 && v[0] == 2) backup = Copy(tables);
                                    if (item.Key == BackupCtlId && v.Length > 0 && v[0] == 1 && backup != null) restored = true;
                                    if (item.Key == UserPasswordId && v.All(b => b == 0)) reset = true;
                                }
                                U16(w, item.Key);
                                w.Add((byte)(ok ? 0 : 1));
                            }
                            Send(seq, (byte)(cmd | 0x80), w.ToArray());
                            if (reset)
                                tables = Copy(factory);
                            if (restored)
                            {
                                // The device restores its backup, resets, and says so unasked.
                                tables = Copy(backup);
                                var note = new List<byte>();
                                U16(note, SystemResetId); U16(note, 0);
                                Send(0, 0xE1, note.ToArray());
                            }
                            return;
                        }
                    case 0x23: // CHECK_PWD id, ascii -> id, status
                        {
                            ushort id = r.U16();
                            string given = Text(r.Rest());
                            byte[] v = Value(0, id);
                            U16(w, id);
                            w.Add((byte)(v != null && Text(v) == given ? 0 : 1));
                            break;
                        }
                    case 0x30: // CLEAR code -> code, status
                        {
                            byte code = r.U8();
                            bool ok = true;
                            if (code == 0xC4) smsUsed = 0;
                            else if (code == 0xC5) gprsUsed = 0;
                            else if (code == 0xC6) gpsLog.Clear();
                            else if (code == 0xC7) faultLog.Clear();
                            else ok = false;
                            w.Add(code); w.Add((byte)(ok ? 0 : 1));
                            break;
                        }
                    case 0x40: // LOG_READ kind, start, max -> kind, start, total, n, records
                        {
                            byte kind = r.U8();
                            uint start = r.U32();
                            byte max = r.U8();
                            if (kind > 1) { Nak(seq, cmd, 2); return; }
                            List<byte[]> log = kind == 0 ? gpsLog : faultLog;
                            uint total = (uint)log.Count;
                            var recs = new List<byte>();
                            int n = 0;
                            for (uint i = start; i < total && n < max && 10 + recs.Count + log[(int)i].Length <= MaxPayload; i++, n++)
                                recs.AddRange(log[(int)i]);
                            w.Add(kind); U32(w, start); U32(w, total); w.Add((byte)n); w.AddRange(recs);
                            break;
                        }
                    case 0x41: // LOG_PAUSE kind -> kind
                        w.Add(r.U8());
                        if (w[0] > 1) { Nak(seq, cmd, 2); return; }
                        break;
                    case 0x50: // SWITCH_PROTO flag -> status
                        r.U8();
                        w.Add(0);
                        break;
                    default:
                        Nak(seq, cmd, 1);
                        return;
                }
            }
            catch (ArgumentException)
            {
                Nak(seq, cmd, 2); // payload too short
                return;
            }
            Send(seq, (byte)(cmd | 0x80), w.ToArray());
        }

        static void Nak(byte seq, byte cmd, byte err)
        {
            Send(seq, 0xFF, new byte[] { cmd, err });
        }

        /// <summary>The value of an id in a table; a table that never had it written shows table 0's.</summary>
        static byte[] Value(int table, ushort id)
        {
            byte[] v;
            if (tables[table].TryGetValue(id, out v) || tables[0].TryGetValue(id, out v)) return v;
            return param.ContainsKey(id) ? new byte[param[id].Len] : null;
        }

        static Dictionary<ushort, byte[]>[] Copy(Dictionary<ushort, byte[]>[] from)
        {
            return from.Select(t => t.ToDictionary(e => e.Key, e => (byte[])e.Value.Clone())).ToArray();
        }

        static string Text(byte[] v)
        {
            int end = Array.IndexOf(v, (byte)0);
            return Encoding.ASCII.GetString(v, 0, end < 0 ? v.Length : end);
        }

        /// <summary>Type u16, battery, six u32 counters (all big-endian), then "FW,IMEI,SN,HW," and [vehicle, 0, 0].</summary>
        static byte[] DeviceInfo()
        {
            var b = new List<byte> { (byte)((int)model >> 8), (byte)model, battery };
            uint logMax = Math.Max(100000u, (uint)gpsLog.Count);
            foreach (uint c in new uint[] { smsUsed, 100, gprsUsed, 1000, (uint)gpsLog.Count, logMax })
                b.AddRange(new[] { (byte)(c >> 24), (byte)(c >> 16), (byte)(c >> 8), (byte)c });
            b.AddRange(Encoding.ASCII.GetBytes(fw + "," + imei + "," + sn + "," + hw + ","));
            b.AddRange(new byte[] { vehicle, 0, 0 });
            return b.ToArray();
        }

        /// <summary>
        /// Reads the id table: one id a line, "ID LEN [FLAGS [VALUE]]" with ID and FLAGS in hex and
        /// VALUE either "text" (ASCII; $IMEI and $PASSWORD are replaced) or hex bytes.
        /// </summary>
        static void LoadIds(string file)
        {
            foreach (string raw in File.ReadAllLines(file))
            {
                string s = raw.Trim();
                if (s.Length == 0 || s[0] == '#') continue;
                string[] f = s.Split(new[] { ' ', '\t' }, 4, StringSplitOptions.RemoveEmptyEntries);
                ushort id = ushort.Parse(f[0], NumberStyles.HexNumber);
                var p = new Param { Len = ushort.Parse(f[1]), Flags = f.Length > 2 ? uint.Parse(f[2], NumberStyles.HexNumber) : 0 };
                if (!param.ContainsKey(id)) ids.Add(id);
                param[id] = p;
                byte[] v = new byte[p.Len];
                if (f.Length > 3)
                {
                    string val = f[3].Trim();
                    byte[] src = val.StartsWith("\"")
                        ? Encoding.ASCII.GetBytes(val.Trim('"').Replace("$IMEI", imei).Replace("$PASSWORD", password))
                        : val.Split(' ').Select(x => byte.Parse(x, NumberStyles.HexNumber)).ToArray();
                    Array.Copy(src, v, Math.Min(v.Length, src.Length));
                }
                tables[0][id] = v;
            }
            if (!param.ContainsKey(WritePasswordId))
            {
                ids.Add(WritePasswordId);
                param[WritePasswordId] = new Param { Len = 8 };
                tables[0][WritePasswordId] = Encoding.ASCII.GetBytes(password.PadRight(8, '\0'));
            }
        }

        /// <summary>Plausible settings in the EEP image at the block addresses the program reads.</summary>
        static void FillEep()
        {
            Put(0x000, new byte[] { 1, 0, 0, 60, 0, 120, 0 }); // TCP, max reports, interval 60 s, engine off 120 s
            Put(0x007, Encoding.ASCII.GetBytes("internet"));
            Put(0x067, Encoding.ASCII.GetBytes(imei));
            Put(0x087, Encoding.ASCII.GetBytes("127.0.0.1"));
            Put(0x0A7, Encoding.ASCII.GetBytes("5000"));
            Put(0x280 + 12, BitConverter.GetBytes(1000u));          // distance report, m
            Put(0x280 + 16, BitConverter.GetBytes((ushort)30));     // heading change
            Put(0x280 + 18, BitConverter.GetBytes((ushort)120));    // max speed
            Put(0x280 + 20, BitConverter.GetBytes((ushort)115));    // low external power x10
            Put(0x280 + 22, BitConverter.GetBytes((ushort)10));     // heartbeat
            Put(0x280 + 24, BitConverter.GetBytes((ushort)60));     // log interval
            Put(0x2C0, BitConverter.GetBytes(0x00F0003Cu));         // roaming intervals 60 / 240
            Put(0x300, Encoding.ASCII.GetBytes(password));
        }

        static void Put(int addr, byte[] data)
        {
            Array.Copy(data, 0, eep, addr, data.Length);
        }

        static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        static readonly DateTime LogStart = new DateTime(2026, 1, 5, 8, 0, 0, DateTimeKind.Utc);

        /// <summary>A 46-byte GPS record: a drive east at 36 km/h, one fix every 30 s.</summary>
        static byte[] GpsRecord(int i)
        {
            var b = new List<byte>();
            U32(b, (uint)(LogStart.AddSeconds(30 * i) - Epoch).TotalSeconds);
            U32(b, 52520000);                             // lat x 1e6
            U32(b, (uint)(13405000 + 4200 * i));          // lon x 1e6
            U16(b, 360);                                  // speed, 0.1 km/h
            U16(b, 34);                                   // altitude m
            U16(b, 90);                                   // direction
            b.Add(1);                                     // flags: fix valid
            b.Add((byte)(i % 50 == 49 ? 19 : 0));         // alarm: speeding now and then
            U32(b, (uint)(250 * i));                      // odometer m
            U16(b, 1250);                                 // voltage, 0.01 V
            U16(b, 0);                                    // state
            U16(b, 1800); b.Add(0); b.Add(88);            // OBD: rpm, identifications, coolant
            U16(b, 65); b.Add(30); U16(b, 0xFFFF);        // fuel consumption, intake temp, fuel pressure n/a
            b.Add(101); b.Add(0xFF); b.Add(12); b.Add(17); // air pressure, in-air pressure n/a, air flow, throttle
            b.Add(60); U32(b, 0xFFFFFFFF);                // fuel left, single odometer n/a
            return b.ToArray();
        }

        static readonly string[] Codes = { "P0301", "P0420", "P0171", "P0128", "U0100" };

        /// <summary>A fault record: time, lat, lon, code char[8], freeze-frame length, freeze frame.</summary>
        static byte[] FaultRecord(int i)
        {
            var b = new List<byte>();
            U32(b, (uint)(LogStart.AddMinutes(17 * i) - Epoch).TotalSeconds);
            U32(b, (uint)52520000);
            U32(b, (uint)(13405000 + 1000 * i));
            b.AddRange(Encoding.ASCII.GetBytes(Codes[i % Codes.Length].PadRight(8, '\0')));
            byte[] ff = { 0x01, 0x0C, 0x1A, 0xF8 };        // freeze frame: PID 0C (rpm) = 0x1AF8
            b.Add((byte)ff.Length);
            b.AddRange(ff);
            return b.ToArray();
        }

        // ---- framing: 7E 7E | LEN u16 | SEQ | CMD | PAYLOAD | CRC16 (over LEN..PAYLOAD), LEN = 2 + payload, LE

        static readonly List<byte> inbuf = new List<byte>();

        /// <summary>
        /// The next good frame as SEQ, CMD, PAYLOAD, or null when the line is gone. A frame with a
        /// bad LEN or CRC is dropped and the search goes on from the byte after its first 7E.
        /// </summary>
        static byte[] ReadFrame()
        {
            while (true)
            {
                int i = 0;
                while (i + 1 < inbuf.Count && (inbuf[i] != 0x7E || inbuf[i + 1] != 0x7E)) i++;
                inbuf.RemoveRange(0, i);
                if (inbuf.Count >= 4)
                {
                    int len = inbuf[2] | inbuf[3] << 8;
                    if (len < 2 || len > 2 + MaxPayload) { inbuf.RemoveAt(0); continue; }
                    if (inbuf.Count >= 4 + len + 2)
                    {
                        byte[] body = inbuf.GetRange(2, 2 + len).ToArray();
                        int crc = inbuf[4 + len] | inbuf[5 + len] << 8;
                        if (Crc(body) != crc)
                        {
                            if (verbose) Console.WriteLine("bad CRC, dropped");
                            inbuf.RemoveAt(0);
                            continue;
                        }
                        inbuf.RemoveRange(0, 4 + len + 2);
                        return body.Skip(2).ToArray();
                    }
                }
                byte[] chunk = new byte[4096];
                int n;
                try { n = line.Read(chunk, 0, chunk.Length); }
                catch (IOException) { n = 0; } // the other end of the pty has closed
                if (n <= 0) return null;
                inbuf.AddRange(chunk.Take(n));
            }
        }

        static void Send(byte seq, byte cmd, byte[] payload)
        {
            var body = new List<byte>();
            U16(body, (ushort)(2 + payload.Length));
            body.Add(seq); body.Add(cmd); body.AddRange(payload);
            var f = new List<byte> { 0x7E, 0x7E };
            f.AddRange(body);
            U16(f, Crc(body.ToArray()));
            if (verbose) Console.WriteLine("-> seq {0} cmd {1:X2} {2}", seq, cmd, BitConverter.ToString(payload));
            line.Write(f.ToArray(), 0, f.Count);
            line.Flush();
        }

        /// <summary>CRC-16, polynomial 0x1021, initial 0xFFFF, no reflection, no final XOR.</summary>
        static ushort Crc(byte[] data)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= (ushort)(b << 8);
                for (int i = 0; i < 8; i++)
                    crc = (crc & 0x8000) != 0 ? (ushort)(crc << 1 ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }

        static void U16(List<byte> b, ushort v) { b.Add((byte)v); b.Add((byte)(v >> 8)); }
        static void U32(List<byte> b, uint v) { U16(b, (ushort)v); U16(b, (ushort)(v >> 16)); }
    }

    /// <summary>Reads little-endian fields off a payload; running past its end throws ArgumentException.</summary>
    class Reader
    {
        readonly byte[] p;
        int pos;
        public Reader(byte[] payload) { p = payload; }
        public byte[] Bytes(int n)
        {
            if (pos + n > p.Length) throw new ArgumentException("short payload");
            byte[] b = new byte[n];
            Array.Copy(p, pos, b, 0, n);
            pos += n;
            return b;
        }
        public byte U8() { return Bytes(1)[0]; }
        public ushort U16() { byte[] b = Bytes(2); return (ushort)(b[0] | b[1] << 8); }
        public uint U32() { byte[] b = Bytes(4); return (uint)(b[0] | b[1] << 8 | b[2] << 16 | b[3] << 24); }
        public byte[] Rest() { return Bytes(p.Length - pos); }
    }
}

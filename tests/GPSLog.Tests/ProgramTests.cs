/*
 * Checks Program's static converters: ClsAuthConfig flags packed into 12-, 16- and 32-byte bit
 * masks and read back, the EVENTCFG byte layout, and the string and byte-reversing helpers. A
 * save-then-load of the settings file follows. A second class checks the local HTTP listener,
 * which writes a circle from the map page into the geofence row of FrmCommon being edited. Tests
 * that change Program statics restore them in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DataStructure;
using GPSLog;
using GPSLog.SerialPort;
using Xunit;

namespace GPSLog.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void AuthMask_EachFlagHasItsOwnBitAndReadsBack()
        {
            FieldInfo[] flags = typeof(ClsAuthConfig).GetFields().Where(f => f.FieldType == typeof(bool)).ToArray();
            foreach (FieldInfo f in flags)
            {
                ClsAuthConfig a = new ClsAuthConfig();
                f.SetValue(a, true);
                byte[] m = Program.AuthToOBD32Bytes(a);
                Assert.Equal(32, m.Length);
                // Counts the set bits across all 32 bytes; a lone flag must set exactly one.
                Assert.Equal(1, m.Sum(b => Convert.ToString(b, 2).Count(c => c == '1')));

                ClsAuthConfig back = new ClsAuthConfig();
                Program.bytesToOBDBuzzerAuth(ref back, m);
                // HighFuel and High_Fuel_Alarm are the one event (code 52) and share a bit.
                string[] set = flags.Where(g => (bool)g.GetValue(back)).Select(g => g.Name).ToArray();
                // Ordinal order puts HighFuel before High_Fuel_Alarm, since 'F' sorts before '_'.
                if (f.Name == "HighFuel" || f.Name == "High_Fuel_Alarm")
                    Assert.Equal(new[] { "HighFuel", "High_Fuel_Alarm" }, set.OrderBy(s => s, StringComparer.Ordinal));
                else
                    Assert.Equal(new[] { f.Name }, set);
            }
        }

        [Fact]
        public void AuthMask_BitIsEventCodeLsbFirst_OBDHalfIsCodesFrom128()
        {
            ClsAuthConfig a = new ClsAuthConfig { SOS_Enable = true, Listen_in_Enable = true, Ignition_On = true };
            // Event code n sets bit n % 8 of byte n / 8, lowest bit first, so code 1 gives 0x02 in
            // byte 0.
            Assert.Equal(0x02, Program.AuthTo16Bytes(a)[0]);      // code 1
            byte[] sms = Program.AuthTo12Bytes(a);
            Assert.Equal(12, sms.Length);
            // Code 73 is 9 × 8 + 1, giving byte 9, bit 1, value 0x02.
            Assert.Equal(0x02, sms[9]);                           // code 73
            byte[] obd = Program.AuthToOBDSMS(a);
            // The OBD mask counts from code 128: 144 − 128 = 16 = 2 × 8 + 0, so byte 2 holds 0x01.
            // The second 16 bytes of the 32-byte mask equal that OBD mask.
            Assert.Equal(0x01, obd[2]);                           // code 144
            Assert.Equal(obd, Program.AuthToOBD32Bytes(a).Skip(16).ToArray());

            // The SMS mask has no bit for code 144, so Ignition_On comes back false;
            // bytesToOBDAuth then sets it on the same object, passed by ref, and the flags already
            // read stay set.
            ClsAuthConfig b = Program.bytesToSMSAuth(sms);
            Assert.True(b.SOS_Enable && b.Listen_in_Enable && !b.Ignition_On);
            Program.bytesToOBDAuth(ref b, obd);
            Assert.True(b.SOS_Enable && b.Ignition_On);           // SMS flags kept, OBD flag added
        }

        [Fact]
        public void EventCFG_LayoutAndRoundTrip()
        {
            EVENTCFG cfg = new EVENTCFG();
            cfg.PC_OPTION_EVENT.EVENT_SMS = 5;
            cfg.PC_OPTION_EVENT.EVENT_CALL = 2;
            cfg.PC_OPTION_EVENT.EVENT_GPRS = true;
            cfg.PC_OPTION_EVENT.EVENT_ALARM_BP = true;
            cfg.PC_OPTION_EVENT.EVENT_OUTPUT = 6;
            cfg.SMS_HEADER = "SOS!";
            byte[] b = Program.EventCFGTobytes(cfg);
            // Byte 0 holds EVENT_SMS and byte 1 EVENT_CALL. Byte 2 holds the two booleans set
            // here, packed into 5, and byte 3 holds EVENT_OUTPUT. Then comes SMS_HEADER in ASCII,
            // ended by a zero byte, within a 20-byte block.
            Assert.Equal(new byte[] { 5, 2, 5, 6, (byte)'S', (byte)'O', (byte)'S', (byte)'!', 0 }, b.Take(9).ToArray());
            Assert.Equal(20, b.Length);

            EVENTCFG back = Program.bytesToEventCFG(b);
            Assert.Equal(cfg.PC_OPTION_EVENT, back.PC_OPTION_EVENT);
            Assert.Equal("SOS!", back.SMS_HEADER);
            // On reading, the header also ends at '#', so "AB#C" gives "AB".
            Assert.Equal("AB", Program.bytesToEventCFG(new byte[] { 1, 0, 0, 0, (byte)'A', (byte)'B', (byte)'#', (byte)'C' }).SMS_HEADER);
        }

        [Fact]
        public void Strings_CutAtZeroOrSharp_ReverseBytesReadsBigEndian()
        {
            byte[] d = Encoding.ASCII.GetBytes("xx12345#9\0");
            // The arguments are data, start and length; from index 2 the text stops at the '#' at
            // index 7.
            Assert.Equal("12345", Program.bytesToStringEndWith0AndSharp(d, 2, 8));
            // From index 8 the text stops at the zero byte at index 9, although 8 + 10 runs past
            // the 10-byte array.
            Assert.Equal("9", Program.bytesToStringEndWith0AndSharp(d, 8, 10));   // cut at 0, length past the end
            Assert.Equal("北京", Program.bytesToStringEndWith0AndSharpByUniCode(Encoding.Unicode.GetBytes("北京#x"), 0, 8));
            // Bytes 1 to 4 come back as 4, 3, 2, 1; BitConverter reads that little-endian as
            // 0x01020304, the big-endian value of 1, 2, 3, 4.
            Assert.Equal(0x01020304u, BitConverter.ToUInt32(Program.reverseBytes(new byte[] { 9, 1, 2, 3, 4 }, 1, 4), 0));
        }

        [Fact]
        public void Settings_SavedValuesAreReadAtNextStart()
        {
            string file = Program.g_strSettingFile, lang = Program.g_strLanguage;
            Program.g_strSettingFile = Path.GetTempFileName();
            try
            {
                Program.g_strLanguage = "zh-CN";
                Program.SaveModuleValueToXML();
                // Changing the static after saving shows that the value asserted next came from
                // the file.
                Program.g_strLanguage = "en-US";
                Program.loadSettings();
                Assert.Equal("zh-CN", Program.g_strLanguage);
            }
            finally
            {
                File.Delete(Program.g_strSettingFile);
                Program.g_strSettingFile = file;
                Program.g_strLanguage = lang;
            }
        }
    }

    /// <summary>Sets Program.g_frmCommon, which the serial-port tests use too, so runs with them one at a time.</summary>
    [Collection("SerialPort")]
    public class ProgramMapListenerTests
    {
        [Fact]
        public void CircleFromMapPage_LandsInTheGeofenceRowBeingEdited()
        {
            // Binding to port 0 lets the system pick a free port; the listener is stopped at once
            // and the number is handed to Program for its HTTP listener.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Program.g_intHttpPort = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            FrmCommon frm = new FrmCommon(BelvaTor.MT90EN);
            IntPtr handle = frm.Handle;
            Program.g_frmCommon = frm;
            Program.startHttpListener();
            try
            {
                const BindingFlags priv = BindingFlags.Instance | BindingFlags.NonPublic;
                typeof(FrmCommon).GetMethod("DynamicAddGeoFence", priv).Invoke(frm, new object[] { 8 });
                // The user opens the map from row 3.
                Button map3 = frm.Controls.Find("lblIndex3", true)[0].Parent.Controls.OfType<Button>().Single();
                typeof(FrmCommon).GetMethod("ButtonGeoMap_click", priv).Invoke(frm, new object[] { map3, EventArgs.Empty });

                string url = "http://127.0.0.1:" + Program.g_intHttpPort + "/?type=circle&lat=22.54321&lng=114.057865&radius=300";
                // The request runs on its own thread while this thread pumps messages with
                // DoEvents until the request ends. A WebException from the response is ignored,
                // since the asserts check the form itself.
                Thread page = new Thread(() => { try { new WebClient().DownloadString(url); } catch (WebException) { } });
                page.Start();
                while (page.IsAlive) { Application.DoEvents(); Thread.Sleep(5); }

                // The latitude is written with six decimals (22.54321 becomes 22.543210), and row
                // 1 keeps its zero value, so only the row being edited changes.
                Assert.Equal("22.543210", frm.Controls.Find("txtLatitude3", true)[0].Text);
                Assert.Equal("114.057865", frm.Controls.Find("txtLongitude3", true)[0].Text);
                Assert.Equal(300m, ((NumericUpDown)frm.Controls.Find("numRadius3", true)[0]).Value);
                Assert.Equal("0.000000", frm.Controls.Find("txtLatitude1", true)[0].Text);
            }
            finally
            {
                Program.stopHttpListener();
                if (Program.g_frmGeoFence != null) Program.g_frmGeoFence.Dispose();
                Program.g_frmGeoFence = null;
                Program.g_frmCommon = null;
                frm.Dispose();
            }
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using DataStructure;
using Xunit;

namespace GPSLog.Tests
{
    /// <summary>
    /// The main window against the tracker simulator: what a write button of FrmCommon sends is
    /// what the next read of the device shows. They use Program's statics, so they run with the
    /// serial tests.
    /// </summary>
    [Collection("SerialPort")]
    public class FrmCommonTests : IDisposable
    {
        private const BindingFlags Priv = BindingFlags.Instance | BindingFlags.NonPublic;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gpslog-frm-" + Guid.NewGuid().ToString("N"));

        public FrmCommonTests()
        {
            Directory.CreateDirectory(dir);
            Program.g_DataBase = new ClsDataBase(Path.Combine(dir, "GPSLog.db"));
        }

        public void Dispose()
        {
            Program.g_frmCommon = null;
            Program.g_ClsGPSLogCOM = null;
            Directory.Delete(dir, true);
        }

        [Fact]
        public void QuickSettings_LedOffIsWrittenToTheDevice()
        {
            using (TrackerLine line = new TrackerLine("--ids " + ids()))
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                Assert.False(field<CheckBox>(frm, "chkLEDOff").Checked);
                field<CheckBox>(frm, "chkLEDOff").Checked = true;
                click(frm, "btnWriteQuick_Click");
                waitIdle(frm);
                field<CheckBox>(frm, "chkLEDOff").Checked = false;
                reread(frm);
                Assert.True(field<CheckBox>(frm, "chkLEDOff").Checked);
                frm.Dispose();
            }
        }

        [Fact]
        public void CircleGeofence_RowIsWrittenToTheDevice()
        {
            using (TrackerLine line = new TrackerLine("--model MT90EN --family 1"))
            {
                FrmCommon frm = open(line, BelvaTor.MT90EN);
                find(frm, "txtLatitude2").Text = "-22.123456";
                find(frm, "txtLongitude2").Text = "113.654321";
                ((NumericUpDown)find(frm, "numRadius2")).Value = 500;
                ((CheckBox)find(frm, "chkExit2")).Checked = true;
                click(frm, "btnWriteGeoFence_Click");
                waitIdle(frm);
                find(frm, "txtLatitude2").Text = find(frm, "txtLongitude2").Text = "0";
                reread(frm);
                Assert.Equal("-22.123456", find(frm, "txtLatitude2").Text);
                Assert.Equal("113.654321", find(frm, "txtLongitude2").Text);
                Assert.Equal(500m, ((NumericUpDown)find(frm, "numRadius2")).Value);
                Assert.False(((CheckBox)find(frm, "chkEnter2")).Checked);
                Assert.True(((CheckBox)find(frm, "chkExit2")).Checked);
                Assert.Equal("0.000000", find(frm, "txtLatitude1").Text);
                frm.Dispose();
            }
        }

        [Fact]
        public void Maintenance_MileagesFromTheIntervalsAreWrittenToTheDevice()
        {
            using (TrackerLine line = new TrackerLine("--model TC68SCN --ids " + ids()))
            {
                FrmCommon frm = open(line, BelvaTor.TC68SCN);
                field<TextBox>(frm, "txtLastMaintiamStone").Text = "2000";
                field<TextBox>(frm, "txtFirtInterval").Text = "5000";
                field<TextBox>(frm, "txtSecondInterval").Text = "10000";
                frm.GetType().GetMethod("txtSecondInterval_KeyUp", Priv).Invoke(frm, new object[] { field<TextBox>(frm, "txtSecondInterval"), new KeyEventArgs(Keys.D0) });
                Assert.Equal("12000", field<TextBox>(frm, "txtStone1").Text);
                click(frm, "btnWriteStoneAndTimePoint_Click");
                waitIdle(frm);
                field<TextBox>(frm, "txtStone1").Text = field<TextBox>(frm, "txtFirtInterval").Text = "";
                reread(frm);
                Assert.Equal("12000", field<TextBox>(frm, "txtStone1").Text);
                Assert.Equal("82000", field<TextBox>(frm, "txtStone8").Text);
                Assert.Equal("5000", field<TextBox>(frm, "txtFirtInterval").Text);
                Assert.Equal("2000", field<TextBox>(frm, "txtLastMaintiamStone").Text);
                frm.Dispose();
            }
        }

        [Fact]
        public void AuthTable_GprsFlagIsWrittenAndReadBack()
        {
            using (TrackerLine line = new TrackerLine("--model MT90EN --family 1"))
            {
                FrmCommon frm = open(line, BelvaTor.MT90EN);
                CheckBox gprsSpeeding = field<CheckBox>(frm, "_chkGPRSSpeeding");
                Assert.False(gprsSpeeding.Checked);
                gprsSpeeding.Checked = true;
                click(frm, "btnWriteAuth_Click");
                waitIdle(frm);
                gprsSpeeding.Checked = false;
                reread(frm);
                Assert.True(field<CheckBox>(frm, "_chkGPRSSpeeding").Checked);
                frm.Dispose();
            }
        }

        /// <summary>
        /// The simulator's id table without the upload-field list (0x3059): the window reads its
        /// labels from en-US\CCEID.json beside the executable, which the test host lacks.
        /// </summary>
        private string ids([CallerFilePath] string thisFile = "")
        {
            string table = Path.Combine(Path.GetDirectoryName(thisFile), "..", "..", "stubs", "TrackerSim", "ids.txt");
            string file = Path.Combine(dir, "ids.txt");
            File.WriteAllLines(file, File.ReadAllLines(table).Where(l => !l.StartsWith("3059")));
            return file;
        }

        /// <summary>
        /// The main window as Main shows it, on the open line: Load, finding the port connected,
        /// reads the device; returns once the read is done.
        /// </summary>
        private static FrmCommon open(TrackerLine line, BelvaTor type)
        {
            Program.g_ClsGPSLogCOM = line.Com;
            FrmCommon frm = new FrmCommon(type);
            frm._connected = true;
            Program.g_frmCommon = frm;
            frm.Show();
            waitIdle(frm);
            Assert.Equal("860000000000001", field<TextBox>(frm, "txtIMEI").Text);
            return frm;
        }

        /// <summary>Reads the device again, as the sync button does.</summary>
        private static void reread(FrmCommon frm)
        {
            // The button ignores a click within 4 s of the last one.
            typeof(FrmCommon).GetField("currentTime", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, DateTime.MinValue);
            click(frm, "btnSyncParam_Click");
            waitIdle(frm);
        }

        private static void waitIdle(FrmCommon frm)
        {
            FieldInfo reading = typeof(FrmCommon).GetField("_readingdata", Priv);
            DateTime end = DateTime.Now.AddSeconds(30);
            do
            {
                Application.DoEvents();
                Thread.Sleep(20);
            } while ((Program.g_ClsGPSLogCOM.getCommandListCount() > 0 || (bool)reading.GetValue(frm)
                || field<TextBox>(frm, "txtIMEI").Text == "") && DateTime.Now < end);
            for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(20); }
        }

        private static void click(FrmCommon frm, string handler)
        {
            typeof(FrmCommon).GetMethod(handler, Priv).Invoke(frm, new object[] { null, EventArgs.Empty });
        }

        private static T field<T>(FrmCommon frm, string name) where T : class
        {
            return typeof(FrmCommon).GetField(name, Priv | BindingFlags.Public).GetValue(frm) as T;
        }

        private static Control find(FrmCommon frm, string name)
        {
            return frm.Controls.Find(name, true)[0];
        }
    }
}

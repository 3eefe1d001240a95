/*
 * Drives FrmCommon's tracking tab and main-window shortcuts against the TrackerLine simulator. A
 * write, followed by clearing the controls and re-reading, must bring the written values back from
 * the device. For refused input (a host name with a space, an empty port, a password with a
 * letter), each test checks that Dialogs used up its queued answers and that the device still
 * holds the earlier values. The geofence test starts the program's HTTP listener on a free port
 * and loads a custom-settings file, and the language test points the settings file at the test
 * directory. Both tests restore those statics in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using GPSLog.CustControl;
using Xunit;
using static GPSLog.Tests.FrmDriver;

namespace GPSLog.Tests
{
    /// <summary>
    /// The tracking tab's writes (GPRS, SMS, driver-behaviour alarms), the polygon geofences, the
    /// settings file and the language/skin keys of the main window, against the tracker simulator.
    /// </summary>
    [Collection("SerialPort")]
    public class TrackingTabTests : FrmTestBase
    {
        [Fact]
        public void GprsSettings_AreWrittenToTheDevice_ABadServerIsRefused()
        {
            using (TrackerLine line = new TrackerLine("--ids " + ids(dir)))
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                field<TextBox>(frm, "txtAPN").Text = "cmnet";
                field<ComboBox>(frm, "cmbIPDomain").Text = "gps.example.com";
                field<TextBox>(frm, "numPort1").Text = "6001";
                write(frm, "btnWriteGPRSBasic_Click");
                field<ComboBox>(frm, "cmbIPDomain").Text = "bad host";
                field<TextBox>(frm, "txtAPN").Text = "other";
                field<TextBox>(frm, "numPort1").Text = "";
                // The queued OK answers the box that the refused write shows, and Assert.Empty on
                // boxes.Next checks that the answer was used up.
                using (Dialogs boxes = new Dialogs(DialogResult.OK))
                {
                    click(frm, "btnWriteGPRSBasic_Click");
                    Assert.Empty(boxes.Next);
                }
                waitIdle(frm);
                // The values read back are those of the first write, so nothing from the refused
                // attempt reached the device.
                reread(frm);
                Assert.Equal("cmnet", field<TextBox>(frm, "txtAPN").Text);
                Assert.Equal("gps.example.com", field<ComboBox>(frm, "cmbIPDomain").Text);
                Assert.Equal("6001", field<TextBox>(frm, "numPort1").Text);
            }
        }

        [Fact]
        public void SmsSettings_MonitorNumbersAreWritten_OnlyWithAFourDigitPassword()
        {
            using (TrackerLine line = new TrackerLine("--ids " + ids(dir)))
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                field<TextBox>(frm, "txtMonitorNO1").Text = "13800000001";
                field<TextBox>(frm, "txtSMSPassword").Text = "12a4";
                // The password "12a4" holds a letter and is refused. Since nothing was written,
                // the re-read leaves the monitor number empty.
                using (Dialogs boxes = new Dialogs(DialogResult.OK))
                {
                    click(frm, "btnWriteMonitor_Click");
                    Assert.Empty(boxes.Next);
                }
                reread(frm);
                Assert.Equal("", field<TextBox>(frm, "txtMonitorNO1").Text);
                field<TextBox>(frm, "txtSMSPassword").Text = "4321";
                field<TextBox>(frm, "txtMonitorNO1").Text = "13800000001";
                field<TextBox>(frm, "txtMonitorNO2").Text = "+8613900000002";
                field<TextBox>(frm, "txtSMSTrackNO").Text = "5";
                write(frm, "btnWriteMonitor_Click");
                field<TextBox>(frm, "txtMonitorNO1").Text = field<TextBox>(frm, "txtMonitorNO2").Text = "";
                reread(frm);
                Assert.Equal("4321", field<TextBox>(frm, "txtSMSPassword").Text);
                Assert.Equal("13800000001", field<TextBox>(frm, "txtMonitorNO1").Text);
                Assert.Equal("+8613900000002", field<TextBox>(frm, "txtMonitorNO2").Text);
                Assert.Equal("5", field<TextBox>(frm, "txtSMSTrackNO").Text);
            }
        }

        [Fact]
        public void DriverBehaviourAlarms_AreWrittenToTheDevice()
        {
            using (TrackerLine line = new TrackerLine("--ids " + ids(dir)))
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                // names and values are paired by index; for example, numContinuousTimeFAS gets 240
                // and numWaitAuthorizeAlarmTime gets 30.
                string[] names = { "numContinuousTimeFAS", "numBreaktimeFAS", "numIdlingSpeedIAS", "numDurationAlarmIAS", "numLicenseTypeAuthorized3", "numWaitAuthorizeAlarmTime" };
                decimal[] values = { 240, 20, 5, 300, 7, 30 };
                for (int i = 0; i < names.Length; i++)
                    field<NumericUpDown>(frm, names[i]).Value = values[i];
                write(frm, "btnWriteFAS_LTA_IAS_Click");
                foreach (string name in names)
                    field<NumericUpDown>(frm, name).Value = 0;
                reread(frm);
                // The sequences are compared in order, so each value must come back on its own
                // control, not just somewhere in the group.
                Assert.Equal(values, names.Select(n => field<NumericUpDown>(frm, n).Value));
            }
        }

        [Fact]
        public void PolygonGeofence_IsWrittenToTheDevice()
        {
            string cusset = Path.Combine(Application.StartupPath, "cusset.mxml");
            // Binding to port 0 lets the system pick a free loopback port. The listener is stopped
            // at once so the program's own HTTP listener can take that port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Program.g_intHttpPort = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Program.startHttpListener();
            try
            {
                // The custom settings are stored AES-encrypted and loaded before the T333 form
                // opens, which turns T333_Y23 on. The finally block turns it back off.
                File.WriteAllText(cusset, MyCryptography.AES.AESEncrypt("<CustomSettings><T333_Y23>True</T333_Y23></CustomSettings>"));
                Program.loadCustomSettings();
                using (TrackerLine line = new TrackerLine("--model T333 --ids " + ids(dir)))
                {
                    FrmCommon frm = open(line, BelvaTor.T333);
                    Geofence_V1 fence = (Geofence_V1)find(frm, "GF12673");
                    fence.txtName.Text = "Yard";
                    fence.chkLeave.Checked = true;
                    fence.cmbShape.SelectedIndex = 1;
                    // btnMap_Click is private, so it is invoked through reflection with a null
                    // sender and empty event args.
                    typeof(Geofence_V1).GetMethod("btnMap_Click", Priv).Invoke(fence, new object[] { null, EventArgs.Empty });
                    // The map page reports the polygon drawn on it as lat,lng pairs.
                    string url = "http://127.0.0.1:" + Program.g_intHttpPort + "/?type=polygon&points=22.5,113.9;22.6,114;22.4,114.1";
                    // The request runs on its own thread and any WebException is ignored, because
                    // the test checks the fence afterwards, not the response. until waits for the
                    // thread to end.
                    Thread page = new Thread(() => { try { new WebClient().DownloadString(url); } catch (WebException) { } });
                    page.Start();
                    until(() => !page.IsAlive);
                    write(frm, "btnWriteGeofence2_Click");
                    reread(frm);
                    // Eight fences are rebuilt from the device, and GF12672 is still unnamed, so
                    // the write changed only the edited fence.
                    Assert.Equal(8, field<Panel>(frm, "pnlGeofence").Controls.Count);
                    fence = (Geofence_V1)find(frm, "GF12673");
                    Assert.Equal("Yard", fence.txtName.Text);
                    Assert.True(fence.chkLeave.Checked);
                    Assert.Equal(1, fence.cmbShape.SelectedIndex);
                    // Points are kept as integers scaled by 1,000,000, with longitude as X. The
                    // second pair, 22.6,114, becomes X 114000000 and Y 22600000.
                    Assert.Equal(new[] { 114000000, 22600000 }, new[] { fence.Points[1].X, fence.Points[1].Y });
                    Assert.Equal(3, fence.Points.Count);
                    Assert.Equal("", ((Geofence_V1)find(frm, "GF12672")).txtName.Text);
                }
            }
            finally
            {
                // Stops the listener, drops the geofence window reference and removes the settings
                // file, so later tests start without them.
                Program.stopHttpListener();
                Program.g_frmGeoFence = null;
                File.Delete(cusset);
                Program.g_bolcutomerdev_T333_Y23 = false;
            }
        }

        [Fact]
        public void SettingsFile_SavedAndLoadedBack_IsWrittenToTheDevice()
        {
            using (TrackerLine line = new TrackerLine("--ids " + ids(dir)))
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                string mmj = Path.Combine(dir, "t1.mmj"), mms = Path.Combine(dir, "t1.mms");
                field<TextBox>(frm, "txtAPN").Text = "saved.apn";
                field<CheckBox>(frm, "chkLEDOff").Checked = true;
                // Dialogs hands the mmj path to the save dialog.
                using (new Dialogs(mmj))
                    click(frm, "btnSaveSettings_Click");
                field<TextBox>(frm, "txtAPN").Text = "changed";
                field<CheckBox>(frm, "chkLEDOff").Checked = false;
                // Loading the mmj raises a question that is answered Yes, and the loaded settings
                // go to the device. The APN is then cleared, so the re-read must bring back
                // "saved.apn" and LED off.
                using (Dialogs dialogs = new Dialogs(mmj, DialogResult.Yes))
                {
                    click(frm, "btnLoadSettings_Click");
                    Assert.Empty(dialogs.Next);
                }
                waitIdle(frm);
                field<TextBox>(frm, "txtAPN").Text = "";
                reread(frm);
                Assert.Equal("saved.apn", field<TextBox>(frm, "txtAPN").Text);
                Assert.True(field<CheckBox>(frm, "chkLEDOff").Checked);

                // The mms file is plain key=value lines. With the question answered No, the loaded
                // values still show on the form.
                File.WriteAllLines(mms, new[] { "SMSPassword=2468", "SMSTrackerNO=9" });
                using (new Dialogs(mms, DialogResult.No))
                    click(frm, "btnLoadSettings_Click");
                Assert.Equal("2468", field<TextBox>(frm, "txtSMSPassword").Text);
                Assert.Equal("9", field<TextBox>(frm, "txtSMSTrackNO").Text);

                // A value that is no number stops the load; the settings can still be written.
                File.WriteAllLines(mms, new[] { "LogInterval=x" });
                // click calls the handler through reflection, so the failed number parse surfaces
                // as TargetInvocationException.
                using (new Dialogs(mms))
                    Assert.Throws<TargetInvocationException>(() => click(frm, "btnLoadSettings_Click"));
                field<TextBox>(frm, "txtSMSTrackNO").Text = "7";
                write(frm, "btnWriteMonitor_Click");
                field<TextBox>(frm, "txtSMSTrackNO").Text = "";
                reread(frm);
                Assert.Equal("7", field<TextBox>(frm, "txtSMSTrackNO").Text);
            }
        }

        [Fact]
        public void LanguageAndSkinKeys_AreKeptInTheSettingsFile()
        {
            // The settings file, language and skin are global, so they are saved here and restored
            // in finally.
            string settings = Program.g_strSettingFile, language = Program.g_strLanguage;
            int skin = Program.g_intskin;
            Program.g_strSettingFile = Path.Combine(dir, "Setting.xml");
            try
            {
                using (TrackerLine line = new TrackerLine("--ids " + ids(dir)))
                {
                    FrmCommon frm = open(line, BelvaTor.T1);
                    Program.g_strLanguage = "en-US";
                    Program.g_intskin = 2;
                    // The queued OK and No are the answers for the boxes raised by the two
                    // shortcuts, and both must be used up.
                    using (Dialogs boxes = new Dialogs(DialogResult.OK, DialogResult.No))
                    {
                        key(frm, Keys.Control | Keys.Z);
                        key(frm, Keys.Control | Keys.S);
                        Assert.Empty(boxes.Next);
                    }
                    // Even though en-US and skin 2 were set before the keys, the skin file ends in
                    // 3.ssk and the saved file holds zh-CN and 3.
                    Assert.EndsWith("3.ssk", field<Sunisoft.IrisSkin.SkinEngine>(frm, "skinEngine1").SkinFile);
                    XmlDocument doc = new XmlDocument();
                    doc.Load(Program.g_strSettingFile);
                    Assert.Equal("zh-CN", doc.DocumentElement["Language"].InnerText);
                    Assert.Equal("3", doc.DocumentElement["Skin"].InnerText);
                }
            }
            finally
            {
                Program.g_strSettingFile = settings;
                Program.g_strLanguage = language;
                Program.g_intskin = skin;
            }
        }

        /// <summary>
        /// Invokes the private FrmCommon_KeyDown handler with the form as sender and the given key
        /// combination, as if the keys had been pressed on the form.
        /// </summary>
        private static void key(FrmCommon frm, Keys keys)
        {
            typeof(FrmCommon).GetMethod("FrmCommon_KeyDown", Priv).Invoke(frm, new object[] { frm, new KeyEventArgs(keys) });
        }
    }
}

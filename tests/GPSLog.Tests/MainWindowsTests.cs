/*
 * Drives the two main windows through their own controls. The save helper writes GPS records into
 * Program.g_DataBase, each a whole number of minutes after T0, so search ranges are set as T0 plus
 * minutes. Each test then opens a form, fills fields found by name, and clicks buttons or raises
 * protected events through raise. It checks the grids, the exported CSV files, the FrmHistoryMap
 * windows left in Application.OpenForms, or the settings written to disk.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataStructure;
using GPSLog.Resources;
using Xunit;
using static GPSLog.Tests.FrmDriver;

namespace GPSLog.Tests
{
    /// <summary>
    /// FrmMainOBD and FrmMainT1YueNan as Main opens them (arguments OBD and T1YUENAN), driven
    /// through their controls. They use Program's statics, so they run with the serial tests.
    /// </summary>
    [Collection("SerialPort")]
    public class MainWindowsTests : FrmTestBase
    {
        private static readonly DateTime T0 = new DateTime(2026, 5, 1, 8, 0, 0);

        /// <summary>
        /// Clears the static the T1YueNan test sets, so a later test in the collection does not
        /// reach this test's form through Program.
        /// </summary>
        public override void Dispose()
        {
            Program.g_frmMainT1YueNan = null;
            base.Dispose();
        }

        [Fact]
        public void T1YueNan_SpeedLogOfChosenTracker_ListedAndDrawnAsTrackLine()
        {
            // Minutes 0 and 1 of tracker 111 fall inside the second search range (0 to 5 minutes),
            // while minute 9 and tracker 222 must stay out of every result.
            save("111", 0, 30, 0xFFFF);
            save("111", 1, 40, 0xFFFF);
            save("111", 9, 50, 0xFFFF);   // after the range
            save("222", 1, 60, 0xFFFF);
            FrmMainT1YueNan frm = new FrmMainT1YueNan();
            Program.g_frmMainT1YueNan = frm;
            frm.Show();

            ComboBox imei = field<ComboBox>(frm, "cmbSearchIMEISpeed");
            // Raising the click fills the tracker list, which must hold each saved IMEI once, as
            // asserted below.
            raise("OnClick", imei);
            imei.SelectedIndex = 0;   // "111"
            field<DateTimePicker>(frm, "dtpFaultAfter").Value = T0.AddMinutes(10);
            field<DateTimePicker>(frm, "dtpFaultBefore").Value = T0.AddMinutes(20);
            DataGridView log = field<DataGridView>(frm, "grvSpeedLog");
            // The first range (10 to 20 minutes) holds no record, so the search must show exactly
            // one message, the NoData text.
            using (Dialogs boxes = new Dialogs { Answer = DialogResult.OK })
            {
                field<Button>(frm, "btnSearch").PerformClick();
                Assert.Equal(new[] { GPSLog.Resources.Message.NoData }, boxes.Shown);
            }
            field<DateTimePicker>(frm, "dtpFaultAfter").Value = T0;
            field<DateTimePicker>(frm, "dtpFaultBefore").Value = T0.AddMinutes(5);
            field<Button>(frm, "btnSearch").PerformClick();
            // Every row is selected first, so the points window and the line window both get the
            // two records of tracker 111; the line lists the newest first (speeds 40 then 30),
            // while the points are compared after ordering by time.
            log.SelectAll();
            raise("OnDoubleClick", log);
            field<Button>(frm, "btnTrackLine").PerformClick();

            Assert.Equal(new[] { "111", "222" }, imei.Items.Cast<object>().Select(i => i.ToString()));
            FrmHistoryMap points = Application.OpenForms.OfType<FrmHistoryMap>().Single(m => m.TrackerInfoAL != null);
            Assert.Equal(new[] { (T0, 30.0), (T0.AddMinutes(1), 40.0) }, points.TrackerInfoAL.Select(p => (p.GpsInfo.GPSTime, p.GpsInfo.Speed)).OrderBy(p => p.Item1));
            Assert.All(points.TrackerInfoAL, p => Assert.Equal("111", p.IMEIID));
            FrmHistoryMap map = Application.OpenForms.OfType<FrmHistoryMap>().Single(m => m.LineAL != null);
            Assert.Equal(new[] { 40.0, 30.0 }, map.LineAL.Select(p => p.GpsInfo.Speed));
            Assert.All(map.LineAL, p => Assert.Equal("111", p.IMEIID));
        }

        [Fact]
        public void OBD_RouteSearch_ListsTheChosenTrackersTrips_DrawnOnDoubleClick()
        {
            // Tracker 111 moves at minutes 0 and 1, stands with speed 0 at minute 2 and moves
            // again at minutes 3 and 4; tracker 222 is kept out by the IMEI choice.
            save("111", 0, 30, 0xFFFF);
            save("111", 1, 40, 0xFFFF);
            save("111", 2, 0, 0xFFFF);
            save("111", 3, 50, 0xFFFF);
            save("111", 4, 60, 0xFFFF);
            save("222", 1, 70, 0xFFFF);
            FrmMainOBD frm = new FrmMainOBD();
            frm.Show();

            ComboBox imei = field<ComboBox>(frm, "cmbSearchIMEI");
            raise("OnClick", imei);
            imei.SelectedIndex = 0;   // "111"
            field<ComboBox>(frm, "cmbSearchType").SelectedIndex = 1;
            field<DateTimePicker>(frm, "dtpAfter").Value = T0;
            field<DateTimePicker>(frm, "dtpBefore").Value = T0.AddMinutes(5);
            field<Button>(frm, "butSearch").PerformClick();
            DataGridView trips = field<DataGridView>(frm, "grvTrip");
            // Two trip rows are expected; the second runs from minute 3 to minute 4, and drawing
            // it gives a line of speeds 60 and 50, newest first.
            trips.Rows[1].Selected = true;
            raise("OnDoubleClick", trips);

            Assert.Equal(new[] { "111", "222" }, imei.Items.Cast<object>().Select(i => i.ToString()));
            Assert.Equal(2, trips.Rows.Count);
            Assert.Equal(new[] { T0.AddMinutes(3).ToString("yyyy-MM-dd HH:mm:ss"), T0.AddMinutes(4).ToString("yyyy-MM-dd HH:mm:ss") },
                new[] { trips.Rows[1].Cells[1].Value, trips.Rows[1].Cells[2].Value });
            FrmHistoryMap map = Application.OpenForms.OfType<FrmHistoryMap>().Single();
            Assert.Equal(new[] { 60.0, 50.0 }, map.LineAL.Select(p => p.GpsInfo.Speed));
        }

        [Fact]
        public void OBD_ExportToCSV_WritesTheOBDColumns()
        {
            // The first record carries an engine speed of 2500 and the second 0xFFFF, so the
            // export must show both a number and the not-available mark.
            save("111", 0, 30, 2500);
            save("111", 1, 40, 0xFFFF);
            FrmMainOBD frm = new FrmMainOBD();
            frm.Show();
            string file = Path.Combine(dir, "log.csv");

            field<ComboBox>(frm, "cmbSearchIMEI").Text = "111";
            field<DateTimePicker>(frm, "dtpAfter").Value = T0;
            field<DateTimePicker>(frm, "dtpBefore").Value = T0.AddMinutes(5);
            using (new Dialogs(file))
                field<Button>(frm, "butExportToCSV").PerformClick();
            field<ComboBox>(frm, "cmbSearchType").SelectedIndex = 1;
            using (new Dialogs(Path.Combine(dir, "trip.csv")))
                field<Button>(frm, "butExportToCSV").PerformClick();

            string[] lines = File.ReadAllLines(file, System.Text.Encoding.Default);
            string[] head = lines[0].Split(',');
            int rpm = Array.IndexOf(head, WinFormResource.EngineRPM);
            Assert.Equal(20, head.Length);
            Assert.Equal(3, lines.Length);
            Assert.Equal("-", lines[1].Split(',')[rpm]);      // newest first; 0xFFFF is "not available"
            Assert.Equal("2500", lines[2].Split(',')[rpm]);
            // Both records form one trip; save raises the odometer by 29750 per minute, and that
            // difference appears as 29.75 km.
            Assert.Equal("29.75", File.ReadAllLines(Path.Combine(dir, "trip.csv"))[1].Split(',')[4]);   // the trip's km
        }

        [Fact]
        public void OBD_ManualPort_OpensItReadsTheTrackerAndKeepsTheChoice()
        {
            string settings = Program.g_strSettingFile;
            Program.g_strSettingFile = Path.Combine(dir, "Setting.xml");
            try
            {
                using (TrackerLine line = new TrackerLine("--imei 860000000000456"))
                {
                    // The line's own connection is closed, so the IMEI checked below can only come
                    // through the connection the form opens on the same pty.
                    line.Com.Close();
                    FrmMainOBD frm = new FrmMainOBD();
                    frm.Show();
                    string port = Path.Combine(line.Dir, "ttyHost");

                    field<RadioButton>(frm, "radManualSetDevice").Checked = true;
                    field<ComboBox>(frm, "cmbManaulCOM").Text = port;
                    field<Button>(frm, "btnSave").PerformClick();

                    // Polls up to 100 times at 100 ms, 10 seconds in all, for the tracker's IMEI.
                    for (int i = 0; i < 100 && Program.g_ClsGPSLogCOM.IMEI != "860000000000456"; i++)
                        Thread.Sleep(100);
                    Program.g_ClsGPSLogCOM.Close();
                    Assert.Equal("860000000000456", Program.g_ClsGPSLogCOM.IMEI);
                    // The port name is blanked before loadSettings, so the asserts prove that the
                    // port and the manual mode were read back from the file.
                    Program.g_strCOMName = "";
                    Program.loadSettings();
                    Assert.Equal(port, Program.g_strCOMName);
                    Assert.False(Program.g_bolAutoCheckDeviceConnection);
                }
            }
            finally
            {
                Program.g_strSettingFile = settings;
                Program.g_bolAutoCheckDeviceConnection = true;
                Program.g_strCOMName = "";
            }
        }

        /// <summary>Raises a control's event as a mouse click on it does.</summary>
        private static void raise(string onEvent, Control control)
        {
            // Looks up Control's protected On-event method by name and invokes it with
            // EventArgs.Empty; the call reaches any override on the control's type and runs the
            // handlers attached to the event.
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        private void save(string imei, int minute, double speed, ushort rpm)
        {
            // Builds a record with a valid fix at T0 plus the given minute; the odometer grows by
            // 29750 per minute (minute 3 reads 89250), and an rpm of 0xFFFF gives a record with no
            // engine value.
            ClsLocationInfo info = new ClsLocationInfo();
            info.IMEIID = imei;
            info.GpsInfo.GPSTime = T0.AddMinutes(minute);
            info.GpsInfo.GPSValid = true;
            info.GpsInfo.Speed = speed;
            info.Odometers = (uint)(29750 * minute);
            info.OBDInfo.Engine_RPM = rpm;
            Program.g_DataBase.saveLocationInfo(info);
        }
    }
}

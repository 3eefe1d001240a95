/*
 * Exercises the log and fault tabs of the main window. Logs and fault codes read from the
 * simulator are stored in the database, searches page through them and group them into trips, and
 * the exports write KML, Excel and CSV files that are parsed to check their contents. Some tests
 * seed the database directly through save, one record per minute after T0. Each record's latitude
 * grows by a thousandth per minute and its odometer by 29750 per minute, so the times, positions
 * and distances in the asserts can be traced. The dialogs field answers message boxes with OK and
 * gives each save dialog the name that export sets. waitMessage waits for a given box text and
 * then clears the record of texts shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DataStructure;
using GPSLog.Resources;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Message = GPSLog.Resources.Message;
using Xunit;
using static GPSLog.Tests.FrmDriver;

namespace GPSLog.Tests
{
    /// <summary>
    /// The log and fault tabs of the main window: reading the logs from the tracker simulator into
    /// the database, searching, paging and exporting them. They use Program's statics, so they run
    /// with the serial tests.
    /// </summary>
    [Collection("SerialPort")]
    public class LogTabTests : FrmTestBase
    {
        /// <summary>
        /// Base time for all seeded records; each record's time is its minute added to this, and
        /// the searches start here.
        /// </summary>
        private static readonly DateTime T0 = new DateTime(2026, 5, 1, 8, 0, 0);
        /// <summary>Answers the message boxes (OK) and the save dialogs (the file export names).</summary>
        private Dialogs dialogs;

        [Fact]
        public void LogRead_StopPausesAfterAChunk_ReadAgainStoresEveryRecord()
        {
            // The simulator holds 600 GPS records, enough that the stop below can land in the
            // middle of the read.
            using (TrackerLine line = new TrackerLine("--gps-records 600 --ids " + ids(dir)))
            using (dialogs = new Dialogs { Answer = DialogResult.OK })
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                // The first click starts the read; once at least one record is stored, the second
                // click stops it.
                click(frm, "butReadData_Click");
                until(() => stored("860000000000001") > 0);
                click(frm, "butReadData_Click");
                waitMessage(Message.ReadingDataStopped);
                // The stop takes effect after a chunk has been stored, so the count lies strictly
                // between 0 and 600.
                Assert.InRange(stored("860000000000001"), 1, 599);
                Assert.Equal((uint)stored("860000000000001"), frm._uintReadedGPSLogIndex);   // where the next read resumes
                Assert.True(line.Com.ReadingPlused);

                // Reading again resumes from that index, and exactly 600 stored records afterwards
                // means there are no gaps or duplicates.
                click(frm, "butReadData_Click");
                // While reading, the button's tooltip offers to stop; it switches back to offering
                // a start once the read completes.
                Assert.Equal(Common.StopReadData, field<ToolStripButton>(frm, "butReadData").ToolTipText);
                waitMessage(Message.ReadingDataComplete);
                Assert.Equal(600, stored("860000000000001"));
                Assert.Equal(Common.BeginReadData, field<ToolStripButton>(frm, "butReadData").ToolTipText);
            }
        }

        [Fact]
        public void Search_PagesOf10000Rows_TripsOfTheDevice_TripOnMap()
        {
            // A stop every 100 minutes ends a trip; 10001 records of 111 make two pages, the
            // second one record at 30 km/h.
            for (int m = 0; m <= 10000; m++)
                save("111", m, m % 100 == 0 && m > 0 ? 0 : 30);
            // A record of another IMEI inside the date range, which the IMEI filter must leave
            // out.
            save("222", 5, 30);
            using (TrackerLine line = new TrackerLine("--ids " + ids(dir)))
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                ToolStripComboBox imei = field<ToolStripComboBox>(frm, "cmbSearchIMEI");
                // The click fills the IMEI list from the database, and then the item whose Value
                // is 111 is chosen.
                click(frm, "cmbSearchIMEI_Click");
                imei.SelectedItem = imei.Items.Cast<FrmCommon.ComboBoxItem>().Single(i => (string)i.Value == "111");
                field<DateTimePicker>(frm, "dtpAfter").Value = T0;
                field<DateTimePicker>(frm, "dtpBefore").Value = T0.AddDays(7);
                DataGridView rows = field<DataGridView>(frm, "grvDataInfo");

                click(frm, "butSearch_Click");
                // Minutes 0 to 10000 make 10001 records, so page 1 holds 10000 rows and page 2
                // holds one.
                Assert.Equal(10000, shown(rows).Length);
                Assert.Equal("10001", field<TextBox>(frm, "txtTotal").Text);
                Assert.Equal("2", field<Label>(frm, "lblTotalPage").Text);
                click(frm, "btnNextPage_Click");
                // Page 2 holds only the minute-0 record, so rows are ordered newest first.
                Assert.Equal(new[] { T0.ToString("yyyy-MM-dd HH:mm:ss") }, shown(rows));
                Assert.Equal("2", field<Label>(frm, "lblCurrentPageIndex").Text);
                // The average is taken over the page's rows: the single row at 30 gives 30.0,
                // while page 1 also contains stops at speed 0.
                Assert.Equal("30.0", field<TextBox>(frm, "txtAverageSpeed").Text);   // of the page's rows
                click(frm, "butSearch_Click");   // a new search starts at page 1
                Assert.Equal("1", field<Label>(frm, "lblCurrentPageIndex").Text);
                Assert.Equal(10000, shown(rows).Length);
                click(frm, "btnNextPage_Click");
                click(frm, "btnLastPage_Click");
                // The only page led by minute 10000 is page 1, so this button leads back there
                // from page 2.
                Assert.Equal(T0.AddMinutes(10000).ToString("yyyy-MM-dd HH:mm:ss"), shown(rows)[0]);

                // Index 1 switches to trips; with the end at minute 250, the stops at minutes 100
                // and 200 split the range into three trips.
                field<ToolStripComboBox>(frm, "cmbSearchType").SelectedIndex = 1;
                field<DateTimePicker>(frm, "dtpBefore").Value = T0.AddMinutes(250);
                click(frm, "butSearch_Click");
                DataGridView trips = field<DataGridView>(frm, "grvTrip");
                Assert.Equal(3, shown(trips).Length);
                trips.Rows[1].Selected = true;
                // Double-clicking the selected second trip opens a FrmHistoryMap with that trip's
                // points.
                click(frm, "grvTrip_DoubleClick");
                FrmHistoryMap map = Application.OpenForms.OfType<FrmHistoryMap>().Single();
                // Minutes 101 to 199 give 199 − 101 + 1 = 99 points; the stop records at minutes
                // 100 and 200 are not part of the trip.
                Assert.Equal(99, map.LineAL.Count);
                Assert.All(map.LineAL, p => Assert.InRange(p.GpsInfo.GPSTime, T0.AddMinutes(101), T0.AddMinutes(199)));
            }
        }

        [Fact]
        public void Export_FoundLogToKmlExcelAndCsv_OBDColumns_TripKml()
        {
            // Two records for 111 at minutes 0 and 1, and one for 222 that the typed IMEI filter
            // must exclude.
            save("111", 0, 30);
            save("111", 1, 40);
            save("222", 1, 50);
            using (TrackerLine line = new TrackerLine("--model TC68CN --family 1"))
            {
                FrmCommon frm = open(line, BelvaTor.TC68CN);
                field<ToolStripComboBox>(frm, "cmbSearchIMEI").Text = "111";
                field<DateTimePicker>(frm, "dtpAfter").Value = T0;
                using (dialogs = new Dialogs { Answer = DialogResult.OK })
                {
                    // Each export gives the save dialog its file name and asserts that the file
                    // was written.
                    export(frm, "butExportToKML_Click", Path.Combine(dir, "log.kml"));
                    export(frm, "butExportToExcel_Click", Path.Combine(dir, "log.xls"));
                    export(frm, "butExportToCSV_Click", Path.Combine(dir, "log.csv"));
                    field<ToolStripComboBox>(frm, "cmbSearchType").SelectedIndex = 1;
                    export(frm, "butExportToKML_Click", Path.Combine(dir, "trip.kml"));
                    export(frm, "butExportToCSV_Click", Path.Combine(dir, "trip.csv"));
                }

                XNamespace kml = "http://earth.google.com/kml/2.1";
                string[] points = XDocument.Load(Path.Combine(dir, "log.kml")).Descendants(kml + "coordinates").Single().Value.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                // The points run newest first: minute 1 at latitude 22.501, then minute 0 at 22.5,
                // each written longitude first with ten decimals.
                Assert.Equal(new[] { "113.9000000000,22.5010000000,10", "113.9000000000,22.5000000000,10" }, points);
                // The two records form a single trip, so the trip KML holds one Placemark.
                Assert.Single(XDocument.Load(Path.Combine(dir, "trip.kml")).Descendants(kml + "Placemark"));
                // The odometer rises by 29750 from minute 0 to minute 1, which the trip CSV shows
                // as 29.75.
                Assert.Equal("29.75", File.ReadAllLines(Path.Combine(dir, "trip.csv"))[1].Split(',')[4]);   // km, as in the Excel export

                ISheet sheet;
                using (FileStream fs = File.OpenRead(Path.Combine(dir, "log.xls")))
                    sheet = new HSSFWorkbook(fs).GetSheet("history0");
                // Two data rows fit on the single history0 sheet.
                Assert.Equal(1, sheet.Workbook.NumberOfSheets);
                string[][] xls = Enumerable.Range(0, sheet.LastRowNum + 1).Select(r => sheet.GetRow(r).Cells.Select(c => c.StringCellValue).ToArray()).ToArray();
                string[][] csv = File.ReadAllLines(Path.Combine(dir, "log.csv"), System.Text.Encoding.Default).Select(l => l.Split(',')).ToArray();
                foreach (string[][] table in new[] { xls, csv })
                {
                    // A header and the two rows of 111; the 222 record is left out.
                    Assert.Equal(3, table.Length);
                    Assert.Equal("111", table[1][1]);
                    // Fuel consumption and pressure are kept in tenths.
                    Assert.Equal("4.5", table[1][Array.IndexOf(table[0], WinFormResource.Fuel_Consumption)]);
                    Assert.Equal("12.3", table[1][Array.IndexOf(table[0], WinFormResource.Fuel_Pressure)]);
                }
            }
        }

        [Fact]
        public void OBDSettings_AlarmsDiagnosticLimitsAndVinAreWrittenToTheDevice()
        {
            using (TrackerLine line = new TrackerLine("--model TC68EN --family 1"))
            {
                FrmCommon frm = open(line, BelvaTor.TC68EN);
                // A TC68EN shows the OBD and fault picture boxes, and the OBD page sits on the
                // main tab control.
                Assert.True(field<PictureBox>(frm, "pctOBD").Visible && field<PictureBox>(frm, "pctFault").Visible);
                Assert.Same(field<TabControl>(frm, "tabMain"), field<TabPage>(frm, "pagOBD").Parent);
                string[] names = { "numMaxRPM", "numMaintenanceRuntime", "numAutoEmission", "numLowFuel", "numFuelPressureHigh", "numShortBank1Low", "numVoltageLow" };
                // Days kept in seconds, a BCD digit pair, tenths, a signed byte.
                decimal[] values = { 4500, 3, 2.5m, 15, 3.5m, -5, 11.5m };
                // names and values are paired by index, so the two arrays must stay in the same
                // order.
                for (int i = 0; i < names.Length; i++)
                    field<NumericUpDown>(frm, names[i]).Value = values[i];
                field<CheckBox>(frm, "chkDiagnostic").Checked = true;
                field<TextBox>(frm, "txtVIN").Text = "1HGCM82633A004352";
                // The first two writes are only clicked; the final write waits until the command
                // queue is empty, which covers all three.
                click(frm, "btnWriteOBDAlarm_Click");
                click(frm, "btnWriteOBDDiagnostic_Click");
                write(frm, "btnWriteVIN_Click");
                foreach (string name in names)
                    field<NumericUpDown>(frm, name).Value = 0;
                field<CheckBox>(frm, "chkDiagnostic").Checked = false;
                field<TextBox>(frm, "txtVIN").Text = "";
                reread(frm);
                // After the reread, every box must hold its written value again, compared in
                // order.
                Assert.Equal(values, names.Select(n => field<NumericUpDown>(frm, n).Value));
                Assert.True(field<CheckBox>(frm, "chkDiagnostic").Checked);
                Assert.Equal("1HGCM82633A004352", field<TextBox>(frm, "txtVIN").Text);
            }
        }

        [Fact]
        public void FaultCodes_ReadIntoTheDatabase_SearchedExplainedAndExported()
        {
            // Program's car-code static gets a fresh ClsCarCode before the window is opened.
            Program.g_CarCode = new ClsCarCode();
            // The simulator holds five fault records for the read below.
            using (TrackerLine line = new TrackerLine("--model TC68EN --fault-records 5 --ids " + ids(dir)))
            using (dialogs = new Dialogs { Answer = DialogResult.OK })
            {
                FrmCommon frm = open(line, BelvaTor.TC68EN);
                click(frm, "btnReadOBDProblem_Click");
                waitMessage(Message.ReadingDataComplete);
                field<ToolStripComboBox>(frm, "cmbFaultSearchIMEI").Text = "860000000000001";
                field<DateTimePicker>(frm, "dtpFaultAfter").Value = new DateTime(2026, 1, 1);
                click(frm, "butFaultSearch_Click");
                DataGridView grid = field<DataGridView>(frm, "grvFault");
                Assert.Equal(5, shown(grid).Length);

                // The row is looked up by the code in column 4 rather than by position, so the
                // grid's order does not matter.
                int row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[4].Value == "P0301").Index;
                grid.Rows[row].Selected = true;
                string tip(int column)
                {
                    // Invokes the cell-click handler for the given column of the chosen row as a
                    // left click, then reads the text of the ToolTip's own window, which the
                    // handler fills.
                    typeof(FrmCommon).GetMethod("grvFault_CellMouseClick", Priv).Invoke(frm, new object[] { grid, new DataGridViewCellMouseEventArgs(column, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                    object window = typeof(ToolTip).GetField("tooltip_window", Priv).GetValue(field<ToolTip>(frm, "toolTip1"));
                    return ((Control)window).Text;
                }
                Assert.Equal("P0301 Cylinder 1 Misfire Detected", tip(4));
                // The detail lines are joined with CRLF; in the CSV export below, the line break
                // becomes a space.
                Assert.Equal("Count: 1\r\nEngine RPM: 1726 rpm", tip(5));

                export(frm, "butFaultExportToCSV_Click", Path.Combine(dir, "fault.csv"));
                export(frm, "btnFaultExportToExcel_Click", Path.Combine(dir, "fault.xls"));
                export(frm, "btnFaultExportToKML_Click", Path.Combine(dir, "fault.kml"));
                // Index 5 is the last line, after the header and the five fault rows.
                Assert.Contains("P0301,Count: 1 Engine RPM: 1726 rpm", File.ReadAllLines(Path.Combine(dir, "fault.csv"), System.Text.Encoding.Default)[5]);
                using (FileStream fs = File.OpenRead(Path.Combine(dir, "fault.xls")))
                    Assert.Equal("P0420", new HSSFWorkbook(fs).GetSheet("history0").GetRow(4).GetCell(4).StringCellValue);
                XNamespace kml = "http://earth.google.com/kml/2.1";
                string[] faults = XDocument.Load(Path.Combine(dir, "fault.kml")).Descendants(kml + "Placemark").Select(p => p.Element(kml + "Point").Element(kml + "coordinates").Value).ToArray();
                Assert.Equal(5, faults.Length);
                // One placemark per fault, its coordinates written longitude first.
                Assert.Contains("13.4050000000,52.5200000000,10", faults);
            }
        }

        /// <summary>The first column of the grid's rows.</summary>
        private static object[] shown(DataGridView grid)
        {
            // IsNewRow filters out the grid's blank editing row, so only data rows are counted.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value).ToArray();
        }

        /// <summary>Runs an export handler; the save dialog answers with the file.</summary>
        private void export(FrmCommon frm, string handler, string file)
        {
            // Dialogs types this name into the next save dialog once its queue of answers is
            // empty.
            dialogs.File = file;
            click(frm, handler);
            Assert.True(File.Exists(file), file);
        }

        private static int stored(string imei)
        {
            // Counts the records of the IMEI over the whole time range.
            return Program.g_DataBase.getLocationInfoRecord(DateTime.MinValue, DateTime.MaxValue, 1, imei, -1).Count;
        }

        private void save(string imei, int minute, double speed)
        {
            ClsLocationInfo info = new ClsLocationInfo();
            info.IMEIID = imei;
            info.GpsInfo.GPSTime = T0.AddMinutes(minute);
            info.GpsInfo.GPSValid = true;
            // Latitude grows by 0.001 per minute: minute 1 gives 22.501.
            info.GpsInfo.Latitude = 22.5 + minute / 1000.0;
            info.GpsInfo.Longitude = 113.9;
            info.GpsInfo.Speed = speed;
            // The odometer grows by 29750 per minute; even at minute 10000, 297500000 fits in an
            // int before the cast.
            info.Odometers = (uint)(29750 * minute);
            // Fuel consumption and pressure are stored in tenths: 45 is shown as 4.5 and 123 as
            // 12.3.
            info.OBDInfo.Fuel_Consumption = 45;
            info.OBDInfo.Fuel_Pressure = 123;
            Program.g_DataBase.saveLocationInfo(info);
        }

        private void waitMessage(string text)
        {
            // Waits up to a minute for the box text, and the assert fails if it never appeared.
            // Clearing afterwards keeps the next wait from matching an earlier box.
            until(() => dialogs.Shown.Contains(text));
            Assert.Contains(text, dialogs.Shown);
            dialogs.Shown.Clear();
        }
    }
}

/*
 * Windows form for an OBD tracker. It exports location records with OBD readings, or trip
 * summaries, from Program.g_DataBase to an Excel or CSV file. It also searches trips into grvTrip
 * and changes connection, upgrade, language and skin settings. Each export handler takes its
 * inputs from the date pickers, the IMEI combo and the search type, then pauses COM checking with
 * Program.ChangeComCheck(false) and queries the database. It raises Program.g_bolHasModalForm
 * while a SaveFileDialog is open, deletes any existing target, writes the rows and turns COM
 * checking back on. Settings handlers store their values in Program's static fields and save them
 * with Program.SaveModuleValueToXML, and several actions hand over to FrmCommon. Private helpers
 * write points or a track as KML and copy geofence entries between Program.g_GeoFence and a config
 * object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using DataStructure;
using GPSLog.Resources;
using System.IO.Ports;
using System.Xml.Serialization;
using ComboBoxItem = GPSLog.FrmCommon.ComboBoxItem;

namespace GPSLog
{
    public partial class FrmMainOBD : Form
    {
        public FrmMainOBD()
        {
            // InitializeComponent creates the controls, so it must run before any line that
            // touches cmbManaulCOM or the radio buttons.
            InitializeComponent();
            // The port list and the saved connection and upgrade options, as FrmCommon shows them.
            cmbManaulCOM.Items.AddRange(Program.g_strAllCOMNames);
            // Setting Checked raises CheckedChanged when the value changes, and
            // radManualSetDevice_CheckedChanged, if it handles that event, enables or disables the
            // port combo and selects its first item.
            radManualSetDevice.Checked = !Program.g_bolAutoCheckDeviceConnection;
            // Assigned after the Checked change above, so a reset to the first item by that
            // change's handler does not override the saved port name.
            cmbManaulCOM.Text = Program.g_strCOMName;
            // When this changes the value, radAutoUpdate_CheckedChanged, if attached, writes the
            // same value back to the Program field and saves the XML settings.
            radAutoUpdate.Checked = Program.g_bolAutoUpgradeSoftware;
        }

        /// <summary>
        /// 根据关键点经纬度信息，生成一个KML文件
        /// </summary>
        private void writeProbleKML(string filename, List<ClsOBDProblemInfo> proal)
        {
            FileStream fs = null;
            XmlTextWriter writer = null;
            // FileMode.Create makes a new file or truncates an existing one, and the writer takes
            // over the stream, so closing the writer at the end also closes the file.
            fs = new FileStream(filename, FileMode.Create);
            writer = new XmlTextWriter(fs, Encoding.UTF8);
            writer.WriteStartDocument();
            // Root kml element in the KML 2.1 namespace; each later WriteStartElement is matched
            // by a WriteEndElement, so any element added here must keep that nesting balanced.
            writer.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            writer.WriteStartElement("Document");
            writer.WriteStartElement("name");
            writer.WriteString("History Tracking");       
            writer.WriteEndElement();
            writer.WriteStartElement("open");
            writer.WriteString("1");
            writer.WriteEndElement();
            
            // Style with the id yellowLineGreenPoly and a line width of 4; the two end calls below
            // close LineStyle and then Style.
            writer.WriteStartElement("Style");
            writer.WriteAttributeString("id","yellowLineGreenPoly");
            writer.WriteStartElement("LineStyle");
            writer.WriteStartElement("color");
            writer.WriteString("7f00ffff");
            writer.WriteEndElement();
            writer.WriteStartElement("width");
            writer.WriteString("4");
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            // Each point is written as its own Placemark with a Point geometry. The two closing
            // calls after the loop then end Document and kml.
            foreach (ClsOBDProblemInfo pro in proal)
            {
                writer.WriteStartElement("Placemark");
                writer.WriteStartElement("Point");
                writer.WriteStartElement("coordinates");
                // Longitude comes first, then latitude, then a fixed altitude of 10, each with ten
                // decimals; longitude 113.5 and latitude 22.25 give
                // 113.5000000000,22.2500000000,10 followed by CRLF.
                writer.WriteString(pro.Longitude.ToString("0.0000000000") + "," + pro.Latitude.ToString("0.0000000000") + ",10\r\n");
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.WriteEndElement();
            // WriteEndDocument closes any element still open, and Close flushes the writer and
            // releases the file.
            writer.WriteEndDocument();
            writer.Close();

        }
        /// <summary>
        /// 根据关键点经纬度信息，生成一个KML文件
        /// </summary>
        private void writeKML(string filename, List<ClsLocationInfo> trackinfoal)
        {
            FileStream fs = null;
            XmlTextWriter writer = null;
            // Opened the same way as in writeProbleKML: a new or truncated file whose stream is
            // closed together with the writer.
            fs = new FileStream(filename, FileMode.Create);
            writer = new XmlTextWriter(fs, Encoding.UTF8);
            writer.WriteStartDocument();
            writer.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            writer.WriteStartElement("Document");
            writer.WriteStartElement("name");
            writer.WriteString("History Tracking");       
            writer.WriteEndElement();
            writer.WriteStartElement("open");
            writer.WriteString("1");
            writer.WriteEndElement();
            
            writer.WriteStartElement("Style");
            writer.WriteAttributeString("id","yellowLineGreenPoly");
            writer.WriteStartElement("LineStyle");
            writer.WriteStartElement("color");
            writer.WriteString("7f00ffff");
            writer.WriteEndElement();
            writer.WriteStartElement("width");
            writer.WriteString("4");
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            // A single Placemark holds the whole track as one LineString, and it points at the
            // style above through styleUrl #yellowLineGreenPoly.
            writer.WriteStartElement("Placemark");
            writer.WriteStartElement("Name");
            writer.WriteString("Line");
            writer.WriteEndElement();
            writer.WriteStartElement("styleUrl");
            writer.WriteString("#yellowLineGreenPoly");
            writer.WriteEndElement();
            writer.WriteStartElement("LineString");
            // tessellate 1 lets the line follow the terrain, and relativeToGround counts the
            // altitude of 10 written with each point from the ground.
            writer.WriteStartElement("tessellate");
            writer.WriteString("1");
            writer.WriteEndElement();
            writer.WriteStartElement("altitudeMode");
            writer.WriteString("relativeToGround");
            writer.WriteEndElement();
            writer.WriteStartElement("coordinates");
            // Every point goes into the one coordinates text in list order, as
            // longitude,latitude,10 and a CRLF; an empty list leaves the element empty.
            for (int i = 0; i < trackinfoal.Count; i++)
                writer.WriteString(trackinfoal[i].GpsInfo.Longitude.ToString("0.0000000000") + "," + trackinfoal[i].GpsInfo.Latitude.ToString("0.0000000000") + ",10\r\n");
            // These five end calls close coordinates, LineString, Placemark, Document and kml, in
            // that order.
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();

        }
        private void butExportToExcel_Click(object sender, EventArgs e)
        {
            // COM checking is paused before the database query and the file dialog.
            Program.ChangeComCheck(false);
            // The two pickers give the time window for both the location and the trip queries.
            DateTime after = dtpAfter.Value;
            DateTime before = dtpBefore.Value;
            string imei;
            // Search-type index 0 exports location records with OBD readings, and any other index
            // exports trips for a single IMEI.
            if (cmbSearchType.SelectedIndex == 0)
            {

                imei = "";
                // A selected item supplies its Value and otherwise the typed text is used, so the
                // IMEI can be empty here; unlike the trip branch, this branch still runs the query
                // with it.
                if (cmbSearchIMEI.SelectedItem != null)
                {
                    imei = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                }
                else
                {
                    imei = cmbSearchIMEI.Text;
                }


                // The arguments 1 and -1 are passed as they stand. A null result is reported as a
                // database read error, and an empty list as no matching data.
                List<ClsLocationInfo> _trackinfoal = Program.g_DataBase.getLocationInfoRecord(after, before, 1, imei, -1);
                if (_trackinfoal != null)
                {
                    if (_trackinfoal.Count > 0)
                    {
                        // The flag is raised while the save dialog is open. It is lowered again
                        // after the block, which also covers a cancelled dialog whose FileName
                        // stays empty.
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog dia = new SaveFileDialog();
                        dia.Filter = GPSLog.Resources.WinFormResource.ExcelFile + "|*.xls";
                        dia.Title = GPSLog.Resources.WinFormResource.ExportToExcel;
                        // The DialogResult is not read; only an empty FileName counts as a cancel.
                        dia.ShowDialog();
                        if (dia.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            // An existing target is deleted first, so the export always starts
                            // from a new file. If the delete fails (for example, the file is open
                            // elsewhere), the handler resumes COM checking and returns early.
                            if (File.Exists(dia.FileName))
                            {
                                try
                                {
                                    File.Delete(dia.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(GPSLog.Resources.WinFormResource.FileUsingNow, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Program.ChangeComCheck(true);
                                    return;
                                }
                            }

                            // Number of 65534-row chunks, rounded up: 65534 rows give 1 chunk and
                            // 65535 rows give 2.
                            int _intTotalTables = _trackinfoal.Count % 65534 == 0 ? _trackinfoal.Count / 65534 : _trackinfoal.Count / 65534 + 1;

                            // Every chunk is passed to DataTableToExcel with the same file name,
                            // which adds it to the file as a sheet of its own.
                            for (int tableIndex = 0; tableIndex < _intTotalTables; tableIndex++)
                            {
                                // Each chunk gets its own table, named history0, history1 and so
                                // on, with the same twenty columns in the same order as the row
                                // values below.
                                DataTable _tempTable = new DataTable("history" + tableIndex.ToString());
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.GPSTime);
                                _tempTable.Columns.Add("IMEI");
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.Latitude);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.Longitude);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.Speed);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.Altitude);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.Event);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.Odometers);

                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.EngineRPM);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.Identifications);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.Coolant_Temperature);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.Fuel_Consumption);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.Intake_Air_Temperature);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.Fuel_Pressure);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.Air_Pressure);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.InAir_Pressure);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.Air_Flow);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.Throttle_Position);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.Single_Odometers);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.Fuel_Left);

                                // Rows run from tableIndex*65534 up to the smaller of
                                // (tableIndex+1)*65534 and Count; with 70000 rows, chunk 0 takes
                                // rows 0 to 65533 and chunk 1 takes rows 65534 to 69999.
                                for (int i = tableIndex * 65534; i < ((tableIndex + 1) * 65534 > _trackinfoal.Count ? _trackinfoal.Count : (tableIndex + 1) * 65534); i++)
                                {
                                    // OBD fields equal to 255 or 65535 are shown as "-", and so is
                                    // Single_Odometers from 2147483647 up. Fuel_Consumption and
                                    // Fuel_Pressure are divided by 10 (123 gives 12.3), Odometers
                                    // by 1000 (12345 gives 12.345), and Fuel_Left gets a percent
                                    // sign.
                                    ClsLocationInfo info = _trackinfoal[i];
                                    // Values are added as strings in column order, with latitude
                                    // and longitude rounded to six decimals and speed to two.
                                    _tempTable.Rows.Add(
                                        info.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                        info.IMEIID,
                                        info.GpsInfo.Latitude.ToString("0.000000"),
                                        info.GpsInfo.Longitude.ToString("0.000000"),
                                        info.GpsInfo.Speed.ToString("0.00"),
                                        info.GpsInfo.Alititude.ToString(),
                                        Program.getAlarmStringFromAlarmType(info.DeviceState.Alarm),
                                        (((float)info.Odometers) / 1000).ToString("0.000"),

                                        info.OBDInfo.Engine_RPM == 65535 ? "-" : info.OBDInfo.Engine_RPM.ToString(),
                                        info.OBDInfo.Identifications == 255 ? "-" : info.OBDInfo.Identifications.ToString(),
                                        info.OBDInfo.Coolant_Temperature == 255 ? "-" : info.OBDInfo.Coolant_Temperature.ToString(),
                                        info.OBDInfo.Fuel_Consumption == 65535 ? "-" : (Convert.ToSingle(info.OBDInfo.Fuel_Consumption) / 10).ToString("0.0"),
                                        info.OBDInfo.Intake_Air_Temperature == 255 ? "-" : info.OBDInfo.Intake_Air_Temperature.ToString(),
                                        info.OBDInfo.Fuel_Pressure == 65535 ? "-" : (Convert.ToSingle(info.OBDInfo.Fuel_Pressure) / 10).ToString("0.0"),
                                        info.OBDInfo.Air_Pressure == 255 ? "-" : info.OBDInfo.Air_Pressure.ToString(),
                                        info.OBDInfo.InAir_Pressure == 255 ? "-" : info.OBDInfo.InAir_Pressure.ToString(),
                                        info.OBDInfo.Air_Flow == 255 ? "-" : info.OBDInfo.Air_Flow.ToString(),
                                        info.OBDInfo.Throttle_Position == 255 ? "-" : info.OBDInfo.Throttle_Position.ToString(),
                                        info.OBDInfo.Single_Odometers >= 2147483647u ? "-" : info.OBDInfo.Single_Odometers.ToString(),
                                        info.OBDInfo.Fuel_Left == 255 ? "-" : info.OBDInfo.Fuel_Left.ToString() + "%"
                                        );
                                }
                                //导出到EXCEL。
                                Winston.JExcel.DataTableToExcel(_tempTable, dia.FileName);
                            }
                        }

                        Program.g_bolHasModalForm = false;
                    }
                    else
                    {
                        Program.MessageBoxShow(GPSLog.Resources.WinFormResource.NoDataMatchSelection, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                }
                else
                {
                    Program.MessageBoxShow(GPSLog.Resources.WinFormResource.ReadingDBError, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                imei = "";
                if (cmbSearchIMEI.SelectedItem != null)
                {
                    imei = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                }
                else
                {
                    imei = cmbSearchIMEI.Text;
                }

                // Trips need an IMEI: an empty one only shows MustSelectOne, and nothing is
                // queried or written.
                if (imei != "")
                {
                    // Search-type index 1 passes 0 as the third argument, and every other non-zero
                    // index passes 1.
                    List<ClsTripInfo> _tripinfoal = Program.g_DataBase.getTripInfo(after, before, cmbSearchType.SelectedIndex == 1 ? 0 : 1, imei);
                    // Only a null result stops this export; an empty trip list still opens the
                    // save dialog.
                    if (_tripinfoal != null)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog dia = new SaveFileDialog();
                        dia.Filter = GPSLog.Resources.WinFormResource.ExcelFile + "|*.xls";
                        dia.Title = GPSLog.Resources.WinFormResource.ExportToExcel;
                        dia.ShowDialog();
                        if (dia.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (File.Exists(dia.FileName))
                            {
                                try
                                {
                                    File.Delete(dia.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(GPSLog.Resources.WinFormResource.FileUsingNow, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Program.ChangeComCheck(true);
                                    return;
                                }
                            }

                            // Count/65534 is the index of the last chunk, so the loop below runs
                            // Count/65534+1 times; 100 trips give a single chunk with index 0.
                            int _intTotalTables = _tripinfoal.Count / 65534;

                            for (int tableIndex = 0; tableIndex <= _intTotalTables; tableIndex++)
                            {
                                // Trip tables have six columns, matching the six values added for
                                // each row below.
                                DataTable _tempTable = new DataTable("history" + tableIndex.ToString());
                                _tempTable.Columns.Add("IMEI");
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.BeginTime);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.EndTime);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.TimeSpan);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.Odometers);
                                _tempTable.Columns.Add(GPSLog.Resources.WinFormResource.AverageSpeed);

                                // The upper bound is capped at Count, so each chunk holds at most
                                // 65534 rows and the last chunk holds only what is left.
                                for (int i = tableIndex * 65534; i < ((tableIndex + 1) * 65534 > _tripinfoal.Count ? _tripinfoal.Count : (tableIndex + 1) * 65534); i++)
                                {
                                    ClsTripInfo info = _tripinfoal[i];
                                    // Duration is EndTime minus BeginTime in TimeSpan's default
                                    // format, for example 01:30:00 for ninety minutes. Distance is
                                    // the odometer difference divided by 1000 with default float
                                    // formatting, so 2500 gives 2.5.
                                    _tempTable.Rows.Add(
                                        info.IMEI,
                                        info.BeginTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                        info.EndTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                        (info.EndTime - info.BeginTime).ToString(),
                                        (((float)(info.EndOdometers - info.BeginOdometers)) / 1000).ToString(),
                                        info.AverageSpeed.ToString("0.0"));
                                }
                                //导出到EXCEL。
                                Winston.JExcel.DataTableToExcel(_tempTable, dia.FileName);
                            }
                        }

                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                {
                    Program.MessageBoxShow(GPSLog.Resources.Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            // COM checking was paused at the start of the export and is resumed here. The early
            // returns taken after a failed delete resume it themselves.
            Program.ChangeComCheck(true);
        }

        private void butExportToCSV_Click(object sender, EventArgs e)
        {
            Program.ChangeComCheck(false);
            DateTime after = dtpAfter.Value;
            DateTime before = dtpBefore.Value;
            string imei;
            if (cmbSearchType.SelectedIndex == 0)
            {
                imei = "";
                if (cmbSearchIMEI.SelectedItem != null)
                {
                    imei = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                }
                else
                {
                    imei = cmbSearchIMEI.Text;
                }
                // Same query and null or empty checks as the Excel export, so the two exports
                // select the same rows for the same inputs.
                List<ClsLocationInfo> _trackinfoal = Program.g_DataBase.getLocationInfoRecord(after, before, 1, imei, -1);
                if (_trackinfoal != null)
                {
                    if (_trackinfoal.Count > 0)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog dia = new SaveFileDialog();
                        dia.Filter = GPSLog.Resources.WinFormResource.CSVFile + "|*.csv";
                        dia.Title = GPSLog.Resources.WinFormResource.ExportToCSV;
                        dia.ShowDialog();
                        if (dia.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (File.Exists(dia.FileName))
                            {
                                try
                                {
                                    File.Delete(dia.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(GPSLog.Resources.WinFormResource.FileUsingNow, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Program.ChangeComCheck(true);
                                    return;
                                }
                            }

                            StreamWriter sw;
                            // false overwrites rather than appends, although any old file has
                            // already been deleted. Encoding.Default writes the text in the
                            // platform's default encoding rather than UTF-8.
                            sw = new StreamWriter(dia.FileName, false, Encoding.Default);
                            // The header line holds the same twenty column titles, in the same
                            // order, as the Excel location export, joined by commas.
                            sw.WriteLine(GPSLog.Resources.WinFormResource.GPSTime +
                                         ",IMEI," + GPSLog.Resources.WinFormResource.Latitude +
                                         "," + GPSLog.Resources.WinFormResource.Longitude +
                                         "," + GPSLog.Resources.WinFormResource.Speed +
                                         "," + GPSLog.Resources.WinFormResource.Altitude +
                                         "," + GPSLog.Resources.WinFormResource.Event +
                                         "," + GPSLog.Resources.WinFormResource.Odometers +
                                         "," + GPSLog.Resources.WinFormResource.EngineRPM +
                                         "," + GPSLog.Resources.WinFormResource.Identifications +
                                         "," + GPSLog.Resources.WinFormResource.Coolant_Temperature +
                                         "," + GPSLog.Resources.WinFormResource.Fuel_Consumption +
                                         "," + GPSLog.Resources.WinFormResource.Intake_Air_Temperature +
                                         "," + GPSLog.Resources.WinFormResource.Fuel_Pressure +
                                         "," + GPSLog.Resources.WinFormResource.Air_Pressure +
                                         "," + GPSLog.Resources.WinFormResource.InAir_Pressure +
                                         "," + GPSLog.Resources.WinFormResource.Air_Flow +
                                         "," + GPSLog.Resources.WinFormResource.Throttle_Position +
                                         "," + GPSLog.Resources.WinFormResource.Single_Odometers +
                                         "," + GPSLog.Resources.WinFormResource.Fuel_Left);
                                         
                            for (int i = 0; i < _trackinfoal.Count; i++)
                            {
                                ClsLocationInfo info = _trackinfoal[i];
                                // Each line follows the header order and uses the same rounding,
                                // scaling and "-" rules as the Excel rows.
                                sw.WriteLine(info.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss") +
                                    "," + info.IMEIID +
                                    "," + info.GpsInfo.Latitude.ToString("0.000000") +
                                    "," + info.GpsInfo.Longitude.ToString("0.000000") +
                                    "," + info.GpsInfo.Speed.ToString("0.00") +
                                    "," + info.GpsInfo.Alititude +
                                    "," + Program.getAlarmStringFromAlarmType(info.DeviceState.Alarm) +
                                    "," + (((float)info.Odometers) / 1000).ToString("0.000") + 
                                    "," + (info.OBDInfo.Engine_RPM == 65535 ? "-" : info.OBDInfo.Engine_RPM.ToString()) +
                                    "," + (info.OBDInfo.Identifications == 255 ? "-" : info.OBDInfo.Identifications.ToString()) +
                                    "," + (info.OBDInfo.Coolant_Temperature == 255 ? "-" : info.OBDInfo.Coolant_Temperature.ToString()) +
                                    "," + (info.OBDInfo.Fuel_Consumption == 65535 ? "-" : (Convert.ToSingle(info.OBDInfo.Fuel_Consumption) / 10).ToString("0.0")) +
                                    "," + (info.OBDInfo.Intake_Air_Temperature == 255 ? "-" : info.OBDInfo.Intake_Air_Temperature.ToString()) +
                                    "," + (info.OBDInfo.Fuel_Pressure == 65535 ? "-" : (Convert.ToSingle(info.OBDInfo.Fuel_Pressure) / 10).ToString("0.0")) +
                                    "," + (info.OBDInfo.Air_Pressure == 255 ? "-" : info.OBDInfo.Air_Pressure.ToString()) +
                                    "," + (info.OBDInfo.InAir_Pressure == 255 ? "-" : info.OBDInfo.InAir_Pressure.ToString()) +
                                    "," + (info.OBDInfo.Air_Flow == 255 ? "-" : info.OBDInfo.Air_Flow.ToString()) +
                                    "," + (info.OBDInfo.Throttle_Position == 255 ? "-" : info.OBDInfo.Throttle_Position.ToString()) +
                                    "," + (info.OBDInfo.Single_Odometers >= 2147483647u ? "-" : info.OBDInfo.Single_Odometers.ToString()) +
                                    "," + (info.OBDInfo.Fuel_Left == 255 ? "-" : info.OBDInfo.Fuel_Left.ToString() + "%"));
                                // Flushes after rows 0, 10, 20 and so on, so a long export reaches
                                // the file in steps of ten rows.
                                if (i % 10 == 0) sw.Flush();
                            }
                            // This final flush writes the rows after the last multiple of ten, and
                            // Close then releases the file.
                            sw.Flush();
                            sw.Close();
                        }

                        Program.g_bolHasModalForm = false;
                    }
                    else
                    {
                        Program.MessageBoxShow(GPSLog.Resources.WinFormResource.NoDataMatchSelection, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    Program.MessageBoxShow(GPSLog.Resources.WinFormResource.ReadingDBError, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                imei = "";
                if (cmbSearchIMEI.SelectedItem != null)
                {
                    imei = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                }
                else
                {
                    imei = cmbSearchIMEI.Text;
                }
                if (imei != "")
                {
                    List<ClsTripInfo> _tripinfoal = Program.g_DataBase.getTripInfo(after, before, cmbSearchType.SelectedIndex == 1 ? 0 : 1, imei);
                    if (_tripinfoal != null)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog dia = new SaveFileDialog();
                        dia.Filter = GPSLog.Resources.WinFormResource.CSVFile + "|*.csv";
                        dia.Title = GPSLog.Resources.WinFormResource.ExportToCSV;
                        dia.ShowDialog();
                        if (dia.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (File.Exists(dia.FileName))
                            {
                                try
                                {
                                    File.Delete(dia.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(GPSLog.Resources.WinFormResource.FileUsingNow, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Program.ChangeComCheck(true);
                                    return;
                                }
                            }

                            StreamWriter sw;
                            sw = new StreamWriter(dia.FileName, false, Encoding.Default);
                            // The trip header has six titles, in the same order as the Excel trip
                            // columns.
                            sw.WriteLine("IMEI," + GPSLog.Resources.WinFormResource.BeginTime +
                                         "," + GPSLog.Resources.WinFormResource.EndTime +
                                         "," + GPSLog.Resources.WinFormResource.TimeSpan +
                                         "," + GPSLog.Resources.WinFormResource.Odometers +
                                         "," + GPSLog.Resources.WinFormResource.AverageSpeed);
                            for (int i = 0; i < _tripinfoal.Count; i++)
                            {
                                ClsTripInfo info = _tripinfoal[i];
                                // Each trip becomes one line with the same six values and formats
                                // as the Excel trip rows.
                                sw.WriteLine(info.IMEI + "," + (
                                     info.BeginTime.ToString("yyyy-MM-dd HH:mm:ss") +
                                    "," + info.EndTime.ToString("yyyy-MM-dd HH:mm:ss") +
                                    "," + (info.EndTime - info.BeginTime).ToString() +
                                    "," + (((float)(info.EndOdometers - info.BeginOdometers)) / 1000).ToString() +
                                    "," + info.AverageSpeed.ToString("0.0")));
                                if (i % 10 == 0) sw.Flush();
                            }
                            sw.Flush();
                            sw.Close();
                        }

                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                {
                    Program.MessageBoxShow(GPSLog.Resources.Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            // Resumes COM checking on the normal way out; the paths that fail to delete the old
            // file resume it before returning.
            Program.ChangeComCheck(true);
        }


        private void grvTrip_DoubleClick(object sender, EventArgs e)
        {
            FrmCommon.showTripOnMap(grvTrip, this);
        }

        /// <summary>
        /// The route search fills grvTrip as FrmCommon's search does; this window has no grid for
        /// the data search.
        /// </summary>
        private void butSearch_Click(object sender, EventArgs e)
        {
            // The grid is cleared before the type check, so a search with type index 0 leaves it
            // empty.
            grvTrip.Rows.Clear();
            if (cmbSearchType.SelectedIndex != 0)
                FrmCommon.searchTrips(grvTrip, cmbSearchIMEI.SelectedItem, cmbSearchIMEI.Text, dtpAfter.Value, dtpBefore.Value, cmbSearchType.SelectedIndex);
        }

        private void cmbSearchIMEI_Click(object sender, EventArgs e)
        {
            FrmCommon.fillIMEIItems(cmbSearchIMEI.Items);
        }
     

        private void FrmMainOBD_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void FrmMainOBD_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl or Alt with L toggles the language: en-US becomes zh-CN, and any other value
            // becomes en-US.
            if ((e.Control || e.Alt) && e.KeyCode == Keys.L)
            {
                if (Program.g_strLanguage == "en-US")
                    Program.g_strLanguage = "zh-CN";
                else
                    Program.g_strLanguage = "en-US";
                // Only the setting changes and a message is shown; this handler reapplies no text
                // to the open form.
                Program.MessageBoxShow(GPSLog.Resources.Message.LangaugeChanged, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
            else if ((e.Control || e.Alt) && e.KeyCode == Keys.S)
            {
                // The skin number cycles 0, 1, 2, 3, 4 and back to 0: at 3 it becomes 4, and any
                // value above 3 returns to 0.
                if (Program.g_intskin > 3) Program.g_intskin = 0; else Program.g_intskin++;
                // The new skin is applied to this form first, then saved with the other module
                // values before the restart question.
                loadSkin();
                Program.SaveModuleValueToXML();
                if (Program.MessageBoxShow(GPSLog.Resources.Message.SkinChanged, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process proc = new Process();
                    // On Yes, DeviceManager.exe is started from the startup folder through the
                    // shell, and then this process is killed. Kill ends it at once, without
                    // closing forms, so the start must come first.
                    ProcessStartInfo info = new ProcessStartInfo(Path.Combine(Application.StartupPath, "DeviceManager.exe"));
                    info.UseShellExecute = true;
                    proc.StartInfo = info;
                    proc.Start();
                    Process.GetCurrentProcess().Kill();
                }


            }

        }

        /// <summary>
        /// Gives the skin engine the skin file of Program.g_intskin (Skins\N.ssk beside the
        /// program), as FrmCommon does.
        /// </summary>
        private void loadSkin()
        {
            this.skinEngine1.SkinFile = Application.StartupPath + "\\Skins\\" + Program.g_intskin.ToString() + ".ssk";
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            FrmCommon.OnlineUpgrade(true);
        }

     

        private void radAutoCheckDevice_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Auto mode sets the flag and hands over to Program.autoCheckDevice, and manual mode
            // opens the chosen port at 115200 baud.
            if (radAutoCheckDevice.Checked)
            {
                Program.g_bolAutoCheckDeviceConnection = true;
                Program.autoCheckDevice();
            }
            else
            {
               
                Program.g_bolAutoCheckDeviceConnection = false;
                // The port name is stored and the settings are read only when the port opens. On
                // failure, g_strCOMName keeps its old value and a message is shown.
                if (Program.IniGPSLogCOM(cmbManaulCOM.Text, 115200))
                {
                    Program.g_strCOMName = cmbManaulCOM.Text;
                    Program.readAllSettings();
                }
                else
                {
                    Program.MessageBoxShow(GPSLog.Resources.Message.OpenPortFailed, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            // Runs on every path, including a failed port open, so the auto-check flag chosen
            // above is saved either way.
            Program.SaveModuleValueToXML();
        }

        private void radManualSetDevice_CheckedChanged(object sender, EventArgs e)
        {
            // The port combo can be used only in manual mode.
            if (radManualSetDevice.Checked) cmbManaulCOM.Enabled = true; else cmbManaulCOM.Enabled = false;
            // Every toggle, in either direction, moves the selection back to the first port when
            // the list has any.
            if (cmbManaulCOM.Items.Count > 0) cmbManaulCOM.SelectedIndex = 0;
        }

        private void radAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // radNoNeedAutoUpdate_CheckedChanged stores the negation of its own state, so the two
            // handlers store the same value when exactly one of the buttons is checked.
            Program.g_bolAutoUpgradeSoftware = radAutoUpdate.Checked;
            Program.SaveModuleValueToXML();
        }

        private void radNoNeedAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            Program.g_bolAutoUpgradeSoftware = !radNoNeedAutoUpdate.Checked;
            Program.SaveModuleValueToXML();
        }

     

        private void writeGEOFence(int index, System.Configuration.MyConfig.ClsConfig config)
        {
            // A null config writes nothing.
            if (config != null)
            {
                // Each fence has its own section, GEOFence0, GEOFence1 and so on, with the same
                // five keys that readGeoFence reads.
                string _strGroup = "GEOFence" + index.ToString();

                // Values are written with ToString in the current culture, which the Convert calls
                // in readGeoFence also use when parsing them.
                config.Write(_strGroup, "InAlarm", Program.g_GeoFence[index].InAlarm.ToString());
                config.Write(_strGroup, "OutAlarm", Program.g_GeoFence[index].OutAlarm.ToString());
                config.Write(_strGroup, "Latitude", Program.g_GeoFence[index].Latitude.ToString());
                config.Write(_strGroup, "Longitude", Program.g_GeoFence[index].Longitude.ToString());
                config.Write(_strGroup, "Radius", Program.g_GeoFence[index].Radius.ToString());
            }
        }

        private void GPRSAuthChanged(object b, EventArgs e)
        {
            // While g_frmCommon._readingdata is set, a change does not call doGPRSAuth; only
            // changes made outside that state reach it.
            if(!Program.g_frmCommon._readingdata)Program.g_frmCommon.doGPRSAuth();
        }

        private void SMSAuthChanged(object b, EventArgs e)
        {
            // Same guard as GPRSAuthChanged: doSMSAuth is skipped while _readingdata is set.
            if (!Program.g_frmCommon._readingdata)Program.g_frmCommon.doSMSAuth();
        }

        private void BuzzerAuthChanged(object b, EventArgs e)
        {
            // Same guard again: doBuzzerAuth is skipped while _readingdata is set.
            if (!Program.g_frmCommon._readingdata)Program.g_frmCommon.doBuzzerAuth();
        }

      



        private void readGeoFence(int index, System.Configuration.MyConfig.ClsConfig config)
        {
            // A null config leaves the fence at index unchanged.
            if (config != null)
            {
                string _strGroup = "GEOFence" + index.ToString();

                // The defaults passed to Read are False and 0, so a section that returns them
                // gives a fence with both alarms off, at 0,0, with radius 0.
                Program.g_GeoFence[index].InAlarm = Convert.ToBoolean(config.Read(_strGroup, "InAlarm", "False"));
                Program.g_GeoFence[index].OutAlarm = Convert.ToBoolean(config.Read(_strGroup, "OutAlarm", "False"));
                Program.g_GeoFence[index].Latitude = Convert.ToDouble(config.Read(_strGroup, "Latitude", "0"));
                Program.g_GeoFence[index].Longitude = Convert.ToDouble(config.Read(_strGroup, "Longitude", "0"));
                // Convert.ToUInt32 throws on a negative or non-numeric radius, and
                // Convert.ToBoolean throws on any text other than True or False in any letter
                // case.
                Program.g_GeoFence[index].Radius = Convert.ToUInt32(config.Read(_strGroup, "Radius", "0"));
            }
        }
    }
}

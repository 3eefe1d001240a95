/*
 * Exports stored GPS history from this form, either as KML documents (Google Earth style) or as
 * Excel tables. Three KML writers share one skeleton built with XmlTextWriter: a kml root, a
 * Document with a name, an open flag and one line Style, and then Placemarks. The export button
 * handler first halts the COM checking on Program, then reads the date pickers and IMEI combo and
 * queries Program.g_DataBase for location records or trip summaries. It then asks for a file name
 * and removes any existing file. Rows go into DataTables of at most 65534 rows, and each table is
 * passed to JExcel.DataTableToExcel with the same file name. Program.resumeComCheck runs before
 * the handler returns, including the early return when an existing file cannot be deleted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using System.Resources;

using System.Diagnostics;
using DataStructure;
using Galvovo;
using GPSLog.Resources;
using Message = GPSLog.Resources.Message;
using Winston;
using System.IO;

using System.Xml;

namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Writes one Placemark per trip, each holding a LineString whose points are read from the
        /// database for that trip's time range and IMEI. As a result there is one database query
        /// per trip. Every Placemark points through styleUrl at the single Style defined once in
        /// the Document.
        /// </summary>
        private void writeTripKML(string filename, List<ClsTripInfo> tripal)
        {
            // FileMode.Create truncates an existing file of the same name rather than appending to
            // it.
            FileStream fs = new FileStream(filename, FileMode.Create);
            // No Formatting is set, so the XML comes out without indentation; the only line breaks
            // are the \r\n written after each track coordinate.
            XmlTextWriter writer = new XmlTextWriter(fs, Encoding.UTF8);
            writer.WriteStartDocument();

            //kml节点
            writer.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            // Document节点_______________________________________________________
            writer.WriteStartElement("Document");
            // Child elements are started without a namespace argument, so they stay under the
            // default KML namespace declared on the kml root.
            writer.WriteStartElement("name");
            writer.WriteString("History Tracking");
            writer.WriteEndElement();
            writer.WriteStartElement("open");
            writer.WriteString("1");
            writer.WriteEndElement();
            // The id given here is what the "#yellowLineGreenPoly" styleUrl in each Placemark
            // refers to, so the two strings must change together.
            writer.WriteStartElement("Style");
            writer.WriteAttributeString("id", "yellowLineGreenPoly");
            writer.WriteStartElement("LineStyle");
            writer.WriteStartElement("color");
            // KML colours are hex in aabbggrr order, so 7f gives about half opacity, with blue 00
            // and green and red ff.
            writer.WriteString("7f00ffff");
            writer.WriteEndElement();
            // The line width is written as a plain count of pixels.
            writer.WriteStartElement("width");
            writer.WriteString("4");
            writer.WriteEndElement();
            //结束LineStyle
            writer.WriteEndElement();
            //结束Style
            writer.WriteEndElement();
            // Placemark节点_______________________________________________________
            foreach (ClsTripInfo t in tripal)
            {
                // Every Placemark is named "Line" and shares the same style, so trips are not told
                // apart by label or colour in the output.
                writer.WriteStartElement("Placemark");

                writer.WriteStartElement("Name");
                writer.WriteString("Line");
                writer.WriteEndElement();
                // A leading '#' refers to a Style with that id inside this same document.
                writer.WriteStartElement("styleUrl");
                writer.WriteString("#yellowLineGreenPoly");
                writer.WriteEndElement();

                // LineString节点______________________________________________
                writer.WriteStartElement("LineString");
                // tessellate 1 lets the line follow the terrain. The altitudeMode below makes the
                // third coordinate value a height above ground, here 10.
                writer.WriteStartElement("tessellate");
                writer.WriteString("1");
                writer.WriteEndElement();
                writer.WriteStartElement("altitudeMode");
                writer.WriteString("relativeToGround");
                writer.WriteEndElement();
                // All points go into one coordinates element as "longitude,latitude,altitude"
                // tuples, separated by line breaks.
                writer.WriteStartElement("coordinates");
                List<ClsLocationInfo> trackinfoal;
                // The query uses the trip's own BeginTime, EndTime and IMEI, together with the
                // fixed arguments 1 and 3. Only the GpsInfo longitude and latitude of each
                // returned record are used.
                trackinfoal = Program.g_DataBase.getLocationInfoRecord(t.BeginTime, t.EndTime, 1, t.IMEI, 3);
                // Longitude comes first, as KML requires, with ten decimals. For example,
                // longitude 113.5 and latitude 22.25 give "113.5000000000,22.2500000000,10".
                for (int i = 0; i < trackinfoal.Count; i++)
                    writer.WriteString(trackinfoal[i].GpsInfo.Longitude.ToString("0.0000000000") + "," + trackinfoal[i].GpsInfo.Latitude.ToString("0.0000000000") + ",10\r\n");
                writer.WriteEndElement();
                //结束LineString____________________________________________ 
                writer.WriteEndElement();

                //结束Placemark节点
                writer.WriteEndElement();
                //结束Document节点
            }
            // Closes the Document element after all trip Placemarks have been written.
            writer.WriteEndElement();
            //结束kml节点
            writer.WriteEndElement();
            //结束一个XML文档
            writer.WriteEndDocument();
            // Closing the writer flushes it and also closes the FileStream underneath it.
            writer.Close();
        }

        /// <summary>
        /// Writes one Point Placemark per problem record, using the record's own Longitude and
        /// Latitude with no database access. The header, document name and line Style are the same
        /// as in the track writers.
        /// </summary>
        private void writeProbleKML(string filename, List<ClsOBDProblemInfo> proal)
        {
            FileStream fs = new FileStream(filename, FileMode.Create);
            XmlTextWriter writer = new XmlTextWriter(fs, Encoding.UTF8);
            writer.WriteStartDocument();

            //kml节点
            writer.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            // Document节点_______________________________________________________
            writer.WriteStartElement("Document");
            writer.WriteStartElement("name");
            writer.WriteString("History Tracking");
            writer.WriteEndElement();
            writer.WriteStartElement("open");
            writer.WriteString("1");
            writer.WriteEndElement();
            writer.WriteStartElement("Style");
            writer.WriteAttributeString("id", "yellowLineGreenPoly");
            writer.WriteStartElement("LineStyle");
            writer.WriteStartElement("color");
            writer.WriteString("7f00ffff");
            writer.WriteEndElement();
            writer.WriteStartElement("width");
            writer.WriteString("4");
            writer.WriteEndElement();
            //结束LineStyle
            writer.WriteEndElement();
            //结束Style
            writer.WriteEndElement();

            
            // An empty list yields a document holding only the name, the open flag and the Style.
            foreach (ClsOBDProblemInfo t in proal)
            {
                // Each problem location is a Placemark with a Point, in the same
                // "longitude,latitude,10" format as the track coordinates.
                writer.WriteStartElement("Placemark");
                writer.WriteStartElement("Point");
                writer.WriteStartElement("coordinates");
                // Point coordinates carry no trailing line break, since each coordinates element
                // holds a single tuple.
                writer.WriteString(t.Longitude.ToString("0.0000000000") + "," + t.Latitude.ToString("0.0000000000") + ",10");
                writer.WriteEndElement();
                //结束Point
                writer.WriteEndElement();
                //结束Placemark节点
                writer.WriteEndElement();
            }
            // Closes the Document element; the two calls after it close kml and end the document.
            writer.WriteEndElement();

            //结束kml节点
            writer.WriteEndElement();
            //结束一个XML文档
            writer.WriteEndDocument();
            writer.Close();
        }

        /// <summary>
        /// Writes a single Placemark with one LineString built from the given list of location
        /// records. Unlike writeTripKML, it makes no database call. An empty list produces an empty
        /// coordinates element.
        /// </summary>
        private void writeKML(string filename, List<ClsLocationInfo> trackinfoal)
        {
            FileStream fs = new FileStream(filename, FileMode.Create);
            XmlTextWriter writer = new XmlTextWriter(fs, Encoding.UTF8);
            writer.WriteStartDocument();

            //kml节点
            writer.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            // Document节点_______________________________________________________
            writer.WriteStartElement("Document");
            writer.WriteStartElement("name");
            writer.WriteString("History Tracking");
            writer.WriteEndElement();
            writer.WriteStartElement("open");
            writer.WriteString("1");
            writer.WriteEndElement();
            writer.WriteStartElement("Style");
            writer.WriteAttributeString("id", "yellowLineGreenPoly");
            writer.WriteStartElement("LineStyle");
            writer.WriteStartElement("color");
            writer.WriteString("7f00ffff");
            writer.WriteEndElement();
            writer.WriteStartElement("width");
            writer.WriteString("4");
            writer.WriteEndElement();
            //结束LineStyle
            writer.WriteEndElement();
            //结束Style
            writer.WriteEndElement();
            // Placemark节点_______________________________________________________
            writer.WriteStartElement("Placemark");

            writer.WriteStartElement("Name");
            writer.WriteString("Line");
            writer.WriteEndElement();
            writer.WriteStartElement("styleUrl");
            writer.WriteString("#yellowLineGreenPoly");
            writer.WriteEndElement();

            // LineString节点______________________________________________
            writer.WriteStartElement("LineString");
            writer.WriteStartElement("tessellate");
            writer.WriteString("1");
            writer.WriteEndElement();
            writer.WriteStartElement("altitudeMode");
            writer.WriteString("relativeToGround");
            writer.WriteEndElement();
            writer.WriteStartElement("coordinates");
            // Each record adds one "longitude,latitude,10" line in the same ten-decimal format
            // used by writeTripKML.
            for (int i = 0; i < trackinfoal.Count; i++)
                writer.WriteString(trackinfoal[i].GpsInfo.Longitude.ToString("0.0000000000") + "," + trackinfoal[i].GpsInfo.Latitude.ToString("0.0000000000") + ",10\r\n");
            writer.WriteEndElement();
            //结束LineString____________________________________________
            writer.WriteEndElement();

            //结束Placemark节点
            writer.WriteEndElement();

            //结束Document节点
            writer.WriteEndElement();
            //结束kml节点
            writer.WriteEndElement();
            //结束一个XML文档
            writer.WriteEndDocument();
            // Close also releases the FileStream opened at the top.
            writer.Close();
        }

        /// <summary>
        /// Exports to Excel according to cmbSearchType. Index 0 exports raw location records for
        /// the date range. Any other index exports trip summaries, and the index selects the fourth
        /// argument passed to getTripInfo.
        /// </summary>
        private void butExportToExcel_Click(object sender, EventArgs e)
        {
            // Stops pending commands and checks on the COM object before the database work and
            // dialogs. ChangeComCheck(false) then runs whether or not that object exists.
            if (Program.g_ClsGPSLogCOM != null)
            {// 有可能为空
                Program.g_ClsGPSLogCOM.StopNoCommand();
                Program.g_ClsGPSLogCOM.stopCheck();
            }
            Program.ChangeComCheck(false);

            // dtpAfter supplies the start of the range and dtpBefore its end. Both are passed
            // unchanged to the database queries.
            DateTime beginTime = dtpAfter.Value;
            DateTime endTime = dtpBefore.Value;
            string m_IMEI;

            if (cmbSearchType.SelectedIndex == 0)
            {
                m_IMEI = "";
                // A selected ComboBoxItem supplies its Value; otherwise the typed text is used, so
                // an IMEI entered by hand also works. In this branch an empty IMEI is still passed
                // to the query.
                if (cmbSearchIMEI.SelectedItem != null)
                    m_IMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    m_IMEI = cmbSearchIMEI.Text;
                // A null result leads to the ReadingDBError warning and an empty list to
                // NoDataMatchSelection. Only a non-empty list reaches the file dialog.
                List<ClsLocationInfo> trackinfoal = Program.g_DataBase.getLocationInfoRecord(beginTime, endTime, 1, m_IMEI, -1);
                if (trackinfoal != null)
                {
                    if (trackinfoal.Count > 0)
                    {
                        // g_bolHasModalForm stays true while the save dialog is open. It is
                        // cleared once a name is chosen and again after the block, so a cancelled
                        // dialog also resets it.
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                        saveFileDialog1.Filter = WinFormResource.ExcelFile + "|*.xls";
                        saveFileDialog1.Title = WinFormResource.ExportToExcel;
                        // The dialog result is not checked. A cancel leaves FileName empty, and
                        // that empty name is what the next test relies on.
                        saveFileDialog1.ShowDialog();
                        if (saveFileDialog1.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            // An existing file is deleted before any table is written. If the
                            // delete throws, the user is warned, COM checking is resumed and the
                            // handler returns without exporting.
                            if (File.Exists(saveFileDialog1.FileName))
                            {
                                try
                                {
                                    File.Delete(saveFileDialog1.FileName);
                                }
                                catch (Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Program.resumeComCheck();
                                    return;
                                }
                            }
                            // This is ceiling division, so Count is split into blocks of 65534.
                            // For example, 65534 records give 1 table, 65535 give 2 and 130000
                            // give 2. Count is already known to be above 0, so at least one table
                            // is written.
                            int SheetCount = trackinfoal.Count % 65534 == 0 ? trackinfoal.Count / 65534 : trackinfoal.Count / 65534 + 1;
                            for (int i = 0; i < SheetCount; i++)
                            {
                                // Tables are named history0, history1 and so on, in the same order
                                // as the blocks of records.
                                DataTable myTable = new DataTable("history" + i.ToString());
                                myTable.Columns.Add(WinFormResource.GPSTime);
                                myTable.Columns.Add("IMEI");
                                myTable.Columns.Add(WinFormResource.Latitude);
                                myTable.Columns.Add(WinFormResource.Longitude);
                                myTable.Columns.Add(WinFormResource.Speed);
                                myTable.Columns.Add(WinFormResource.Altitude);
                                myTable.Columns.Add(WinFormResource.Event);
                                myTable.Columns.Add(WinFormResource.Odometers);
                                // The column set depends on Program.g_devicetype. TC68CN and
                                // TC68EN add 12 OBD columns, the three TC68S types add one
                                // external power column, and any other type keeps the 8 base
                                // columns. The row branches below test the same conditions, so
                                // each row's value count matches the columns.
                                if (Program.g_devicetype == BelvaTor.TC68CN
                                    || Program.g_devicetype == BelvaTor.TC68EN)
                                {
                                    myTable.Columns.Add(WinFormResource.EngineRPM);
                                    myTable.Columns.Add(WinFormResource.Identifications);
                                    myTable.Columns.Add(WinFormResource.Coolant_Temperature);
                                    myTable.Columns.Add(WinFormResource.Fuel_Consumption);
                                    myTable.Columns.Add(WinFormResource.Intake_Air_Temperature);
                                    myTable.Columns.Add(WinFormResource.Fuel_Pressure);
                                    myTable.Columns.Add(WinFormResource.Air_Pressure);
                                    myTable.Columns.Add(WinFormResource.InAir_Pressure);
                                    myTable.Columns.Add(WinFormResource.Air_Flow);
                                    myTable.Columns.Add(WinFormResource.Throttle_Position);
                                    myTable.Columns.Add(WinFormResource.Single_Odometers);
                                    myTable.Columns.Add(WinFormResource.Fuel_Left);
                                }
                                else if (Program.g_devicetype == BelvaTor.TC68SCN
                                    || Program.g_devicetype == BelvaTor.TC68SEN
                                    || Program.g_devicetype == BelvaTor.TC68SG)
                                {
                                    myTable.Columns.Add(WinFormResource.ExternalPower);
                                }
                                // The upper bound is the smaller of (i+1)*65534 and Count. For
                                // example, with 70000 records, i=1 covers indexes 65534 through
                                // 69999, which is 4466 rows.
                                for (int j = i * 65534; j < ((i + 1) * 65534 > trackinfoal.Count ? trackinfoal.Count : (i + 1) * 65534); j++)
                                {
                                    ClsLocationInfo t = trackinfoal[j];
                                    // Raw OBD values of 65535 or 255 are written as "-", and so is
                                    // Single_Odometers at or above 0x7FFFFFFF. Fuel consumption
                                    // and fuel pressure are divided by 10 and shown with one
                                    // decimal, so raw 123 becomes "12.3". Odometers are divided by
                                    // 1000 with three decimals, so 12345 becomes "12.345", and
                                    // Fuel_Left gets a "%" suffix.
                                    if (Program.g_devicetype == BelvaTor.TC68CN
                                        || Program.g_devicetype == BelvaTor.TC68EN)
                                        myTable.Rows.Add(t.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                                        t.IMEIID,
                                                        t.GpsInfo.Latitude.ToString("0.000000"),
                                                        t.GpsInfo.Longitude.ToString("0.000000"),
                                                        t.GpsInfo.Speed.ToString("0.00"),
                                                        t.GpsInfo.Alititude.ToString(),
                                                        Program.getAlarmStringFromAlarmType(t.DeviceState.Alarm),
                                                        ((float)(t.Odometers) / 1000).ToString("0.000"),
                                                        (t.OBDInfo.Engine_RPM == 65535) ? "-" : t.OBDInfo.Engine_RPM.ToString(),
                                                        (t.OBDInfo.Identifications == 255) ? "-" : t.OBDInfo.Identifications.ToString(),
                                                        (t.OBDInfo.Coolant_Temperature == 255) ? "-" : t.OBDInfo.Coolant_Temperature.ToString(),
                                                        (t.OBDInfo.Fuel_Consumption == 65535) ? "-" : (Convert.ToSingle(t.OBDInfo.Fuel_Consumption) / 10).ToString("0.0"),
                                                        (t.OBDInfo.Intake_Air_Temperature == 255) ? "-" : t.OBDInfo.Intake_Air_Temperature.ToString(),
                                                        (t.OBDInfo.Fuel_Pressure == 65535) ? "-" : (Convert.ToSingle(t.OBDInfo.Fuel_Pressure) / 10).ToString("0.0"),
                                                        (t.OBDInfo.Air_Pressure == 255) ? "-" : t.OBDInfo.Air_Pressure.ToString(),
                                                        (t.OBDInfo.InAir_Pressure == 255) ? "-" : t.OBDInfo.InAir_Pressure.ToString(),
                                                        (t.OBDInfo.Air_Flow == 255) ? "-" : t.OBDInfo.Air_Flow.ToString(),
                                                        (t.OBDInfo.Throttle_Position == 255) ? "-" : t.OBDInfo.Throttle_Position.ToString(),
                                                        (t.OBDInfo.Single_Odometers >= 0x7FFFFFFF) ? "-" : t.OBDInfo.Single_Odometers.ToString(),
                                                        (t.OBDInfo.Fuel_Left == 255) ? "-" : t.OBDInfo.Fuel_Left.ToString() + "%"
                                            );
                                    else if (Program.g_devicetype == BelvaTor.TC68SCN
                                        || Program.g_devicetype == BelvaTor.TC68SEN
                                        || Program.g_devicetype == BelvaTor.TC68SG)
                                        myTable.Rows.Add(t.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                                        t.IMEIID,
                                                        t.GpsInfo.Latitude.ToString("0.000000"),
                                                        t.GpsInfo.Longitude.ToString("0.000000"),
                                                        t.GpsInfo.Speed.ToString("0.00"),
                                                        t.GpsInfo.Alititude.ToString(),
                                                        Program.getAlarmStringFromAlarmType(t.DeviceState.Alarm),
                                                        ((float)(t.Odometers) / 1000).ToString("0.000"),
                                                        (t.DeviceState.Voltage1).ToString("0.0")
                                            );
                                    else
                                        myTable.Rows.Add(t.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                                        t.IMEIID,
                                                        t.GpsInfo.Latitude.ToString("0.000000"),
                                                        t.GpsInfo.Longitude.ToString("0.000000"),
                                                        t.GpsInfo.Speed.ToString("0.00"),
                                                        t.GpsInfo.Alititude.ToString(),
                                                        Program.getAlarmStringFromAlarmType(t.DeviceState.Alarm),
                                                        ((float)(t.Odometers) / 1000).ToString("0.000")
                                            );
                                }
                                // Each block's table is passed to JExcel with the same file name
                                // that the user chose.
                                JExcel.DataTableToExcel(myTable, saveFileDialog1.FileName);
                            }
                        }
                        // Clears the modal flag on both the save and the cancel path of the
                        // dialog.
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    Program.MessageBoxShow(WinFormResource.ReadingDBError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // 导出excel行程表格
                m_IMEI = "";
                // The IMEI is resolved the same way as in the location branch. Here, however, an
                // empty result stops the export with the MustSelectOne message.
                if (cmbSearchIMEI.SelectedItem != null)
                    m_IMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    m_IMEI = cmbSearchIMEI.Text;
                if (m_IMEI != "")
                {
                    // Index 1 passes 0 to getTripInfo and any later index passes 1. The IMEI and
                    // the date range are passed as chosen.
                    List<ClsTripInfo> tripAList =
                        Program.g_DataBase.getTripInfo(beginTime, endTime, (cmbSearchType.SelectedIndex == 1) ? 0 : 1, m_IMEI);
                    // 查询到的行程列表
                    if (tripAList != null)
                    {
                        // Only null is rejected here. An empty trip list still opens the save
                        // dialog and writes a table that has only headers.
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                        saveFileDialog1.Filter = WinFormResource.ExcelFile + "|*.xls";
                        saveFileDialog1.Title = WinFormResource.ExportToExcel;
                        saveFileDialog1.ShowDialog();
                        if (saveFileDialog1.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (File.Exists(saveFileDialog1.FileName))
                            {
                                try
                                {
                                    File.Delete(saveFileDialog1.FileName);
                                }
                                catch (Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Program.resumeComCheck();
                                    return;
                                }
                            }
                            // Plain division together with the <= loop below gives one more table
                            // than there are full blocks. For example, 0 trips give one
                            // header-only table and 70000 trips give two tables.
                            int SheetCount = tripAList.Count / 65534;
                            for (int i = 0; i <= SheetCount; i++)
                            {
                                DataTable myTable = new DataTable("history" + i.ToString());
                                myTable.Columns.Add("IMEI");
                                myTable.Columns.Add(WinFormResource.BeginTime);
                                myTable.Columns.Add(WinFormResource.EndTime);
                                myTable.Columns.Add(WinFormResource.TimeSpan);
                                myTable.Columns.Add(WinFormResource.Odometers);
                                myTable.Columns.Add(WinFormResource.AverageSpeed);
                                // Uses the same bound as the location export, so each table holds
                                // at most 65534 trip rows.
                                for (int j = i * 65534; j < ((i + 1) * 65534 > tripAList.Count ? tripAList.Count : (i + 1) * 65534); j++)
                                {
                                    ClsTripInfo ti = tripAList[j];
                                    // Duration is the default TimeSpan text, such as "01:30:00",
                                    // or "1.02:00:00" past a day. Distance is the odometer
                                    // difference divided by 1000 in default float format, so 15500
                                    // becomes "15.5".
                                    myTable.Rows.Add(ti.IMEI,
                                                     ti.BeginTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                                     ti.EndTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                                     (ti.EndTime - ti.BeginTime).ToString(),
                                                     ((float)(ti.EndOdometers - ti.BeginOdometers) / 1000).ToString(),
                                                     ti.AverageSpeed.ToString("0.0")
                                        );
                                }

                                JExcel.DataTableToExcel(myTable, saveFileDialog1.FileName);
                            }
                        }
                        // Clears the modal flag whether or not a file name was chosen.
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                {
                    Program.MessageBoxShow(Message.MustSelectOne, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Restores the COM checking that was turned off at the start of the handler.
            Program.resumeComCheck();
        }
    }
}

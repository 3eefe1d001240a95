/*
 * Exports stored location points or trips to a CSV file, switches language and skin from keyboard
 * shortcuts, chooses how the device serial port is found, sets the automatic-upgrade flag, and
 * writes geofence and alarm-channel settings to a sectioned config. The export pauses device
 * polling through Program.g_ClsGPSLogCOM and Program.ChangeComCheck, then queries
 * Program.g_DataBase. It writes a header and one row per record, and calls Program.resumeComCheck
 * before each return. Most settings go through shared Program static fields and are saved with
 * Program.SaveModuleValueToXML. The geofence helpers share Program.g_GeoFence with the rest of the
 * class, and the auth handlers share the _readingdata flag.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Web;
using System.Windows;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.IO.Ports;
using GPSLog;
using DataStructure;

namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Exports the records that match the two date pickers and the IMEI box. Search type index
        /// 0 exports location points, and any other index exports trips. Device polling stays
        /// paused for the whole export.
        /// </summary>
        private void butExportToCSV_Click(object sender, EventArgs e)
        {
            // Polling is stopped only when a port object exists, but ChangeComCheck(false) always
            // runs. Because of that, every return below must be preceded by
            // Program.resumeComCheck, or the check stays off.
            if (Program.g_ClsGPSLogCOM != null)
            {
                Program.g_ClsGPSLogCOM.StopNoCommand();
                Program.g_ClsGPSLogCOM.stopCheck();
            }
            Program.ChangeComCheck(false);

            // Both DateTimePicker values are passed to the query as they are, time of day
            // included.
            DateTime After = dtpAfter.Value;
            DateTime Before = dtpBefore.Value;

            if (cmbSearchType.SelectedIndex == 0)
            {
                // A selected list item supplies its stored Value, and otherwise the typed text is
                // used. Unlike the trip branch, this branch sends an empty string to the query
                // without a warning.
                string Q = "";
                if (this.cmbSearchIMEI.SelectedItem != null)
                    Q = ((FrmCommon.ComboBoxItem)this.cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    Q = this.cmbSearchIMEI.Text;
                // A null result is reported as ReadingDBError and an empty list as
                // NoDataMatchSelection. Only a non-empty list opens the save dialog.
                List<ClsLocationInfo> CLI = Program.g_DataBase.getLocationInfoRecord(After, Before, 1, Q, -1);
                if (CLI != null)
                {
                    if (CLI.Count > 0)
                    {
                        // g_bolHasModalForm is set while the save dialog is shown. It is cleared
                        // after the dialog, on both the chosen-file path and the empty-name path.
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog saveFileCSVDialog = new SaveFileDialog();
                        saveFileCSVDialog.Filter = GPSLog.Resources.WinFormResource.CSVFile + "|*.csv";
                        saveFileCSVDialog.Title = GPSLog.Resources.WinFormResource.ExportToCSV;
                        // The DialogResult is not examined. A cancelled dialog leaves FileName
                        // empty, and the next test treats that as "write nothing".
                        saveFileCSVDialog.ShowDialog();
                        if (saveFileCSVDialog.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            // An existing file is deleted before writing. If Delete throws, the
                            // FileUsingNow warning is shown, polling is resumed, and the method
                            // returns without touching the file.
                            if (File.Exists(saveFileCSVDialog.FileName))
                            {
                                try
                                {
                                    File.Delete(saveFileCSVDialog.FileName);
                                }
                                catch (Exception e1)
                                {
                                    Debug.WriteLine(e1.Message);
                                    Program.MessageBoxShow(GPSLog.Resources.WinFormResource.FileUsingNow,
                                        GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Program.resumeComCheck();
                                    return;
                                }
                            }
                            // The file is written in Encoding.Default (the system code page on
                            // .NET Framework), not UTF-8. The localized header texts and alarm
                            // strings are encoded with that code page.
                            StreamWriter SW = new StreamWriter(saveFileCSVDialog.FileName, false, System.Text.Encoding.Default);
                            // The header has three layouts chosen by Program.g_devicetype. The
                            // first pair of types gets 20 columns: the 8 base columns plus 12 OBD
                            // fields. The group of three types gets 9 columns, ending with
                            // external power. Every other type gets the 8 base columns. The row
                            // loop tests the same types in the same order, so each row has as many
                            // fields as its header.
                            if ((Program.g_devicetype == BelvaTor.TC68CN) || (Program.g_devicetype == BelvaTor.TC68EN))
                            {
                                SW.WriteLine(GPSLog.Resources.WinFormResource.GPSTime + ",IMEI,"
                                    + GPSLog.Resources.WinFormResource.Latitude + ","
                                    + GPSLog.Resources.WinFormResource.Longitude   + ","
                                    + GPSLog.Resources.WinFormResource.Speed + ","
                                    + GPSLog.Resources.WinFormResource.Altitude + ","
                                    + GPSLog.Resources.WinFormResource.Event + ","
                                    + GPSLog.Resources.WinFormResource.Odometers + ","
                                    + GPSLog.Resources.WinFormResource.EngineRPM + ","
                                    + GPSLog.Resources.WinFormResource.Identifications + ","
                                    + GPSLog.Resources.WinFormResource.Coolant_Temperature + ","
                                    + GPSLog.Resources.WinFormResource.Fuel_Consumption + ","
                                    + GPSLog.Resources.WinFormResource.Intake_Air_Temperature + ","
                                    + GPSLog.Resources.WinFormResource.Fuel_Pressure + ","
                                    + GPSLog.Resources.WinFormResource.Air_Pressure + ","
                                    + GPSLog.Resources.WinFormResource.InAir_Pressure + ","
                                    + GPSLog.Resources.WinFormResource.Air_Flow +
                                    "," + GPSLog.Resources.WinFormResource.Throttle_Position +
                                    "," + GPSLog.Resources.WinFormResource.Single_Odometers+
                                    "," + GPSLog.Resources.WinFormResource.Fuel_Left);
                            }
                            else
                                if ((Program.g_devicetype == BelvaTor.TC68SCN) || (Program.g_devicetype == BelvaTor.TC68SEN) || (Program.g_devicetype == BelvaTor.TC68SG))
                                {
                                    // Header for the three-type group: the base columns plus one
                                    // ExternalPower column.
                                    SW.WriteLine(GPSLog.Resources.WinFormResource.GPSTime + ",IMEI,"
                                           + GPSLog.Resources.WinFormResource.Latitude + ","
                                           + GPSLog.Resources.WinFormResource.Longitude + ","
                                           + GPSLog.Resources.WinFormResource.Speed + ","
                                           + GPSLog.Resources.WinFormResource.Altitude + ","
                                           + GPSLog.Resources.WinFormResource.Event + ","
                                           + GPSLog.Resources.WinFormResource.Odometers + ","
                                           + GPSLog.Resources.WinFormResource.ExternalPower);
                                }
                                else
                                {
                                    // Base header, shared by every device type not tested above:
                                    // time, literal IMEI, position, speed, altitude, event and
                                    // odometer.
                                    SW.WriteLine(GPSLog.Resources.WinFormResource.GPSTime + ",IMEI,"
                                    + GPSLog.Resources.WinFormResource.Latitude + ","
                                    + GPSLog.Resources.WinFormResource.Longitude + ","
                                    + GPSLog.Resources.WinFormResource.Speed + ","
                                    + GPSLog.Resources.WinFormResource.Altitude + ","
                                    + GPSLog.Resources.WinFormResource.Event + ","
                                    + GPSLog.Resources.WinFormResource.Odometers);
                                }
                            // Writes one CSV line per record in the order the database returned
                            // them. No sorting or filtering happens here.
                            for (int i = 0; i < CLI.Count; i++)
                            {
                                ClsLocationInfo CLIT = CLI[i];
                                // Same device-type tests as the header, so the field count of each
                                // row matches its header.
                                if ((Program.g_devicetype == BelvaTor.TC68CN) || (Program.g_devicetype == BelvaTor.TC68EN))
                                {
                                    // Time is written as yyyy-MM-dd HH:mm:ss, coordinates with six
                                    // decimals, and speed with two. Odometers is divided by 1000
                                    // and given three decimals, so 12345 becomes 12.345. Each OBD
                                    // field is written as "-" when it equals its sentinel: 65535
                                    // for RPM, fuel consumption and fuel pressure, and 255 for the
                                    // others. Fuel consumption and fuel pressure are divided by
                                    // 10, so 123 becomes 12.3. Single_Odometers becomes "-" at
                                    // 2147483647 or above. Fuel_Left gets "%" only when it is a
                                    // number, so 55 becomes "55%".
                                    SW.WriteLine(CLIT.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss") + ","
                                        + CLIT.IMEIID + ","
                                        + CLIT.GpsInfo.Latitude.ToString("0.000000") + ","
                                        + CLIT.GpsInfo.Longitude.ToString("0.000000") + ","
                                        + CLIT.GpsInfo.Speed.ToString("0.00") + ","
                                        + CLIT.GpsInfo.Alititude.ToString() + ","
                                        + Program.getAlarmStringFromAlarmType(CLIT.DeviceState.Alarm) + ","
                                        + ((float)(CLIT.Odometers) / 1000.0f).ToString("0.000") + ","
                                        + ((CLIT.OBDInfo.Engine_RPM == 65535) ? ("-") : (CLIT.OBDInfo.Engine_RPM.ToString())) + ","
                                        + ((CLIT.OBDInfo.Identifications == 255) ? ("-") : (CLIT.OBDInfo.Identifications.ToString())) + ","
                                        + ((CLIT.OBDInfo.Coolant_Temperature == 255) ? ("-") : (CLIT.OBDInfo.Coolant_Temperature.ToString())) + ","
                                        + ((CLIT.OBDInfo.Fuel_Consumption == 65535) ? ("-") : ((Convert.ToSingle(CLIT.OBDInfo.Fuel_Consumption) / 10.0f).ToString("0.0"))) + ","
                                        + ((CLIT.OBDInfo.Intake_Air_Temperature == 255) ? ("-") : (CLIT.OBDInfo.Intake_Air_Temperature.ToString())) + ","
                                        + ((CLIT.OBDInfo.Fuel_Pressure == 65535) ? ("-") : ((Convert.ToSingle(CLIT.OBDInfo.Fuel_Pressure) / 10.0f).ToString("0.0"))) + ","
                                        + ((CLIT.OBDInfo.Air_Pressure == 255) ? ("-") : (CLIT.OBDInfo.Air_Pressure.ToString())) + ","
                                        + ((CLIT.OBDInfo.InAir_Pressure == 255) ? ("-") : (CLIT.OBDInfo.InAir_Pressure.ToString())) + ","
                                        + ((CLIT.OBDInfo.Air_Flow == 255) ? ("-") : (CLIT.OBDInfo.Air_Flow.ToString())) + ","
                                        + ((CLIT.OBDInfo.Throttle_Position == 255) ? ("-") : (CLIT.OBDInfo.Throttle_Position.ToString())) + ","
                                        + ((CLIT.OBDInfo.Single_Odometers >= 2147483647u) ? ("-") : (CLIT.OBDInfo.Single_Odometers.ToString())) + ","
                                        + ((CLIT.OBDInfo.Fuel_Left == 255) ? ("-") : (CLIT.OBDInfo.Fuel_Left.ToString()) + "%"));
                                }
                                else
                                    if ((Program.g_devicetype == BelvaTor.TC68SCN) || (Program.g_devicetype == BelvaTor.TC68SEN) || (Program.g_devicetype == BelvaTor.TC68SG))
                                    {
                                        // Adds DeviceState.Voltage1 with one decimal as the
                                        // ExternalPower column. The first eight fields are
                                        // formatted exactly as in the OBD row.
                                        SW.WriteLine(CLIT.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss") + "," + CLIT.IMEIID + "," + CLIT.GpsInfo.Latitude.ToString("0.000000") + "," + CLIT.GpsInfo.Longitude.ToString("0.000000") + "," + CLIT.GpsInfo.Speed.ToString("0.00") + "," + CLIT.GpsInfo.Alititude.ToString() + "," + Program.getAlarmStringFromAlarmType(CLIT.DeviceState.Alarm) + "," + ((float)(CLIT.Odometers) / 1000.0f).ToString("0.000") + "," + CLIT.DeviceState.Voltage1.ToString("0.0"));
                                    }
                                    else
                                    {
                                        // Base row. It uses the same first eight fields and
                                        // formats as the other two layouts, so all three share
                                        // their leading columns.
                                        SW.WriteLine(CLIT.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss") + "," + CLIT.IMEIID + "," + CLIT.GpsInfo.Latitude.ToString("0.000000") + "," + CLIT.GpsInfo.Longitude.ToString("0.000000") + "," + CLIT.GpsInfo.Speed.ToString("0.00") + "," + CLIT.GpsInfo.Alititude.ToString() + "," + Program.getAlarmStringFromAlarmType(CLIT.DeviceState.Alarm) + "," + ((float)(CLIT.Odometers) / 1000.0f).ToString("0.000"));
                                    }
                                // Flushes after rows 0, 10, 20 and so on, pushing buffered lines
                                // to the file during long exports. The Flush and Close after the
                                // loop write the rest and release the file.
                                if (i % 10 == 0)
                                    SW.Flush();
                            }
                            SW.Flush();
                            SW.Close();
                        }
                        // Reached whether or not a file name was chosen, so a cancelled dialog
                        // also clears the modal flag.
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(GPSLog.Resources.WinFormResource.NoDataMatchSelection,
                            GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    Program.MessageBoxShow(GPSLog.Resources.WinFormResource.ReadingDBError,
                        GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Uses the same IMEI choice as the location branch. Here, though, an empty value
                // stops the export with the MustSelectOne warning before any query runs.
                string Q = "";
                if (this.cmbSearchIMEI.SelectedItem != null)
                    Q = ((FrmCommon.ComboBoxItem)this.cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    Q = this.cmbSearchIMEI.Text;
                if (Q != "")
                {
                    // Search type index 1 is passed to getTripInfo as 0, and any higher index as
                    // 1. A null list ends the export silently. An empty list still opens the
                    // dialog and produces a file with only the header line.
                    List<ClsTripInfo> CTI = Program.g_DataBase.getTripInfo(After, Before,
                        cmbSearchType.SelectedIndex == 1 ? 0 : 1, Q);
                    if (CTI != null)
                    {
                        // The dialog, the modal flag and the existing-file delete work the same
                        // way as in the location branch.
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog saveFileCSVDialog = new SaveFileDialog();
                        saveFileCSVDialog.Filter = GPSLog.Resources.WinFormResource.CSVFile + "|*.csv";
                        saveFileCSVDialog.Title = GPSLog.Resources.WinFormResource.ExportToCSV;
                        saveFileCSVDialog.ShowDialog();
                        if (saveFileCSVDialog.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (File.Exists(saveFileCSVDialog.FileName))
                            {
                                try
                                {
                                    File.Delete(saveFileCSVDialog.FileName);
                                }
                                catch (Exception e1)
                                {
                                    Debug.WriteLine(e1.Message);
                                    Program.MessageBoxShow(GPSLog.Resources.WinFormResource.FileUsingNow,
                                        GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Program.resumeComCheck();
                                    return;
                                }
                            }
                            StreamWriter SW = new StreamWriter(saveFileCSVDialog.FileName, false, System.Text.Encoding.Default);
                            // Trip header: literal IMEI, then begin time, end time, duration,
                            // distance and average speed, in the order each row writes them.
                            SW.WriteLine("IMEI," + GPSLog.Resources.WinFormResource.BeginTime + "," +
                                GPSLog.Resources.WinFormResource.EndTime + "," +
                                GPSLog.Resources.WinFormResource.TimeSpan + "," +
                                GPSLog.Resources.WinFormResource.Odometers + "," +
                                GPSLog.Resources.WinFormResource.AverageSpeed);
                            for (int i = 0; i < CTI.Count; i++)
                            {
                                // Distance is EndOdometers minus BeginOdometers, divided by 1000
                                // and written with the default float format. So 2500 gives "2.5"
                                // and 12345 gives "12.345", unlike the fixed three decimals of the
                                // location export. Average speed keeps one decimal.
                                ClsTripInfo CTIndex = CTI[i];
                                // The duration uses TimeSpan.ToString, which gives "02:30:00" for
                                // two and a half hours and "1.02:00:00" once a day is exceeded.
                                SW.WriteLine(CTIndex.IMEI + "," + CTIndex.BeginTime.ToString("yyyy-MM-dd HH:mm:ss") + ","
                                    + CTIndex.EndTime.ToString("yyyy-MM-dd HH:mm:ss") + ","
                                    + (CTIndex.EndTime - CTIndex.BeginTime).ToString() + ","
                                    + ((float)(CTIndex.EndOdometers - CTIndex.BeginOdometers) / 1000).ToString() + ","
                                    + CTIndex.AverageSpeed.ToString("0.0"));
                                // Same periodic flush as the location export.
                                if (i % 10 == 0)
                                    SW.Flush();
                            }
                            SW.Flush();
                            SW.Close();
                        }
                        // Cleared on both the written and the cancelled path, as in the location
                        // branch.
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                    Program.MessageBoxShow(GPSLog.Resources.Message.MustSelectOne,
                        GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Resumes polling on every path that reaches the end, including no data, a read error,
            // a null trip list, a missing IMEI and a cancelled dialog.
            Program.resumeComCheck();
        }
        /// <summary>
        /// Double-clicking the trip grid passes the grid and this form to showTripOnMap.
        /// </summary>
        private void grvTrip_DoubleClick(object sender, EventArgs e)
        {
            showTripOnMap(grvTrip, this);
        }
        private void FrmCommon_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Ctrl+J, Ctrl+E, Ctrl+Z and Ctrl+R set Program.g_strLanguage to ja-JP, en-US, zh-CN or
        /// ru-RU. The LangaugeChanged message appears only when the value actually changes. Only
        /// the stored string changes here; no control text is reloaded.
        /// </summary>
        private void FrmCommon_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.J) && (e.Control))
            {
                if (Program.g_strLanguage != "ja-JP")
                {
                    Program.g_strLanguage = "ja-JP";
                    Program.MessageBoxShow(GPSLog.Resources.Message.LangaugeChanged,
                        GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            if ((e.KeyCode == Keys.E) && (e.Control))
            {
                if (Program.g_strLanguage != "en-US")
                {
                    Program.g_strLanguage = "en-US";
                    Program.MessageBoxShow(GPSLog.Resources.Message.LangaugeChanged,
                        GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            if ((e.KeyCode == Keys.Z) && (e.Control))
            {
                if (Program.g_strLanguage != "zh-CN")
                {
                    Program.g_strLanguage = "zh-CN";
                    Program.MessageBoxShow(GPSLog.Resources.Message.LangaugeChanged,
                        GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            if ((e.KeyCode == Keys.R) && (e.Control))
            {
                if (Program.g_strLanguage != "ru-RU")
                {
                    Program.g_strLanguage = "ru-RU";
                    Program.MessageBoxShow(GPSLog.Resources.Message.LangaugeChanged,
                        GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Ctrl+L acts only when g_bolUseChinese is set. en-US becomes zh-CN, and any other
            // language, including ja-JP or ru-RU, becomes en-US. The message is shown on every
            // toggle.
            if ((e.KeyCode == Keys.L) && (e.Control))
            {
                if (Program.g_bolUseChinese)
                {
                    if (Program.g_strLanguage == "en-US")
                    {
                        Program.g_strLanguage = "zh-CN";
                    }
                    else
                    {
                        Program.g_strLanguage = "en-US";
                    }
                    Program.MessageBoxShow(GPSLog.Resources.Message.LangaugeChanged,
                        GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if ((e.KeyCode == Keys.S) && (e.Control))
            {
                // This branch is an else of the Ctrl+L test. The skin index cycles 0, 1, 2, 3, 4
                // and back: 3 becomes 4, and 4 or any higher value becomes 0.
                if (Program.g_intskin > 3)
                {
                    Program.g_intskin = 0;
                }
                else
                {
                    Program.g_intskin = Program.g_intskin + 1;
                }
                // The new skin is applied at once and saved to XML before the restart question, so
                // it is kept even if the user answers No.
                loadSkin();
                Program.SaveModuleValueToXML();
                if (Program.MessageBoxShow(GPSLog.Resources.Message.SkinChanged,
                     GPSLog.Resources.Common.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // On Yes, DeviceManager.exe from the startup folder is launched through the
                    // shell. The current process is then killed outright, so no form closing
                    // handlers run. Settings were already saved just above.
                    Process bootp = new Process();
                    ProcessStartInfo st = new ProcessStartInfo(Path.Combine(Application.StartupPath, "DeviceManager.exe"));

                    st.UseShellExecute = true;
                    bootp.StartInfo = st;
                    bootp.Start();
                    Process.GetCurrentProcess().Kill();
                }
            }
            
        }
        /// <summary>
        /// The upgrade button calls OnlineUpgrade with true.
        /// </summary>
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            OnlineUpgrade(true);
        }
        
        private void radAutoCheckDevice_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// In auto mode this sets the flag, marks isSysByUser and starts Program.autoCheckDevice.
        /// In manual mode it tries to open the typed port, passing 115200. Only a successful open
        /// stores the port name, marks isSysByUser and reads the device settings; a failed open
        /// shows OpenPortFailed. SaveModuleValueToXML runs in both modes, even after a failed open,
        /// so the auto flag is saved as false.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (radAutoCheckDevice.Checked)
            {
                Program.g_bolAutoCheckDeviceConnection = true;
                isSysByUser = true;
                Program.autoCheckDevice();
            }
            else
            {
                Program.g_bolAutoCheckDeviceConnection = false;
                if (Program.IniGPSLogCOM(cmbManaulCOM.Text,(int)115200))
                {
                    Program.g_strCOMName = cmbManaulCOM.Text;//赋值到config中，方便程序下次启动时直接读取
                    isSysByUser = true;
                    Program.readAllSettings();
                }
                else
                {
                    Program.MessageBoxShow(GPSLog.Resources.Message.OpenPortFailed,
                       GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            Program.SaveModuleValueToXML();
        }

        /// <summary>
        /// The port box is editable only in manual mode. Whenever this check state changes and
        /// ports are listed, the selection resets to the first port, overwriting any earlier
        /// choice.
        /// </summary>
        private void radManualSetDevice_CheckedChanged(object sender, EventArgs e)
        {
            if (radManualSetDevice.Checked)
                cmbManaulCOM.Enabled = true;
            else
                cmbManaulCOM.Enabled = false;
            if (cmbManaulCOM.Items.Count > 0)
                cmbManaulCOM.SelectedIndex = 0;
        }

        /// <summary>
        /// If both radio buttons share a group, switching between them raises both handlers. Each
        /// computes the same flag value (this one from its checked state, the other from its
        /// negation), so whichever runs last leaves the same result.
        /// </summary>
        private void radAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            Program.g_bolAutoUpgradeSoftware = radAutoUpdate.Checked;
            Program.SaveModuleValueToXML();
        }

        /// <summary>
        /// The flag is the inverse of this button, so unchecking it turns automatic upgrade on. The
        /// flag is saved each time.
        /// </summary>
        private void radNoNeedAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            Program.g_bolAutoUpgradeSoftware = !radNoNeedAutoUpdate.Checked;
            Program.SaveModuleValueToXML();
        }
        /// <summary>
        /// Gives the skin engine the skin file of Program.g_intskin (Skins\N.ssk beside the
        /// program).
        /// </summary>
        private void loadSkin()
        {
            // With the Ctrl+S cycle keeping g_intskin between 0 and 4, the files used are 0.ssk to
            // 4.ssk.
            this.skinEngine1.SkinFile = Application.StartupPath + "\\Skins\\" + Program.g_intskin.ToString() + ".ssk";
        }

        /// <summary>
        /// Texts set in code rather than by the form's resources: the read buttons start with
        /// their "begin reading" tip, which the read toggles compare with, and the protocol list
        /// holds the two report modes (EEP2_GPRS_EVENT_RELIABLE_EN 0 and 1), which the reads
        /// select by index.
        /// </summary>
        private void translate()
        {
            this.butReadData.ToolTipText = GPSLog.Resources.Common.BeginReadData;
            this.btnReadOBDProblem.ToolTipText = GPSLog.Resources.Common.BeginReadData;
            // Clearing before adding keeps exactly two entries even when translate runs more than
            // once. That preserves the index order (0 then 1) that the reads select by.
            this.cmbProtocol.Items.Clear();
            this.cmbProtocol.Items.Add(GPSLog.Resources.AlarmResource.ProtocolNeverReport);
            this.cmbProtocol.Items.Add(GPSLog.Resources.AlarmResource.ProtocolAutoReport);
        }

        private void btnOpenDescribe_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the five values of one fence under a section named GEOFence plus the index, so
        /// index 2 uses GEOFence2, with the key names readGeoFence reads. Nothing happens when
        /// config is null, and index must be within Program.g_GeoFence. Latitude and Longitude are
        /// written with the current culture's number format and read back the same way.
        /// </summary>
        private void writeGEOFence(int index, System.Configuration.MyConfig.ClsConfig config)
        {
            if (config != null)
            {
                string section = "GEOFence" + index.ToString();
                config.Write(section, "InAlarm", Program.g_GeoFence[index].InAlarm.ToString());
                config.Write(section, "OutAlarm", Program.g_GeoFence[index].OutAlarm.ToString());
                config.Write(section, "Latitude", Program.g_GeoFence[index].Latitude.ToString());
                config.Write(section, "Longitude", Program.g_GeoFence[index].Longitude.ToString());
                config.Write(section, "Radius", Program.g_GeoFence[index].Radius.ToString());
            }
        }

        /// <summary>
        /// Each auth handler calls its do...Auth method only while _readingdata is false, so
        /// changes made while that flag is set do not trigger a call.
        /// </summary>
        private void GPRSAuthChanged(object bb, EventArgs e)
        {
            if (!_readingdata)
                doGPRSAuth();
        }
        private void SMSAuthChanged(object bb, EventArgs e)
        {
            if (!_readingdata)
                doSMSAuth();
        }
        private void BuzzerAuthChanged(object bb, EventArgs e)
        {
            if (!_readingdata)
                doBuzzerAuth();
        }
        private void CallAuthChanged(object bb, EventArgs e)
        {
            if (!_readingdata)
                doCallAuth();
        }
        private void PhotoAuthChanged(object bb, EventArgs e)
        {
            if (!_readingdata)
                doPhotoAuth();
        }
        /// <summary>
        /// Reverses writeGEOFence. Missing keys fall back to False, False, 0, 0 and 0. Convert
        /// throws on text it cannot parse, and ToUInt32 also throws on a negative or too-large
        /// radius. Fields assigned before the throw keep their new values.
        /// </summary>
        private void readGeoFence(int index, System.Configuration.MyConfig.ClsConfig config)
        {
            if (config != null)
            {
                string section = "GEOFence" + index.ToString();
                Program.g_GeoFence[index].InAlarm = System.Convert.ToBoolean(config.Read(section, "InAlarm", "False"));
                Program.g_GeoFence[index].OutAlarm = System.Convert.ToBoolean(config.Read(section, "OutAlarm", "False"));
                Program.g_GeoFence[index].Latitude =
                    System.Convert.ToDouble(config.Read(section, "Latitude", "0"));
                Program.g_GeoFence[index].Longitude =
                   System.Convert.ToDouble(config.Read(section, "Longitude", "0"));
                Program.g_GeoFence[index].Radius =
                    System.Convert.ToUInt32(config.Read(section, "Radius", "0"));
            }
        }
        /// <summary>
        /// Writes one alarm channel's switches as True/False strings under the section named by
        /// ename. PhoneNumber is written only when isSMSAuth is true. Nothing is written when
        /// config is null. Anything that reads this section must use these exact key strings,
        /// including the AntennnaCut spelling.
        /// </summary>
        private void writeAuth(string ename, ClsAuthConfig auth,System.Configuration.MyConfig.ClsConfig config, bool isSMSAuth = false)
        {
            if (config != null)
            {
                if(isSMSAuth)
                    config.Write(ename, "PhoneNumber", auth.Phone_Number);
                config.Write(ename, "AutoAnswerCall", auth.Auto_Answer_Incoming_Call_Enable.ToString());
                config.Write(ename, "CallToActiveGPRS", auth.Call_to_Activate_GPRS.ToString());
                config.Write(ename, "LocationReport", auth.Current_Location_Report_Enable.ToString());
                config.Write(ename, "Reboot", auth.Device_Reboot_Enable.ToString());
                config.Write(ename, "DistanceInterval", auth.Distance_Interval_Report_Enable.ToString());
                config.Write(ename, "EnterGeo", auth.Enter_Geo_Fence_Enable.ToString());
                config.Write(ename, "EnterSleep", auth.Enter_Sleep_Enable.ToString());
                config.Write(ename, "ExitGeo", auth.Exit_Geo_Fence_Enable.ToString());
                config.Write(ename, "ExitSleep", auth.Exit_Sleep_Enable.ToString());
                config.Write(ename, "ExtPowerOff", auth.External_Power_Off_Enable.ToString());
                config.Write(ename, "ExtPowerOn", auth.External_Power_On_Enable.ToString());
                config.Write(ename, "FallDown", auth.FALL_DOWN_Enable.ToString());
                // The key names do not always follow the property names. ExitGPSNoneArea holds
                // Get_GPS_Signal_Enable, and EnterGPSNoneArea holds No_GPS_Signal_Enable.
                config.Write(ename, "ExitGPSNoneArea", auth.Get_GPS_Signal_Enable.ToString());
                config.Write(ename, "AntennnaCut", auth.GPS_Antenna_Cut_Enable.ToString());
                config.Write(ename, "HeadingChange", auth.Heading_Change_Report_Enable.ToString());
                config.Write(ename, "Heartbeat", auth.Heartbeat_Report_Enable.ToString());
                config.Write(ename, "Impact", auth.Impact_Enable.ToString());
                config.Write(ename, "Input1Call", auth.In1_Call_Enable.ToString());
                config.Write(ename, "Input1Inactive", auth.In1_Inac_Enable.ToString());
                config.Write(ename, "Input2Call", auth.In2_Call_Enable.ToString());
                config.Write(ename, "Input2Active", auth.In2_Enable.ToString());
                config.Write(ename, "Input2Inactive", auth.In2_Inac_Enable.ToString());
                config.Write(ename, "Input3Call", auth.In3_Call_Enable.ToString());
                config.Write(ename, "Input3Active", auth.In3_Enable.ToString());
                config.Write(ename, "Input3Inactive", auth.In3_Inac_Enable.ToString());
                config.Write(ename, "Input4Call", auth.In4_Call_Enable.ToString());
                config.Write(ename, "Input4Active", auth.In4_Enable.ToString());
                config.Write(ename, "Input4Inactive", auth.In4_Inac_Enable.ToString());
                config.Write(ename, "Input5Call", auth.In5_Call_Enable.ToString());
                config.Write(ename, "Input5Active", auth.In5_Enable.ToString());
                config.Write(ename, "Input5Inactive", auth.In5_Inac_Enable.ToString());
                config.Write(ename, "Listening", auth.Listen_in_Enable.ToString());
                config.Write(ename, "LowBattery", auth.Low_Battery_Enable.ToString());
                config.Write(ename, "LowExtPower", auth.Low_External_Power_Enable.ToString());
                config.Write(ename, "EnterGPSNoneArea", auth.No_GPS_Signal_Enable.ToString());
                config.Write(ename, "RejectCall", auth.Reject_Incoming_Call_Enable.ToString());
                config.Write(ename, "LocationAfterCall", auth.Report_Location_after_Calling_in_Enable.ToString());
                config.Write(ename, "RFID", auth.RFID_Enable.ToString());
                // Input1Active is the key for SOS_Enable. The other Input1 keys come from
                // In1_Call_Enable and In1_Inac_Enable.
                config.Write(ename, "Input1Active", auth.SOS_Enable.ToString());
                config.Write(ename, "Speeding", auth.Speeding_Enable.ToString());
                config.Write(ename, "TimeInterval", auth.Time_Interval_Report_Enable.ToString());
                config.Write(ename, "Tow", auth.Tow_Alarm_Enable.ToString());
                config.Write(ename, "TotalDrive10H", auth.TotalDrive10H.ToString());
                config.Write(ename, "SpeedingOver30S", auth.SpeedingOver30S.ToString());
                config.Write(ename, "HighTemperature", auth.HighTemperature.ToString());
                config.Write(ename, "LowTemperature", auth.LowTemperature.ToString());
                config.Write(ename, "HighFuel", auth.HighFuel.ToString());
                config.Write(ename, "Install", auth.Install.ToString());
                config.Write(ename, "DropOff", auth.DropOff.ToString());
                config.Write(ename, "Still", auth.Still.ToString());
                config.Write(ename, "Move", auth.Move.ToString());
                config.Write(ename, "GSMJammed", auth.GSMJammed.ToString());
                config.Write(ename, "GSMNoJamming", auth.GSMNoJamming.ToString());
                // LowFuel here stores the LowFuel property. The separate LowFuel_Alarm key further
                // down stores Low_Fuel_Alarm.
                config.Write(ename, "LowFuel", auth.LowFuel.ToString());
                config.Write(ename, "OilSteal", auth.OilSteal.ToString());
                config.Write(ename, "OilAdd", auth.OilAdd.ToString());
                config.Write(ename, "Arm", auth.Arm.ToString());
                config.Write(ename, "Disarm", auth.Disarm.ToString());
                config.Write(ename, "Stealing", auth.Stealing.ToString());
                config.Write(ename, "SlowDownAcceleration", auth.Slow_Down_Acceleration_Alarm.ToString());
                config.Write(ename, "HardAcc", auth.Hard_Acceleration_Alarm.ToString());
                config.Write(ename, "EngineOverRPM", auth.Engine_Over_Max_RPM.ToString());
                config.Write(ename, "EngineOverRPMBack", auth.Engine_Over_Max_RPM_Back.ToString());
                config.Write(ename, "ParkingNotTurnOff", auth.Parking_Not_Turn_Off_Alarm.ToString());
                config.Write(ename, "ParkingNotTurnOffBack", auth.Parking_Not_Turn_Off_Alarm_Back.ToString());
                config.Write(ename, "FatigueDriving", auth.Fatigue_Driving_Alarm.ToString());
                config.Write(ename, "FatigueDrivingBack", auth.Fatigue_Driving_Alarm_Back.ToString());
                config.Write(ename, "CoolantTemperature", auth.Coolant_Temperature_Alarm.ToString());
                config.Write(ename, "SpeedingBack", auth.Speeding_Alarm_Back.ToString());
                config.Write(ename, "MaintenanceReminder", auth.Maintenance_Reminder.ToString());
                config.Write(ename, "FaultAlarm", auth.Fault_Alarm.ToString());
                config.Write(ename, "ReadyState", auth.Ready_State_Alarm.ToString());
                config.Write(ename, "Diagnostic", auth.Diagnostic_Alarm.ToString());
                config.Write(ename, "LowFuel_Alarm", auth.Low_Fuel_Alarm.ToString());
                config.Write(ename, "IgnitionOn", auth.Ignition_On.ToString());
                config.Write(ename, "IgnitionOff", auth.Ignition_Off.ToString());
                config.Write(ename, "Starting", auth.Starting.ToString());
                // The Stop key stores the Parking property.
                config.Write(ename, "Stop", auth.Parking.ToString());
                config.Write(ename, "PowerOff", auth.PowerOff.ToString());
            }
        }
    }
}

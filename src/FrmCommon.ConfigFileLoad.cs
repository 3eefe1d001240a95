/*
 * Loads a settings file the user picks into this form's controls, then offers to write the loaded
 * values to the device. A file ending in .mmj goes to GetConfigFromJson; a file ending in .mms is
 * read key by key through ClsConfig. Each key has a string default for when it is missing, and the
 * values go into radio buttons, numeric boxes, combo boxes, text boxes and the shared
 * authorization arrays on Program. Some groups are read only for certain Program.g_devicetype
 * values, and many controls are null-checked so absent ones are skipped. The _readingdata flag
 * stays true for the whole load and is cleared in a finally block.
 */
using System;
using System.Windows.Forms;
using System.IO;
using GPSLog.Resources;
using System.Web;
using System.Web.Services;
using System.Configuration.MyConfig;
namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        #region Common
        /// <summary>
        /// Click handler for the load button. It runs the whole load on the UI thread in one pass,
        /// so the form does not respond while the file is read. Any exception from parsing or from
        /// a control setter ends the handler after the finally block has reset the flags, so the
        /// write-to-device prompt is never reached.
        /// </summary>
        private void btnLoadSettings_Click(object sender, EventArgs e)
        {
            // The dialog is created for this call only and is not disposed here. It is used just
            // to get a path; the file itself is opened by ClsConfig or by GetConfigFromJson.
            OpenFileDialog open = new OpenFileDialog();

            // Builds a two-entry filter in "label|pattern|label|pattern" form, where both entries
            // use the same resource label. The first pattern is *.mmj, which selects the JSON path
            // below; the second is *.mms, which selects the key/value path.
            open.Filter = WinFormResource.SettingsFile + "|*.mmj|" + WinFormResource.SettingsFile + "|*.mms";

            open.Title = WinFormResource.LoadSelectionFile;
            // The DialogResult is ignored. A cancelled dialog leaves FileName as an empty string,
            // which the next check treats as "nothing chosen".
            open.ShowDialog();

            // Only a non-empty path starts a load. A cancelled dialog returns without touching any
            // control, any flag or the device.
            if (open.FileName != "")
            {
                // Set before any control is changed and cleared only in the finally block below.
                // This means the flag is true for every control value assigned during the load,
                // whichever branch runs and even if a parse throws part way through.
                _readingdata = true;
                try
                {
                // Program.g_bolHasModalForm is process-wide state. It is set to false here, and
                // set to false again in the finally block, so it ends up false on every path
                // through the load.
                Program.g_bolHasModalForm = false;
                System.IO.FileInfo m_FileInfo = new System.IO.FileInfo(open.FileName);
                // The extension is upper-cased before it is compared, so "settings.MmJ" and
                // "settings.mmj" both take the JSON branch. A file whose extension matches neither
                // branch loads nothing, yet it still gets the write prompt after the finally
                // block.
                if (m_FileInfo.Extension.ToUpper() == ".MMJ")
                {
                    isFirstIn = true;
                    // isFirstIn is set to true just before the JSON file is handed to
                    // GetConfigFromJson, which fills the controls from that format instead of from
                    // the key/value reads below.
                    GetConfigFromJson(open.FileName);
                }
                else if (m_FileInfo.Extension.ToUpper() == ".MMS")
                {
                    // ClsConfig is opened on the chosen path. Each Read call takes a key and a
                    // default string, and the default is used when the key is absent. Every value
                    // below is parsed from that string, so a present but malformed value throws
                    // from Convert, int.Parse, Decimal.Parse or bool.Parse.
                    ClsConfig savefile = new ClsConfig(open.FileName);
                    string strSleepMode = savefile.Read("SleepMode", "0");
                    // Maps the stored number to one radio button: "2" selects deep sleep, "1"
                    // selects normal sleep, and any other value, including the default "0",
                    // selects no sleep. Checking one WinForms radio button clears the others in
                    // the same container, so exactly one option ends up selected.
                    if (strSleepMode == "2")
                        radDeepSleep.Checked = true;
                    else if (strSleepMode == "1")
                        radNormalSleep.Checked = true;
                    else
                        radNoSleep.Checked = true;

                    // Assigning NumericUpDown.Value outside the control's Minimum to Maximum range
                    // throws ArgumentOutOfRangeException. A stored number the control cannot hold
                    // therefore stops the load here, as it does for every numeric assignment
                    // below.
                    numLogInterval.Value = Convert.ToInt32(savefile.Read("LogInterval", "0"));

                    txtSMSPassword.Text = savefile.Read("SMSPassword", "");
                    numSMSTimeZone.Value = Convert.ToInt32(savefile.Read("SMSTimezone", "0"));
                    // Fills five SMS and five call authorization slots in the shared Program
                    // arrays, under the keys SMSAuth0 to SMSAuth4 and CallAuth0 to CallAuth4. This
                    // must run before the loops and assignments below, which read those arrays
                    // back.
                    for (int i = 0; i < 5; i++)
                    {
                        readAuth(savefile, Program.g_SMSAuth[i], "SMSAuth" + i, true);
                        readAuth(savefile, Program.g_CallAuth[i], "CallAuth" + i, true);
                    }
                    // Only slots 0 to 2 are pushed to the authorization rows by loadSMSAuth and
                    // loadCallAuth. SMS slots 3 and 4 are shown further down in the two monitor
                    // number boxes instead.
                    for (int i = 0; i < 3; i++)
                    {
                        loadSMSAuth(i);
                        loadCallAuth(i);
                    }

                    // Copies the phone numbers of the first three SMS slots, just filled by
                    // readAuth, into the three authorized phone boxes.
                    txtAuthPhone1.Text = Program.g_SMSAuth[0].Phone_Number;
                    txtAuthPhone2.Text = Program.g_SMSAuth[1].Phone_Number;
                    txtAuthPhone3.Text = Program.g_SMSAuth[2].Phone_Number;

                    //stor space 
                    takStorSp.Value = int.Parse(savefile.Read("StorSpace", "0"));
                    //Output1
                    numOp1TrigTime.Value = Decimal.Parse(savefile.Read("Op1TrigTime", "0"));
                    // A stored index of -1, which is also the default, clears the combo selection.
                    // An index at or beyond the item count throws ArgumentOutOfRangeException. The
                    // same holds for every SelectedIndex assignment in this method except
                    // GprsMode, which is range-checked.
                    cmbOp1TrigMode.SelectedIndex = int.Parse(savefile.Read("Op1TrigMode", "-1"));
                    numOp1DutyRt.Value = Decimal.Parse(savefile.Read("Op1DutyRt", "0"));
                    // The period default is "100", while the trigger time and duty rate default to
                    // "0". A file without Output keys therefore loads each output with a period of
                    // 100 and the other fields at zero; the same pattern repeats for outputs 2 and
                    // 3.
                    numOp1Period.Value = Decimal.Parse(savefile.Read("Op1Period", "100"));
                    numOp2TrigTime.Value = Decimal.Parse(savefile.Read("Op2TrigTime", "0"));
                    cmbOp2TrigMode.SelectedIndex = int.Parse(savefile.Read("Op2TrigMode", "-1"));
                    numOp2DutyRt.Value = Decimal.Parse(savefile.Read("Op2DutyRt", "0"));
                    numOp2Period.Value = Decimal.Parse(savefile.Read("Op2Period", "100"));
                    numOp3TrigTime.Value = Decimal.Parse(savefile.Read("Op3TrigTime", "0"));
                    cmbOp3TrigMode.SelectedIndex = int.Parse(savefile.Read("Op3TrigMode", "-1"));
                    numOp3DutyRt.Value = Decimal.Parse(savefile.Read("Op3DutyRt", "0"));
                    numOp3Period.Value = Decimal.Parse(savefile.Read("Op3Period", "100"));

                    // The port type combos are stored under keys that match their control names,
                    // cmbPort1Type and cmbPort2Type, unlike most keys in this file.
                    cmbPort1Type.SelectedIndex = int.Parse(savefile.Read("cmbPort1Type", "-1"));
                    cmbPort2Type.SelectedIndex = int.Parse(savefile.Read("cmbPort2Type", "-1"));

                    // bool.Parse accepts "True" or "False" in any letter case. Any other text,
                    // including an empty value, throws FormatException.
                    chkGPSFilterOp.Checked = bool.Parse(savefile.Read("GPSFilterOp", "False"));
                    numGPSFilterSpeed.Value = Decimal.Parse(savefile.Read("GPSFilterSpeed", "0"));
                    numGPSFilterSpeedMax.Value = Decimal.Parse(savefile.Read("GPSFilterSpeedMax", "0"));
                    numGPSFilterNum.Value = Decimal.Parse(savefile.Read("GPSFilterNum", "0"));
                    numGPSFilterPrecision.Value = Decimal.Parse(savefile.Read("GPSFilterPrecision", "0"));

                    //SMS
                    txtSMSTrackNO.Text = savefile.Read("SMSTrackerNO", "");
                    // The controls with an underscore prefix below are null-checked before use.
                    // When one is null, its key is not read at all and nothing is assigned, so the
                    // load carries on with the next setting.
                    numSMSInterval.Value = Convert.ToInt32(savefile.Read("SMSReportInterval", "0"));
                    // The distance interval goes through Convert.ToInt64 and the low external
                    // power through Convert.ToDecimal, while the other guarded values go through
                    // Convert.ToInt32. All of them still pass the NumericUpDown range check on
                    // assignment.
                    if (_numMaxSpeed != null) _numMaxSpeed.Value = Convert.ToInt32(savefile.Read("MaxSpeed", "0"));
                    if (_numDistanceInterval != null) _numDistanceInterval.Value = Convert.ToInt64(savefile.Read("DistanceInterval", "0"));
                    if (_numHeartbeatInterval != null) _numHeartbeatInterval.Value = Convert.ToInt32(savefile.Read("Heartbeat", "0"));
                    if (_numHeadingChange != null) _numHeadingChange.Value = Convert.ToInt32(savefile.Read("HeadingChange", "0"));
                    if (_numTowSeconds != null) _numTowSeconds.Value = Convert.ToInt32(savefile.Read("TowSeconds", "0"));
                    if (_numLowExtPower != null) _numLowExtPower.Value = Convert.ToDecimal(savefile.Read("LowExtPower", "0"));
                    if (_numMaxOverTime != null) _numMaxOverTime.Value = Convert.ToInt32(savefile.Read("MaxOverTime", "0"));
                    if (_numMaxOverTimeBack != null) _numMaxOverTimeBack.Value = Convert.ToInt32(savefile.Read("MaxOverTimeBack", "0"));

                    //2013-06-26
                    txtMonitorNO1.Text = Program.g_SMSAuth[3].Phone_Number;
                    // The second monitor number comes from SMS authorization slot 4. With the
                    // first monitor box taken from slot 3, this uses the two slots that the
                    // three-row loop above leaves unshown.
                    txtMonitorNO2.Text = Program.g_SMSAuth[4].Phone_Number;

                    //2013-10-03
                    chkLEDOff.Checked = Convert.ToBoolean(savefile.Read("LEDOff", "False"));
                    // Convert.ToBoolean on a string accepts only "True" or "False", ignoring case.
                    // Other text throws FormatException, so the LED and buzzer flags follow the
                    // same rule as bool.Parse above.
                    chkBuzzerOff.Checked = Convert.ToBoolean(savefile.Read("BuzzerOff", "False"));

                    // The report count is kept as a string, so that the zero case can be told
                    // apart from a real count.
                    string strSmsReportTimes = savefile.Read("SMSReportTimes", "0");

                    // "0" selects the first combo entry. Any other value is written into the
                    // combo's Text, for example "5" shows 5, and a value that is not an item is
                    // kept as typed text.
                    if (strSmsReportTimes == "0")
                        cmbSMSReportTimes.SelectedIndex = 0;
                    else
                        cmbSMSReportTimes.Text = strSmsReportTimes;

                    //gprs   
                    string GPRSType = savefile.Read("GPRSType", "0");
                    // Same three-way mapping as the sleep mode: "2" selects UDP, "1" selects TCP,
                    // and any other value, including the default, selects the closed option.
                    if (GPRSType == "2")
                        radUDP.Checked = true;
                    else if (GPRSType == "1")
                        radTCP.Checked = true;
                    else
                        radClose.Checked = true;

                    // The server, port and APN fields are copied as raw text with no parsing. A
                    // missing key clears the box. Because numPort1 and numPort2 receive Text, not
                    // Value, the port values are not range-checked here.
                    cmbIPDomain.Text = savefile.Read("IP1", "");
                    txtIPDomain2.Text = savefile.Read("IP2", "");
                    numPort1.Text = savefile.Read("Port1", "");
                    numPort2.Text = savefile.Read("Port2", "");
                    txtAPN.Text = savefile.Read("APN", "");
                    txtAPNUsername.Text = savefile.Read("APNUsername", "");
                    txtAPNPassword.Text = savefile.Read("APNPassword", "");
                    // The GprsMode key is read and converted twice. A value above the last item
                    // index falls back to -1 and clears the selection: with three items, 5 > 2
                    // gives -1, while 1 selects item 1. A negative value below -1 is not caught by
                    // this check.
                    cmbGprsMode.SelectedIndex = Convert.ToInt32(savefile.Read("GprsMode", "0")) > cmbGprsMode.Items.Count - 1 ? -1 : Convert.ToInt32(savefile.Read("GprsMode", "0"));
                    numGPRSInterval.Value = Convert.ToInt32(savefile.Read("GPRSInterval", "0"));
                    numGPRSIntervalForRoam.Value = Convert.ToInt32(savefile.Read("GPRSIntervalForRoam", "0"));
                    numEngineOffIntervalForRoam.Value = Convert.ToInt32(savefile.Read("GPRSIntervalACCOffForRoam", "0"));
                    // Same rule as the SMS report count above: "0" selects entry 0, and any other
                    // text is written into the combo as typed.
                    string strGprsReportTimes = savefile.Read("GPRSReportTimes", "0");

                    if (strGprsReportTimes == "0")
                        cmbGPRSReportTimes.SelectedIndex = 0;
                    else
                        cmbGPRSReportTimes.Text = strGprsReportTimes;

                    // Unlike GprsMode, the protocol index is assigned without a range check.
                    cmbProtocol.SelectedIndex = Convert.ToInt32(savefile.Read("Protocol", "-1"));
                    numGPRSTimezone.Value = Convert.ToInt32(savefile.Read("GPRSTimezone", "0"));
                    numEngineOffInterval.Value = Convert.ToInt32(savefile.Read("GPRSIntervalACCOff", "0"));
                    chkEngineOffIntervalDisable.Checked = Convert.ToBoolean(savefile.Read("EnableACCOffIntreval", "False"));
                    // GPRS authorization is a single record under the plain key "GPRSAuth". The
                    // last argument is false here, where the per-slot SMS and call reads pass
                    // true. loadGPRSAuth shows the record only after readAuth has filled it.
                    readAuth(savefile, Program.g_GPRSAuth, "GPRSAuth", false);
                    loadGPRSAuth();
                    // The buzzer authorization is read here, but nothing shows it until
                    // loadOBDBuzzerAuth is called further down, after the device-specific blocks.
                    readAuth(savefile, Program.g_BuzzerAuth, "BuzzerAuth", false);

                    //2013-09-24
                    chkGPRSButton.Checked = Convert.ToBoolean(savefile.Read("GPRSButton", "False"));
                    chkGPSLogButton.Checked = Convert.ToBoolean(savefile.Read("GPSLogButton", "False"));
                    chk3DWakeUp.Checked = Convert.ToBoolean(savefile.Read("Wakeup3D", "False"));
                    chkEngineCheck.Checked = Convert.ToBoolean(savefile.Read("EngineCheck", "False"));
                    chkAGPSOff.Checked = Convert.ToBoolean(savefile.Read("AGPSOff", "False"));
                    chkRFIDControlOut1.Checked = Convert.ToBoolean(savefile.Read("RFIDControlOut1", "False"));
                    // The speedometer, device parameter, device type and input trigger mode
                    // indexes default to -1, so a file without them leaves those combos with
                    // nothing selected.
                    cmbSpeedometer.SelectedIndex = Convert.ToInt32(savefile.Read("Speedometer", "-1"));
                    cmbDevicePara.SelectedIndex = Convert.ToInt32(savefile.Read("DevicePara", "-1"));
                    cmbDeviceType.SelectedIndex = Convert.ToInt32(savefile.Read("DeviceType", "-1"));
                    numVehicleTransferCoefficient.Value = Convert.ToInt32(savefile.Read("VFC", "0"));
                    cmbInput2TriggerMode.SelectedIndex = Convert.ToInt32(savefile.Read("Input2TriggerMode", "-1"));
                    cmbInput3TriggerMode.SelectedIndex = Convert.ToInt32(savefile.Read("Input3TriggerMode", "-1"));

                    //2013-10-31
                    if (Program.g_devicetype == BelvaTor.T1
                        || Program.g_devicetype == BelvaTor.T3
                        || Program.g_devicetype == BelvaTor.T3S
                        || Program.g_devicetype == BelvaTor.T3B
                        || Program.g_devicetype == BelvaTor.T333
                        || Program.g_devicetype == BelvaTor.T330G
                        || Program.g_devicetype == BelvaTor.T1A
                        || Program.g_devicetype == BelvaTor.T1B
                        || Program.g_devicetype == BelvaTor.T1RFID
                        || Program.g_devicetype == BelvaTor.MVT600
                        || Program.g_devicetype == BelvaTor.MVT600A
                        || Program.g_devicetype == BelvaTor.MVT600A1
                        || Program.g_devicetype == BelvaTor.MVT600A2
                        || Program.g_devicetype == BelvaTor.T32
                        )
                    {
                        // Photo authorization is read and shown only when Program.g_devicetype is
                        // one of the types listed in the condition. For any other type the
                        // PhotoAuth key is ignored and the photo rows keep their current state.
                        readAuth(savefile, Program.g_PhotoAuth, "PhotoAuth", false);
                        loadPhotoAuth();
                    }

                    // Walks every row of the authorization table and looks only at column 7. There
                    // the output checkboxes sit inside a Panel, one panel per row.
                    for (int key = 0; key < tabpanAuth.RowCount; key++)
                    {
                        // GetControlFromPosition returns null for an empty cell. The null check
                        // skips such rows, and the Panel check skips cells that hold some other
                        // kind of control.
                        Control con = tabpanAuth.GetControlFromPosition(7, key);
                        if (con != null)
                        {
                            if (con is Panel)
                            {
                                foreach (Control large in con.Controls)
                                {
                                    // Each checkbox is loaded with the three-argument Read,
                                    // passing "Output" and the checkbox's Name. Renaming a
                                    // checkbox therefore stops it from finding its stored value,
                                    // and it falls back to "False".
                                    if (large is CheckBox)
                                    {
                                        (large as CheckBox).Checked = Convert.ToBoolean(savefile.Read("Output", large.Name, "False"));
                                    }
                                }
                            }
                        }
                    }

                    // The eight stone fields take raw text, with "0" as the default, and each one
                    // is skipped when its control is null.
                    if (txtStone1 != null) txtStone1.Text = savefile.Read("txtStone1", "0");
                    if (txtStone2 != null) txtStone2.Text = savefile.Read("txtStone2", "0");
                    if (txtStone3 != null) txtStone3.Text = savefile.Read("txtStone3", "0");
                    if (txtStone4 != null) txtStone4.Text = savefile.Read("txtStone4", "0");
                    if (txtStone5 != null) txtStone5.Text = savefile.Read("txtStone5", "0");
                    if (txtStone6 != null) txtStone6.Text = savefile.Read("txtStone6", "0");
                    if (txtStone7 != null) txtStone7.Text = savefile.Read("txtStone7", "0");
                    if (txtStone8 != null) txtStone8.Text = savefile.Read("txtStone8", "0");
                    // Maintenance dates and intervals are read only for the device types listed in
                    // this condition. For other types the keys are ignored even if the file
                    // contains them.
                    if (Program.g_devicetype == BelvaTor.TC68CN
                        || Program.g_devicetype == BelvaTor.TC68EN
                        || Program.g_devicetype == BelvaTor.TC68SCN
                        || Program.g_devicetype == BelvaTor.TC68SEN
                        || Program.g_devicetype == BelvaTor.TC68SG
                        )
                    {
                        if (txtLastMaintiamStone != null) txtLastMaintiamStone.Text = savefile.Read("txtLastMaintiamStone", "");
                        // Each stored date is parsed by hand, not through culture-dependent
                        // parsing, so the month/day/year order does not depend on the PC's
                        // regional settings.
                        if (dateLastMaintiam != null)
                        {
                            string value = savefile.Read("dateLastMaintiam", "01/01/1990");
                            string[] dateArray = value.Split('/');
                            // The date is split on '/' into month, day and year in that order:
                            // "03/15/2020" gives m=3, d=15, y=2020. Fewer than three parts throws
                            // IndexOutOfRangeException, and text that is not a number throws
                            // FormatException.
                            int m = Convert.ToInt32(dateArray[0]);
                            int d = Convert.ToInt32(dateArray[1]);
                            int y = Convert.ToInt32(dateArray[2]);
                            // The DateTime constructor throws ArgumentOutOfRangeException for an
                            // impossible date such as 02/30/2020. A date outside the picker's
                            // MinDate to MaxDate range also throws when it is assigned to Value.
                            dateLastMaintiam.Value = new DateTime(y, m, d);
                        }
                        if (txtFirtInterval != null) txtFirtInterval.Text = savefile.Read("txtFirtInterval", "0");
                        if (txtSecondInterval != null) txtSecondInterval.Text = savefile.Read("txtSecondInterval", "0");
                        if (numTimeMonthInterval != null) numTimeMonthInterval.Value = Convert.ToInt32(savefile.Read("numTimeMonthInterval", "0"));

                        // The eight maintenance dates below repeat the same split-and-build steps
                        // under the keys dateMainTime1 to dateMainTime8. Each one is skipped when
                        // its picker is null.
                        if (dateMainTime1 != null)
                        {
                            string value = savefile.Read("dateMainTime1", "01/01/1990");
                            string[] dateArray = value.Split('/');
                            int m = Convert.ToInt32(dateArray[0]);
                            int d = Convert.ToInt32(dateArray[1]);
                            int y = Convert.ToInt32(dateArray[2]);
                            dateMainTime1.Value = new DateTime(y, m, d);
                        }
                        if (dateMainTime2 != null)
                        {
                            string value = savefile.Read("dateMainTime2", "01/01/1990");
                            string[] dateArray = value.Split('/');
                            int m = Convert.ToInt32(dateArray[0]);
                            int d = Convert.ToInt32(dateArray[1]);
                            int y = Convert.ToInt32(dateArray[2]);
                            dateMainTime2.Value = new DateTime(y, m, d);
                        }
                        if (dateMainTime3 != null)
                        {
                            string value = savefile.Read("dateMainTime3", "01/01/1990");
                            string[] dateArray = value.Split('/');
                            int m = Convert.ToInt32(dateArray[0]);
                            int d = Convert.ToInt32(dateArray[1]);
                            int y = Convert.ToInt32(dateArray[2]);
                            dateMainTime3.Value = new DateTime(y, m, d);
                        }
                        if (dateMainTime4 != null)
                        {
                            string value = savefile.Read("dateMainTime4", "01/01/1990");
                            string[] dateArray = value.Split('/');
                            int m = Convert.ToInt32(dateArray[0]);
                            int d = Convert.ToInt32(dateArray[1]);
                            int y = Convert.ToInt32(dateArray[2]);
                            dateMainTime4.Value = new DateTime(y, m, d);
                        }
                        if (dateMainTime5 != null)
                        {
                            string value = savefile.Read("dateMainTime5", "01/01/1990");
                            string[] dateArray = value.Split('/');
                            int m = Convert.ToInt32(dateArray[0]);
                            int d = Convert.ToInt32(dateArray[1]);
                            int y = Convert.ToInt32(dateArray[2]);
                            dateMainTime5.Value = new DateTime(y, m, d);
                        }
                        if (dateMainTime6 != null)
                        {
                            string value = savefile.Read("dateMainTime6", "01/01/1990");
                            string[] dateArray = value.Split('/');
                            int m = Convert.ToInt32(dateArray[0]);
                            int d = Convert.ToInt32(dateArray[1]);
                            int y = Convert.ToInt32(dateArray[2]);
                            dateMainTime6.Value = new DateTime(y, m, d);
                        }
                        if (dateMainTime7 != null)
                        {
                            string value = savefile.Read("dateMainTime7", "01/01/1990");
                            string[] dateArray = value.Split('/');
                            int m = Convert.ToInt32(dateArray[0]);
                            int d = Convert.ToInt32(dateArray[1]);
                            int y = Convert.ToInt32(dateArray[2]);
                            dateMainTime7.Value = new DateTime(y, m, d);
                        }
                        if (dateMainTime8 != null)
                        {
                            string value = savefile.Read("dateMainTime8", "01/01/1990");
                            string[] dateArray = value.Split('/');
                            int m = Convert.ToInt32(dateArray[0]);
                            int d = Convert.ToInt32(dateArray[1]);
                            int y = Convert.ToInt32(dateArray[2]);
                            dateMainTime8.Value = new DateTime(y, m, d);
                        }
                    }
                    // Shows the buzzer authorization that was read earlier from "BuzzerAuth". The
                    // call comes after the device-specific blocks but does not depend on them.
                    loadOBDBuzzerAuth();
                    // Reads eight geofences, indexes 0 to 7, from the file through readGeoFence.
                    for (int i = 0; i < 8; i++)
                        readGeoFence(i, savefile);
                    // Called once, after all eight geofences have been read, so that the displayed
                    // fences reflect the whole loaded set.
                    reloadGeoFence();

                    // The diagnostic and vehicle threshold group is read only for the two device
                    // types named here, a narrower set than the maintenance date block above.
                    if (Program.g_devicetype == BelvaTor.TC68CN || Program.g_devicetype == BelvaTor.TC68EN)
                    {
                        chkDiagnostic.Checked = Convert.ToBoolean(savefile.Read("TC68Diagnostic", "False"));
                        numSlowDownValue.Value = Convert.ToInt32(savefile.Read("SlowDownValue", "0"));
                        numHardAccelerationValue.Value = Convert.ToInt32(savefile.Read("HardAccelerationValue", "0"));
                        numMaxRPM.Value = Convert.ToInt32(savefile.Read("MaxRPM", "0"));
                        numCoolantMaxTemperature.Value = Convert.ToInt32(savefile.Read("CoolantMaxTemperature", "0"));
                        numParkingNotTurnOffTime.Value = Convert.ToInt32(savefile.Read("ParkingNotTurnOffTime", "0"));
                        numFatigueDrivingTime.Value = Convert.ToInt32(savefile.Read("FatigueDrivingTime", "0"));
                        numFatigueDrivingParkingTime.Value = Convert.ToInt32(savefile.Read("FatigueDrivingParkingTime", "0"));
                        numMaintenanceReminder.Value = Convert.ToInt32(savefile.Read("MaintenanceReminder", "0"));
                        numMaintenanceRuntime.Value = Convert.ToInt32(savefile.Read("MaintenanceRuntime", "0"));
                        //2013-11-20
                        numMaintenanceOdo1.Value = Convert.ToInt32(savefile.Read("MaintenanceCorrection", "0"));
                        numMaintenanceTime1.Value = Convert.ToInt32(savefile.Read("MaintenanceRuntimeCorrection", "0"));
                        numLowFuel.Value = Convert.ToInt32(savefile.Read("LowFuelValue", "0"));
                        numIdentificationsLow.Value = Convert.ToInt32(savefile.Read("IdentificationsLow", "0"));
                        numIdentificationsHigh.Value = Convert.ToInt32(savefile.Read("IdentificationsHigh", "0"));
                        numCoolantTemperatureLow.Value = Convert.ToInt32(savefile.Read("CoolantTemperatureLow", "0"));
                        numCoolantTemperatureHigh.Value = Convert.ToInt32(savefile.Read("CoolantTemperatureHigh", "0"));
                        numShortBank1Low.Value = Convert.ToInt32(savefile.Read("ShortBank1Low", "0"));
                        numShortBank1High.Value = Convert.ToInt32(savefile.Read("ShortBank1High", "0"));
                        numLongBank1Low.Value = Convert.ToInt32(savefile.Read("LongBank1Low", "0"));
                        numLongBank1High.Value = Convert.ToInt32(savefile.Read("LongBank1High", "0"));
                        numShortBank2Low.Value = Convert.ToInt32(savefile.Read("ShortBank2Low", "0"));
                        numShortBank2High.Value = Convert.ToInt32(savefile.Read("ShortBank2High", "0"));
                        numLongBank2Low.Value = Convert.ToInt32(savefile.Read("LongBank2Low", "0"));
                        numLongBank2High.Value = Convert.ToInt32(savefile.Read("LongBank2High", "0"));
                        numFuelPressureLow.Value = Convert.ToInt32(savefile.Read("FuelPressureLow", "0"));
                        numFuelPressureHigh.Value = Convert.ToInt32(savefile.Read("FuelPressureHigh", "0"));
                        numInAirPressureLow.Value = Convert.ToInt32(savefile.Read("InAirPressureLow", "0"));
                        numInAirPressureHigh.Value = Convert.ToInt32(savefile.Read("InAirPressureHigh", "0"));
                        numEngineRPMLow.Value = Convert.ToInt32(savefile.Read("EngineRPMLow", "0"));
                        numEngineRPMHigh.Value = Convert.ToInt32(savefile.Read("EngineRPMHigh", "0"));
                        numIgnitionTimingAdvanceLow.Value = Convert.ToInt32(savefile.Read("IgnitionTimingAdvanceLow", "0"));
                        numIgnitionTimingAdvanceHigh.Value = Convert.ToInt32(savefile.Read("IgnitionTimingAdvanceHigh", "0"));
                        numIntakeAirTemperatureLow.Value = Convert.ToInt32(savefile.Read("IntakeAirTemperatureLow", "0"));
                        numIntakeAirTemperatureHigh.Value = Convert.ToInt32(savefile.Read("IntakeAirTemperatureHigh", "0"));
                        numAirFlowLow.Value = Convert.ToInt32(savefile.Read("AirFlowLow", "0"));
                        numAirFlowHigh.Value = Convert.ToInt32(savefile.Read("AirFlowHigh", "0"));
                        numThrottlePositionLow.Value = Convert.ToInt32(savefile.Read("ThrottlePositionLow", "0"));
                        numThrottlePositionHigh.Value = Convert.ToInt32(savefile.Read("ThrottlePositionHigh", "0"));
                        numFuelLeftLow.Value = Convert.ToInt32(savefile.Read("FuelLeftLow", "0"));
                        numFuelLeftHigh.Value = Convert.ToInt32(savefile.Read("FuelLeftHigh", "0"));
                        numVaporPressureLow.Value = Convert.ToInt32(savefile.Read("VaporPressureLow", "0"));
                        numVaporPressureHigh.Value = Convert.ToInt32(savefile.Read("VaporPressureHigh", "0"));
                        numAirPressureLow.Value = Convert.ToInt32(savefile.Read("AirPressureLow", "0"));
                        numAirPressureHigh.Value = Convert.ToInt32(savefile.Read("AirPressureHigh", "0"));
                        numVoltageLow.Value = Convert.ToInt32(savefile.Read("VoltageLow", "0"));
                        numVoltageHigh.Value = Convert.ToInt32(savefile.Read("VoltageHigh", "0"));
                        //2013-11-22
                        datBuyCar.Value = Convert.ToDateTime(savefile.Read("BuyCarDate", "2000-1-1"));
                        // The purchase date just above goes through Convert.ToDateTime, which
                        // parses with the current culture, unlike the hand-split dates earlier.
                        // The emission value goes through Convert.ToDecimal.
                        numAutoEmission.Value = Convert.ToDecimal(savefile.Read("AutoEmission", "0"));
                        for (int i = 0; i < 8; i++)
                        {
                            // Eight mileage and month pairs, under the keys MaintanceOdo0 to 7 and
                            // MaintanceMonth0 to 7. Convert.ToUInt32 throws OverflowException on a
                            // negative number, so "-1" stops the load here. The arrays must hold
                            // eight non-null controls.
                            _numMaintanceOdos[i].Value = Convert.ToUInt32(savefile.Read("MaintanceOdo" + i, "0"));
                            _numMaintanceTimes[i].Value = Convert.ToUInt32(savefile.Read("MaintanceMonth" + i, "0"));
                        }
                        // The alarm header text boxes in this block are filled only for the two
                        // device types above, and each one only when its control exists.
                        if (_txtSlowDownAcc != null)
                        {
                            _txtSlowDownAcc.Text = savefile.Read("SlowDownAccHeader", "");
                        }
                        if (_txtHardAcc != null)
                        {
                            _txtHardAcc.Text = savefile.Read("HardAccHeader", "");
                        }
                        if (_txtEngineOverRPM != null)
                        {
                            _txtEngineOverRPM.Text = savefile.Read("EngineOverRPMHeader", "");

                        }
                        if (_txtEngineOverRPMBack != null)
                        {
                            _txtEngineOverRPMBack.Text = savefile.Read("EngineOverRPMBackHeader", "");
                        }
                        if (_txtParkingNotTurnOff != null)
                        {
                            _txtParkingNotTurnOff.Text = savefile.Read("ParkingNotTurnOffHeader", "");
                        }
                        if (_txtParkingNotTurnOffBack != null)
                        {
                            _txtParkingNotTurnOffBack.Text = savefile.Read("ParkingNotTurnOffBackHeader", "");
                        }

                    }
                    // These header boxes are read for every device type, each one only when its
                    // control is non-null. A missing key clears the box to an empty string.
                    if (_txtFatigueDriving != null) _txtFatigueDriving.Text = savefile.Read("FatigueDrivingHeader", "");
                    if (_txtFatigueDrivingBack != null) _txtFatigueDrivingBack.Text = savefile.Read("FatigueDrivingBackHeader", "");
                    if (_txtCoolantTemperature != null) _txtCoolantTemperature.Text = savefile.Read("CoolantTemperatureHeader", "");
                    if (_txtSpeedingBack != null) _txtSpeedingBack.Text = savefile.Read("SpeedingBackHeader", "");
                    if (_txtMaintenanceReminder != null) _txtMaintenanceReminder.Text = savefile.Read("MaintenanceReminderHeader", "");
                    if (_txtFaultAlarm != null) _txtFaultAlarm.Text = savefile.Read("FaultAlarmHeader", "");
                    if (_txtReadyState != null) _txtReadyState.Text = savefile.Read("ReadyStateHeader", "");
                    if (_txtDiagnostic != null) _txtDiagnostic.Text = savefile.Read("DiagnosticHeader", "");
                    if (_txtHighFuel != null) _txtHighFuel.Text = savefile.Read("HighFuelHeader", "");
                    if (_txtLowFuel != null) _txtLowFuel.Text = savefile.Read("LowFuelHeader", "");
                    if (_txtIgnitionOn != null) _txtIgnitionOn.Text = savefile.Read("IgnitionOnHeader", "");
                    if (_txtIgnitionOff != null) _txtIgnitionOff.Text = savefile.Read("IgnitionOffHeader", "");
                    if (_txtStarting != null) _txtStarting.Text = savefile.Read("StartingHeader", "");
                    if (_txtStop != null) _txtStop.Text = savefile.Read("StopHeader", "");
                    if (_txtPowerOff != null) _txtPowerOff.Text = savefile.Read("PowerOffHeader", "");

                    // From here on, each header is handed to GetSMSHeaderFromConfig along with its
                    // key and target text box, instead of being read inline as above.
                    GetSMSHeaderFromConfig(savefile, "SOSHeader", _txtSOSAlarm);
                    GetSMSHeaderFromConfig(savefile, "Input2ActiveHeader", _txtInput2Active);
                    GetSMSHeaderFromConfig(savefile, "Input3ActiveHeader", _txtInput3Active);
                    GetSMSHeaderFromConfig(savefile, "Input4ActiveHeader", _txtInput4Active);
                    GetSMSHeaderFromConfig(savefile, "Input5ActiveHeader", _txtInput5Active);
                    GetSMSHeaderFromConfig(savefile, "Input1InactiveHeader", _txtInput1Inactive);
                    GetSMSHeaderFromConfig(savefile, "Input2InactiveHeader", _txtInput2Inactive);
                    GetSMSHeaderFromConfig(savefile, "Input3InactiveHeader", _txtInput3Inactive);
                    GetSMSHeaderFromConfig(savefile, "Input4InactiveHeader", _txtInput4Inactive);
                    GetSMSHeaderFromConfig(savefile, "Input5InactiveHeader", _txtInput5Inactive);
                    GetSMSHeaderFromConfig(savefile, "Output1ActiveHeader", _txtOutput1Active);
                    GetSMSHeaderFromConfig(savefile, "Output2ActiveHeader", _txtOutput2Active);
                    GetSMSHeaderFromConfig(savefile, "Output3ActiveHeader", _txtOutput3Active);
                    GetSMSHeaderFromConfig(savefile, "Output4ActiveHeader", _txtOutput4Active);
                    GetSMSHeaderFromConfig(savefile, "Output5ActiveHeader", _txtOutput5Active);
                    GetSMSHeaderFromConfig(savefile, "Output1InactiveHeader", _txtOutput1Inactive);
                    GetSMSHeaderFromConfig(savefile, "Output2InactiveHeader", _txtOutput2Inactive);
                    GetSMSHeaderFromConfig(savefile, "Output3InactiveHeader", _txtOutput3Inactive);
                    GetSMSHeaderFromConfig(savefile, "Output4InactiveHeader", _txtOutput4Inactive);
                    GetSMSHeaderFromConfig(savefile, "Output5InactiveHeader", _txtOutput5Inactive);
                    GetSMSHeaderFromConfig(savefile, "PowerLowHeader", _txtLowBattery);
                    GetSMSHeaderFromConfig(savefile, "LowExtPowerHeader", _txtLowExtPower);
                    GetSMSHeaderFromConfig(savefile, "SpeedAlarmHeader", _txtSpeeding);
                    GetSMSHeaderFromConfig(savefile, "EnterGeoFenceHeader", _txtEnterGeoFence);
                    GetSMSHeaderFromConfig(savefile, "ExitGeoFenceHeader", _txtExitGeoFence);
                    GetSMSHeaderFromConfig(savefile, "ExtPowerOnHeader", _txtExtPowerOn);
                    GetSMSHeaderFromConfig(savefile, "ExtPowerOffHeader", _txtExtPowerOff);
                    GetSMSHeaderFromConfig(savefile, "EnterGPSBlindHeader", _txtEnterGPSBlind);
                    GetSMSHeaderFromConfig(savefile, "ExitGPSBlindHeader", _txtExitGPSBlind);
                    GetSMSHeaderFromConfig(savefile, "EnterSleepHeader", _txtEnterSleep);
                    GetSMSHeaderFromConfig(savefile, "ExitSleepHeader", _txtExitSleep);
                    GetSMSHeaderFromConfig(savefile, "GPSAntennaCutHeader", _txtGPSAntennaCut);
                    GetSMSHeaderFromConfig(savefile, "RebootHeader", _txtReboot);
                    GetSMSHeaderFromConfig(savefile, "DistanceHeader", _txtDistance);
                    GetSMSHeaderFromConfig(savefile, "CurrentLocation", _txtCurrentLocation);
                    GetSMSHeaderFromConfig(savefile, "TimeInterval", _txtTimeInterval);
                    GetSMSHeaderFromConfig(savefile, "TowAlarmHeader", _txtTowAlarm);
                    GetSMSHeaderFromConfig(savefile, "OilStealHeader", _txtOilSteal);
                    GetSMSHeaderFromConfig(savefile, "OilAddHeader", _txtOilAdd);
                    GetSMSHeaderFromConfig(savefile, "OilSensorDropHeader", _txtOilSensorDrop);
                    GetSMSHeaderFromConfig(savefile, "DisarmHeader", _txtDisarm);
                    GetSMSHeaderFromConfig(savefile, "ArmHeader", _txtArm);
                    GetSMSHeaderFromConfig(savefile, "StealingHeader", _txtSteal);
                    GetSMSHeaderFromConfig(savefile, "HighTemperatureHeader", _txtHighTemperature);
                    GetSMSHeaderFromConfig(savefile, "LowTemperatureHeader", _txtLowTemperature);
                    // HighFuelHeader and LowFuelHeader were also read inline earlier. This helper
                    // call runs later, so whatever it assigns is the text left in those boxes.
                    GetSMSHeaderFromConfig(savefile, "HighFuelHeader", _txtHighFuel);
                    GetSMSHeaderFromConfig(savefile, "LowFuelHeader", _txtLowFuel);
                    GetSMSHeaderFromConfig(savefile, "StillHeader", _txtStill);
                    GetSMSHeaderFromConfig(savefile, "MoveHeader", _txtMove);
                    GetSMSHeaderFromConfig(savefile, "FallDownHeader", _txtFallDown);
                    GetSMSHeaderFromConfig(savefile, "RFIDHeader", _txtRFID);
                    GetSMSHeaderFromConfig(savefile, "InstallHeader", _txtInstall);
                    GetSMSHeaderFromConfig(savefile, "DropOffHeader", _txtDropOff);
                    GetSMSHeaderFromConfig(savefile, "GSMJammedHeader", _txtGSMJamming);
                    GetSMSHeaderFromConfig(savefile, "GSMNoJammingHeader", _txtGSMNOJamming);
                    GetSMSHeaderFromConfig(savefile, "HeartbeatHeader", _txtHeartbeat);
                    GetSMSHeaderFromConfig(savefile, "HeadingChangeHeader", _txtHeadingChange);
                    // PowerOffHeader was also read inline above. As the last step of the .mms
                    // branch, this call decides the final state of that box.
                    GetSMSHeaderFromConfig(savefile, "PowerOffHeader", _txtPowerOff);
                }
                }
                finally
                {
                // Runs whether the load finished or threw. It clears _readingdata and the shared
                // modal flag, so later control changes are no longer treated as part of a file
                // load.
                Program.g_bolHasModalForm = false;
                _readingdata = false;
                }
                // Reached only when the try block completed without an exception. It asks the user
                // whether to send the loaded settings to the device, and answering No leaves them
                // in the form only.
                if (Program.MessageBoxShow(Resources.Message.WriteDataToDevice, Common.ProgramName,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The load button is disabled before writeAllData starts. Nothing in this
                    // method enables it again, so any later re-enabling happens elsewhere.
                    btnLoadSettings.Enabled = false;
                    writeAllData();
                }
            }
        }

        #endregion

    }
}

/*
 * Applies each reply that the serial layer decodes from a tracker to the settings form.
 * ReadDataResponsed is the single entry point. When a worker thread calls it, it calls itself
 * again on the UI thread through Invoke. A switch on the command type then picks a byte layout and
 * slices the payload with BitConverter and the Program string readers. The results go into
 * controls, Program globals and form fields. The version reply has to come first, because it fixes
 * g_deviceEEPtype and may queue the full read whose replies come back here one at a time. Unless a
 * case returns early, the handler then checks whether the command queue is down to one entry and
 * clears _readingdata.
 */
using System;
using System.Data;
using System.Text;
using GPSLog.SerialPort;

namespace GPSLog
{
    public partial class FrmCommon
    {
        #region ReadDataResponsed
        /// <summary>
        /// Handles one decoded reply from the device. It runs on the UI thread; any other caller is
        /// marshalled back through Invoke. cmdtype selects the block layout, offset is the block's
        /// address (used only by the polygon fence case), and data holds the raw little-endian
        /// payload.
        /// </summary>
        public void ReadDataResponsed(EnumCommandType cmdtype, UInt16 offset, byte[] data)
        {
            //因为使用了多线程，所以当需要使用UI主线程时要使用下面代码判断并使用
            if (!this.InvokeRequired)
            {
                
                    // The tray text and icon are set to the connected state for every reply that
                    // reaches the UI thread. This includes replies that end at the TPMS early
                    // return, because these two lines run before the switch. They are also set
                    // before _readingdata, so no handler can see the flag set while the tray still
                    // shows the old state.
                    notifyIcon1.Text = GPSLog.Resources.WinFormResource.Connected;
                    notifyIcon1.Icon = GPSLog.Properties.Resources.connected;
                // This flag stays set while controls are filled from device data, so other
                // handlers can tell these changes apart from user edits. It is cleared only at the
                // end of the normal path; the TPMS early return leaves it set.
                _readingdata = true;
                {
                    #region 根据分包发送过来的数据提取设置到控件

                    // The switch is the only place cmdtype is inspected. Cases without an explicit
                    // length test expect the payload to reach their highest offset. If the array
                    // is shorter, BitConverter throws ArgumentException or indexing throws
                    // IndexOutOfRangeException, and the exception leaves _readingdata set. Cases
                    // that do test the length fall straight through to the completion check when
                    // the reply is too short, and change nothing.
                    switch (cmdtype)
                    {
                        // The version reply starts every sync. It decides the protocol family and
                        // does the one-time layout work on first load. It starts the full read
                        // only when a device change or a user sync is pending. Every other case in
                        // this switch handles a reply that such a read produces, so none of them
                        // runs for a device until this case has run at least once.
                        case EnumCommandType.READ_EEP_VER:
                            // The protocol family is fixed here, before anything else runs. Every
                            // later branch that tests g_deviceEEPtype depends on this assignment.
                            Program.g_deviceEEPtype = Program.g_ClsGPSLogCOM.NewEEP2IDProtocol ? EnumEEPType.EEP2ID : EnumEEPType.EEP;
                            // isFirstLoad is captured before the branches below clear it. Without
                            // this copy, the classic-EEP geofence setup further down could not
                            // tell that this was the first load.
                            bool firstLoad = this.isFirstLoad;
                            // Classic EEP branch. The first-load block inside it runs once per
                            // form lifetime, because it clears isFirstLoad itself. On any later
                            // version reply, control goes straight to the re-read test below, and
                            // the layout built on the first pass is left as it is.
                            if (EnumEEPType.EEP == Program.g_deviceEEPtype)
                            {
                                if (this.isFirstLoad)
                                {
                                    // TopMost is turned off on the first version reply in either
                                    // family. After that the form no longer stays above other
                                    // windows. Later version replies do not touch TopMost again,
                                    // because this block no longer runs.
                                    this.TopMost = false;
                                    // Classic layouts hide the SMS and call controls, while the
                                    // EEP2 branch below passes true and shows them. This is the
                                    // only difference in visibility set directly by the two
                                    // first-load blocks. The rest of the layout work is left to
                                    // hideControlByDeviceType.
                                    SetSMSAndCallIsVisible(false);
                                    this.isFirstLoad = false;
                                    // addEvent is called only in this classic branch, and only
                                    // once, because isFirstLoad is already false on any later
                                    // version reply. The EEP2 first-load block never calls it. Any
                                    // event wiring addEvent does is therefore present only when
                                    // the device first answered as classic EEP.
                                    this.addEvent();
                                    hideControlByDeviceType();
                                    // The row count is recorded only after hideControlByDeviceType
                                    // has pruned the layout, so the stored value matches the rows
                                    // actually shown for this device.
                                    _fixSMSTableRowCount = this.tabpanAuth.RowCount;
                                }
                                // This method never clears isDeviceChanged. While it stays true,
                                // every classic version reply starts another full read, even after
                                // an earlier one has finished. isSysByUser, by contrast, is a
                                // one-shot request that is cleared on the next line.
                                if (isDeviceChanged || isSysByUser)
                                {
                                    // The user-sync flag is cleared before the re-read starts, so
                                    // one request starts at most one full read.
                                    isSysByUser = false;
                                    // A full re-read is requested only when the device changed or
                                    // the user asked for a sync. Every other version reply leaves
                                    // the current form contents in place.
                                    Program.sendReadAllEEP(Program.g_devicetype);
                                }
                            }
                            // This is a separate if, not an else of the classic test. It reads the
                            // same g_deviceEEPtype that was assigned at the top of the case, so
                            // exactly one of the two family blocks runs. The else attached to it
                            // is what gives classic devices their fixed geofence editors.
                            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
                            {
                                // EEP2 first load mirrors the classic one but shows the SMS and
                                // call controls. It does not call addEvent or record
                                // _fixSMSTableRowCount, because the authorisation table it would
                                // count is cleared a few lines later.
                                if (this.isFirstLoad)
                                {
                                    this.TopMost = false;
                                    SetSMSAndCallIsVisible(true);
                                    this.isFirstLoad = false;
                                    // The layout is redone now that the family is known, as the
                                    // EEP branch does.
                                    hideControlByDeviceType();
                                    // EEP2 devices rebuild the authorisation table from the ID
                                    // list they report, so the fixed layout is cleared on first
                                    // load.
                                    this.tabpanAuth.Controls.Clear(); 
                                }

                                // Unlike the classic branch, isSysByUser is not cleared here. It
                                // stays set until the completion check at the end of the handler
                                // clears it, or until a later classic version reply does. So a
                                // user sync on an EEP2 device can start the ID-list request again
                                // on each version reply until the queue drains.
                                if (isDeviceChanged || isSysByUser)
                                {
                                    // Asks the device for its full ID list at 0x2000 with a 4-byte
                                    // read. The reply arrives later as READ_EEP2_ALLID.
                                    Program.g_ClsGPSLogCOM.addCommandToBuffer(0x2000, new byte[] { }, 4, SerialPort.EnumReadWrite.Read, EnumCommandType.READ_EEP2_ALLID);
                                }
                            }
                            else
                            {
                                // On first load, classic EEP devices get their eight fixed
                                // geofence editors created here. EEP2 devices add their fences one
                                // at a time as each fence ID is read.
                                if (firstLoad) DynamicAddGeoFence(8);
                            }
                            // The form appears in the taskbar only after the first successful
                            // version reply.
                            if (isFirstSys == false)
                            {
                                // isFirstSys is also set by the buffer-size reply and the ID-list
                                // reply, and neither touches ShowInTaskbar. If either of those
                                // arrives before the first version reply, this block is skipped
                                // and the form stays out of the taskbar. The flag is only ever set
                                // to true in this method.
                                this.ShowInTaskbar = true;
                                isFirstSys = true;
                            }
                            break;
                        // Classic block holding all eight circular fences. Each record is decoded
                        // into Program.g_GeoFence[i] first and then pushed to its editor. The
                        // editors therefore reflect the global array, and any other code that
                        // reads g_GeoFence sees the same values the form shows.
                        case EnumCommandType.READ_ALL_GEOFENCE_SETTINGS:
                            {
                                // The geofence block holds 8 records of 16 bytes each, so 128
                                // bytes is the minimum. A shorter reply changes nothing.
                                if (data.Length >= 128)
                                {
                                    // Record i starts at i*16: longitude Int32 at +0, latitude
                                    // Int32 at +4, radius UInt32 at +8, alarm bits at +12 and the
                                    // boundary flag at +13. For fence 3 these fields start at 48,
                                    // 52, 56, 60 and 61. Bytes +14 and +15 of each record are not
                                    // read.
                                    for (int i = 0; i < 8; i++)
                                    {
                                        // BitConverter reads in the machine's byte order. On the
                                        // usual little-endian PCs this matches the little-endian
                                        // payload, so the bytes 0x50, 0xD3, 0xBF, 0x06 give the
                                        // Int32 113250000.
                                        Int32 lngItemVal = BitConverter.ToInt32(data, i * 16);
                                        Int32 latItemVal = BitConverter.ToInt32(data, i * 16 + 4);
                                        // Coordinates are stored as signed integers in millionths
                                        // of a degree. For example, 113250000 becomes 113.25 and
                                        // -22500000 becomes -22.5.
                                        double longitude = lngItemVal / 1000000.0;
                                        double latitude = latItemVal / 1000000.0;
                                        // Any value outside the valid range is shown as 0 instead
                                        // of being passed to the editor.
                                        if (longitude > 180 || longitude < -180)
                                            longitude = 0;
                                        if (latitude > 90 || latitude < -90)
                                            latitude = 0;
                                        String strlng = longitude.ToString("##0.000000");
                                        String strlat = latitude.ToString("#0.000000");
                                        // The radius is copied as a raw unsigned value, in
                                        // whatever unit the device stores. Unlike the coordinates
                                        // it is not scaled, and no range test is applied.
                                        UInt32 radius = BitConverter.ToUInt32(data, i * 16 + 8);
                                        // In the alarm byte, bit 0 means alarm on entering the
                                        // fence and bit 1 means alarm on leaving it. Byte 13 is
                                        // the boundary flag.
                                        Byte alarm = data[(i * 16) + 12];
                                        // Convert.ToBoolean on an int is true for any non-zero
                                        // value. With the masks 0x01 and 0x02, each flag is read
                                        // independently, so an alarm byte of 3 sets both the entry
                                        // and exit alarms and a byte of 2 sets only the exit
                                        // alarm. Higher bits of the byte are ignored.
                                        Boolean inAlarm = Convert.ToBoolean(alarm & 0x01);
                                        Boolean outAlarm = Convert.ToBoolean(alarm & 0x02);
                                        Boolean boundary = Convert.ToBoolean(data[(i * 16) + 13]);
                                        // The entry is replaced on every read, so the name is
                                        // reset to empty; this block carries no name.
                                        Program.g_GeoFence[i] = new DataStructure.ClsGeoFence();
                                        Program.g_GeoFence[i].Latitude = latitude;
                                        Program.g_GeoFence[i].Longitude = longitude;
                                        Program.g_GeoFence[i].InAlarm = inAlarm;
                                        Program.g_GeoFence[i].OutAlarm = outAlarm;
                                        Program.g_GeoFence[i].isUnicodeName = false;
                                        Program.g_GeoFence[i].Radius = radius;
                                        Program.g_GeoFence[i].GeoFenceName = "";
                                        // The editor refresh is called last, after entry i is
                                        // complete, and receives only the index. The fence data
                                        // reaches it through Program.g_GeoFence, so moving this
                                        // call above the assignments would show the previous or
                                        // default values for that fence.
                                        SetGeoFenceBy_g_GeoFence(i);
                                    }
                                }
                            } break;
                        // Classic GPRS block. All fields are read into locals first and only then
                        // written to controls. A reply that fails the length test therefore
                        // changes nothing, and a reply that passes it updates the whole group from
                        // one consistent payload.
                        case EnumCommandType.READ_ALL_GPRS_SETTINGS:
                            {
                                // Fixed layout with a minimum of 209 bytes; the last field is the
                                // 5-byte port at offset 204. Each string field is cut at its first
                                // 0 or '#'.
                                if (data.Length >= 209)
                                {
                                    // Header: protocol byte at 0, then three UInt16 values at 1, 3
                                    // and 5. String slots follow from 7: APN, user and password at
                                    // 7, 39 and 71 (32 bytes each), IMEI at 103 (16), a 16-byte
                                    // field at 119, server 1 at 135 (32), port 1 at 167 (5),
                                    // server 2 at 172 (32) and port 2 at 204 (5).
                                    Byte protocol = data[0];
                                    UInt16 maxReportTimes = BitConverter.ToUInt16(data, 1);
                                    UInt16 gprsInterval = BitConverter.ToUInt16(data, 3);
                                    UInt16 engineoffinterval = BitConverter.ToUInt16(data, 5);
                                    String apn = Program.bytesToStringEndWith0AndSharp(data, 7, 32);
                                    String txtUserName = Program.bytesToStringEndWith0AndSharp(data, 39, 32);
                                    String txtPassword = Program.bytesToStringEndWith0AndSharp(data, 71, 32);
                                    String txtIMEIValue = Program.bytesToStringEndWith0AndSharp(data, 103, 16);
                                    String ipdomain = Program.bytesToStringEndWith0AndSharp(data, 119, 16);
                                    String ipdomain1 = Program.bytesToStringEndWith0AndSharp(data, 135, 32);
                                    // Each port slot is five bytes, enough for any port up to
                                    // 65535 written as digits. The reader stops at the first 0 or
                                    // '#', so a port of 80 stored as "80" followed by zeros comes
                                    // back as "80".
                                    String ipdomain1Port = Program.bytesToStringEndWith0AndSharp(data, 167, 5);
                                    String ipdomain2 = Program.bytesToStringEndWith0AndSharp(data, 172, 32);
                                    String ipdomain2port = Program.bytesToStringEndWith0AndSharp(data, 204, 5);
                                    // Protocol byte: 0 means closed, 1 means TCP, and any other
                                    // value is shown as UDP.
                                    if (protocol == 0)
                                        this.radClose.Checked = true;
                                    else if (protocol == 1)
                                        this.radTCP.Checked = true;
                                    else
                                        this.radUDP.Checked = true;
                                    // A report count of 0 selects the first list entry. Any other
                                    // count is written as text into the combo box.
                                    if (maxReportTimes == 0)
                                        this.cmbGPRSReportTimes.SelectedIndex = 0;
                                    else
                                        this.cmbGPRSReportTimes.Text = maxReportTimes.ToString();

                                    // NumericUpDown.Value throws ArgumentOutOfRangeException for a
                                    // value outside Minimum..Maximum. These UInt16 intervals,
                                    // unlike the time zone in the main block, are not clamped, so
                                    // the designer ranges must cover whatever the device stores.
                                    numGPRSInterval.Value = gprsInterval;
                                    numEngineOffInterval.Value = engineoffinterval;

                                    // The string slots have already been cut by the reader, so a
                                    // slot whose first byte is 0 gives an empty text box rather
                                    // than a run of NUL characters. The three APN fields are
                                    // applied in layout order.
                                    txtAPN.Text = apn;
                                    txtAPNUsername.Text = txtUserName;
                                    txtAPNPassword.Text = txtPassword;
                                    // On T322 the IMEI field in this block is not shown; the IMEI
                                    // text box keeps its value from elsewhere.
                                    if (!(Program.g_devicetype == BelvaTor.T322))
                                    {
                                        txtIMEI.Text = txtIMEIValue;
                                    }
                                    // Selecting index 0 first resets the combo box, then the
                                    // device's text replaces what is displayed.
                                    this.cmbIPDomain.SelectedIndex = 0;
                                    this.cmbIPDomain.Text = ipdomain1;
                                    this.txtIPDomain2.Text = ipdomain2;
                                    // The ports are assigned through Text rather than Value. The
                                    // stored characters therefore go in unchanged, and no numeric
                                    // range test is done at this point.
                                    this.numPort1.Text = ipdomain1Port;
                                    this.numPort2.Text = ipdomain2port;
                                    // When the primary server address contains this host, the GPRS
                                    // time zone field is locked.
                                    if (cmbIPDomain.Text.Contains("203.0.113.7"))
                                    {
                                        // Nowhere in this handler is the time zone control
                                        // re-enabled. Once a server text with that host has locked
                                        // it, it stays locked for the life of the form, even if a
                                        // later read brings a different server.
                                        numGPRSTimezone.Enabled = false;
                                    }
                                }
                                break;
                            }
                        // Roaming intervals for engine on and engine off, in the same order as the
                        // non-roaming pair at offsets 3 and 5 of the GPRS block. The EEP2 roaming
                        // cases further down fill the same two controls one value at a time.
                        case EnumCommandType.READ_GTVT_GPRS_INTERVAL_SETTINGS:
                            {
                                // The roaming interval reply must be exactly two UInt16 values.
                                // Any other length is ignored.
                                if (data.Length == 4)
                                {
                                    UInt16 gprsInterval = BitConverter.ToUInt16(data, 0);
                                    UInt16 engineoffinterval = BitConverter.ToUInt16(data, 2);
                                    numGPRSIntervalForRoam.Value = gprsInterval;
                                    numEngineOffIntervalForRoam.Value = engineoffinterval;
                                }
                            }
                            break;
                        // Main settings block. It has no length test, and its highest fixed offset
                        // is the 3D-wakeup byte at 116, so the reply must be at least 117 bytes
                        // long. Byte 88 and the UInt16 at 59 are read only on MVT800Zalrotro, and
                        // they lie within that same length.
                        case EnumCommandType.READ_ALL_MAIN_SETTINGS:
                            {
                                // The time zone is a signed Int32, so a negative zone such as -5
                                // arrives as -5. The clamp below adjusts only its range, so a
                                // stored 20 with a control maximum of 12 is shown as 12.
                                Int32 timezone = BitConverter.ToInt32(data, 0);
                                // The time zone is clamped to the control's range before it is
                                // assigned, because NumericUpDown throws when given a value
                                // outside its bounds.
                                if (timezone > numSMSTimeZone.Maximum)
                                    timezone = (Int32)numSMSTimeZone.Maximum;
                                else if (timezone < numSMSTimeZone.Minimum)
                                    timezone = (Int32)numSMSTimeZone.Minimum;
                                // Offsets 4 to 11 between the time zone and the distance interval
                                // are not read. The fields then follow at 12 (UInt32), 16, 18, 20,
                                // 22 and 24 (UInt16 each).
                                UInt32 distanceInterval = BitConverter.ToUInt32(data, 12);
                                UInt16 headingchange = BitConverter.ToUInt16(data, 16);
                                UInt16 logMaxspeed = BitConverter.ToUInt16(data, 18);
                                // Low external power is stored in tenths of a volt. For example,
                                // 115 becomes 11.5 V.
                                Single lowExtPower = (Single)BitConverter.ToUInt16(data, 20) / 10;
                                UInt16 heartbeatInterval = BitConverter.ToUInt16(data, 22);
                                UInt16 logInterval = BitConverter.ToUInt16(data, 24);
                                // The single-byte fields sit at 36, 38 and 39; byte 37 is not
                                // read. The GPRS time zone Int32 is unaligned at 41, and the
                                // protocol byte follows at 45.
                                Byte sleepMode = data[36];
                                Byte ledDisabled = data[38];
                                Byte buzzerDisabled = data[39];
                                Int32 zone = BitConverter.ToInt32(data, 41);
                                Byte protocol = data[45];
                                // The tow-seconds value is set straight from byte 30, before the
                                // other assignments below.
                                _numTowSeconds.Value = data[30];
                                // The 3D-wakeup byte at 116 is read here but applied last, after
                                // the model-specific block. Every device type therefore gets the
                                // checkbox set, whichever branch ran in between.
                                Byte isWakeup = data[116];//3DWakeup

                                numSMSTimeZone.Value = timezone;
                                // The distance control's range is widened to the full UInt32 range
                                // so any stored distance can be shown without a range exception.
                                _numDistanceInterval.Maximum = uint.MaxValue;
                                _numDistanceInterval.Minimum = 0;
                                _numDistanceInterval.Value = distanceInterval;
                                // Heading change and maximum speed are capped at their control
                                // maximums. Values below the minimum are not handled here.
                                _numHeadingChange.Value = headingchange > _numHeadingChange.Maximum ? _numHeadingChange.Maximum : headingchange;
                                _numMaxSpeed.Value = logMaxspeed > _numMaxSpeed.Maximum ? _numMaxSpeed.Maximum : logMaxspeed;
                                _numHeartbeatInterval.Value = heartbeatInterval;
                                // This is the only control in this case tested for null. The
                                // others are used without a check and must exist for every device
                                // that sends this reply.
                                if (_numLowExtPower != null)
                                    _numLowExtPower.Value = (decimal)lowExtPower > _numLowExtPower.Maximum ? _numLowExtPower.Maximum : (decimal)lowExtPower;
                                numLogInterval.Value = logInterval;

                                // Sleep mode uses 0, 1 and 2. Any other value leaves the radio
                                // buttons unchanged.
                                if (sleepMode == 0)
                                    radNoSleep.Checked = true;
                                else if (sleepMode == 1)
                                    radNormalSleep.Checked = true;
                                else if (sleepMode == 2)
                                    radDeepSleep.Checked = true;

                                // Any non-zero byte checks these boxes and 0 clears them. In the
                                // stored byte, non-zero therefore means the LED or buzzer is
                                // turned off.
                                chkLEDOff.Checked = Convert.ToBoolean(ledDisabled);
                                chkBuzzerOff.Checked = Convert.ToBoolean(buzzerDisabled);
                                // The GPRS time zone is not clamped the way the SMS time zone is
                                // above, so the Int32 at 41 must already be inside
                                // numGPRSTimezone's range. Otherwise the assignment throws and the
                                // rest of this case does not run.
                                numGPRSTimezone.Value = zone;
                                // The protocol byte is used directly as a list index, so it must
                                // be within the number of items in the list.
                                cmbProtocol.SelectedIndex = protocol;
                                if (Program.g_devicetype == BelvaTor.MVT800Zalrotro)
                                {
                                    // On this model, byte 88 selects the speedometer unit.
                                    // Anything above 1 is treated as 1.
                                    Byte isMiles = data[88];
                                    if (isMiles > 1)
                                        isMiles = 1;
                                    cmbSpeedometer.SelectedIndex = isMiles;

                                    // The transfer coefficient is an unaligned UInt16 at 59, read
                                    // only on this model. The EEP2 transfer reply fills the same
                                    // control from its own two-byte payload.
                                    numVehicleTransferCoefficient.Value = BitConverter.ToUInt16(data, 59);
                                }
                                chk3DWakeUp.Checked = Convert.ToBoolean(isWakeup);

                                break;
                            }
                        case EnumCommandType.READ_ALL_SMS_SETTINGS:
                            {
                                // The SMS block needs at least 36 bytes: a 4-byte password at 0,
                                // the track number at 16, the interval at 32, and the trigger
                                // count at 34.
                                if (data.Length >= 36)
                                {
                                    // The SMS password is at most four characters. Bytes 4 to 15,
                                    // between the password and the track number, are not read.
                                    String txtSMSPasswordValue = Program.bytesToStringEndWith0AndSharp(data, 0, 4);

                                    String txtSMSTrackNOValue = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                                    UInt16 SMSInterval = BitConverter.ToUInt16(data, 32);
                                    UInt16 maxSMSTriggerTimes = BitConverter.ToUInt16(data, 34);

                                    txtSMSPassword.Text = txtSMSPasswordValue;
                                    txtSMSTrackNO.Text = txtSMSTrackNOValue;
                                    numSMSInterval.Value = SMSInterval;

                                    // Trigger counts of 0 and 1 are both shown as the first list
                                    // entry. Only values of 2 or more appear as typed text.
                                    if (maxSMSTriggerTimes == 0 || maxSMSTriggerTimes == 1)
                                    {
                                        // The text is emptied first and index 0 is selected
                                        // afterwards. The EEP2 SMS-times reply uses the same order
                                        // with a null text, so both paths leave the box showing
                                        // the first list entry.
                                        cmbSMSReportTimes.Text = "";
                                        cmbSMSReportTimes.SelectedIndex = 0;
                                    }
                                    else
                                        cmbSMSReportTimes.Text = maxSMSTriggerTimes.ToString();
                                }
                                break;

                            }
                        case EnumCommandType.READ_STRING_SETTINGS_PART1:
                            {
                                // On these device and module combinations, alarm texts are decoded
                                // with the device-specific Unicode reader. All other devices use
                                // the byte-string reader. The same test is repeated for parts 2 to
                                // 4.
                                if ((Program.g_T322Type == EnumT322Type.Module_1 && Program.g_devicetype == BelvaTor.T322)
                                    || (Program.g_T322AType == EnumT322Type.Module_1 && Program.g_devicetype == BelvaTor.T322A)
                                    || (Program.g_T322XType == EnumT322Type.Module_1 && Program.g_devicetype == BelvaTor.T322X)
                                    || Program.g_devicetype == BelvaTor.ZD_VT1)
                                {
                                    // Input 1 Active SMS Sent Settings
                                    String _txtSOSAlarmValue = GetUniCodeStringByDeviceType(data, 0, 16);
                                    // Input 2 Active SMS Sent Settings
                                    String _txtInput2ActiveValue = GetUniCodeStringByDeviceType(data, 16, 16);
                                    // Input 3 Active SMS Sent Settings
                                    String _txtInput3ActiveValue = GetUniCodeStringByDeviceType(data, 32, 16);
                                    // Input 4 Active SMS Sent Settings
                                    String _txtInput4ActiveValue = GetUniCodeStringByDeviceType(data, 48, 16);
                                    // Input 5 Active SMS Sent Settings
                                    String _txtInput5ActiveValue = GetUniCodeStringByDeviceType(data, 64, 16);
                                    // Input 1 Inactive SMS Sent Settings
                                    String _txtInput1InactiveValue = GetUniCodeStringByDeviceType(data, 128, 16);
                                    // Input 2 Inactive SMS Sent Settings
                                    String _txtInput2InactiveValue = GetUniCodeStringByDeviceType(data, 144, 16);
                                    // Input 3 Inactive SMS Sent Settings
                                    String _txtInput3InactiveValue = GetUniCodeStringByDeviceType(data, 160, 16);
                                    // Input 4 Inactive SMS Sent Settings
                                    String _txtInput4InactiveValue = GetUniCodeStringByDeviceType(data, 176, 16);

                                    // Each text box is assigned only if it exists, because the set
                                    // of event rows built depends on the device type.
                                    if (_txtSOSAlarm != null) _txtSOSAlarm.Text = _txtSOSAlarmValue;
                                    // The Unicode reader and the byte reader below fill the same
                                    // nine boxes from the same nine offsets. When a slot moves in
                                    // the device layout, both branches must be changed together,
                                    // or one family of devices will show the wrong text.
                                    if (_txtInput2Active != null) _txtInput2Active.Text = _txtInput2ActiveValue;
                                    if (_txtInput3Active != null) _txtInput3Active.Text = _txtInput3ActiveValue;
                                    if (_txtInput4Active != null) _txtInput4Active.Text = _txtInput4ActiveValue;
                                    if (_txtInput5Active != null) _txtInput5Active.Text = _txtInput5ActiveValue;
                                    // Offsets 80 to 127 in part 1 are not read, and the inactive
                                    // texts start again at 128. The last slot read ends at 192, so
                                    // part 1 needs at least 192 bytes on either path.
                                    if (_txtInput1Inactive != null) _txtInput1Inactive.Text = _txtInput1InactiveValue;
                                    if (_txtInput2Inactive != null) _txtInput2Inactive.Text = _txtInput2InactiveValue;
                                    if (_txtInput3Inactive != null) _txtInput3Inactive.Text = _txtInput3InactiveValue;
                                    if (_txtInput4Inactive != null) _txtInput4Inactive.Text = _txtInput4InactiveValue;
                                }
                                else
                                {
                                    // Input 1 Active SMS Sent Settings
                                    String _txtSOSAlarmValue = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                                    // Input 2 Active SMS Sent Settings
                                    String _txtInput2ActiveValue = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                                    // Input 3 Active SMS Sent Settings
                                    String _txtInput3ActiveValue = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
                                    // Input 4 Active SMS Sent Settings
                                    String _txtInput4ActiveValue = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
                                    // Input 5 Active SMS Sent Settings
                                    String _txtInput5ActiveValue = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                                    // Input 1 Inactive SMS Sent Settings
                                    String _txtInput1InactiveValue = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
                                    // Input 2 Inactive SMS Sent Settings
                                    String _txtInput2InactiveValue = Program.bytesToStringEndWith0AndSharp(data, 144, 16);
                                    // Input 3 Inactive SMS Sent Settings
                                    String _txtInput3InactiveValue = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
                                    // Input 4 Inactive SMS Sent Settings
                                    String _txtInput4InactiveValue = Program.bytesToStringEndWith0AndSharp(data, 176, 16);

                                    // The byte-string path assigns each text only when its box
                                    // exists, exactly as the Unicode path does. Which boxes exist
                                    // depends on the rows built for the device, so a text for a
                                    // missing row is decoded and then dropped.
                                    if (_txtSOSAlarm != null) _txtSOSAlarm.Text = _txtSOSAlarmValue;
                                    if (_txtInput2Active != null) _txtInput2Active.Text = _txtInput2ActiveValue;
                                    if (_txtInput3Active != null) _txtInput3Active.Text = _txtInput3ActiveValue;
                                    if (_txtInput4Active != null) _txtInput4Active.Text = _txtInput4ActiveValue;
                                    if (_txtInput5Active != null) _txtInput5Active.Text = _txtInput5ActiveValue;
                                    if (_txtInput1Inactive != null) _txtInput1Inactive.Text = _txtInput1InactiveValue;
                                    if (_txtInput2Inactive != null) _txtInput2Inactive.Text = _txtInput2InactiveValue;
                                    if (_txtInput3Inactive != null) _txtInput3Inactive.Text = _txtInput3InactiveValue;
                                    if (_txtInput4Inactive != null) _txtInput4Inactive.Text = _txtInput4InactiveValue;
                                }
                                break;
                            }
                        case EnumCommandType.READ_STRING_SETTINGS_PART2:
                            {
                                if ((Program.g_T322Type == EnumT322Type.Module_1 && Program.g_devicetype == BelvaTor.T322)
                                    || (Program.g_T322AType == EnumT322Type.Module_1 && Program.g_devicetype == BelvaTor.T322A)
                                    || (Program.g_T322XType == EnumT322Type.Module_1 && Program.g_devicetype == BelvaTor.T322X)
                                    || Program.g_devicetype == BelvaTor.ZD_VT1)
                                {
                                    // Input 5 Inactive SMS Sent Settings
                                    String _txtInput5InactiveValue = GetUniCodeStringByDeviceType(data, 0, 16);
                                    // Part 2 slots are 16 bytes each. Offsets 16 to 63 are not
                                    // read here.
                                    String _txtLowBatteryValue = GetUniCodeStringByDeviceType(data, 64, 16);
                                    // From 64 the slots run every 16 bytes up to 240, in this
                                    // order: low battery, low external power, speeding, fence
                                    // enter, fence exit, external power on, external power off,
                                    // GPS blind enter, GPS blind exit, sleep enter, sleep exit and
                                    // antenna cut. The last slot ends at 256, so part 2 needs 256
                                    // bytes.
                                    String _txtLowExtPowerValue = GetUniCodeStringByDeviceType(data, 80, 16);
                                    String _txtSpeedingValue = GetUniCodeStringByDeviceType(data, 96, 16);
                                    String _txtEnterGeoFenceValue = GetUniCodeStringByDeviceType(data, 112, 16);
                                    String _txtExitGeoFenceValue = GetUniCodeStringByDeviceType(data, 128, 16);
                                    String _txtExtPowerOnValue = GetUniCodeStringByDeviceType(data, 144, 16);
                                    String _txtExtPowerOffValue = GetUniCodeStringByDeviceType(data, 160, 16);
                                    String _txtEnterGPSBlindValue = GetUniCodeStringByDeviceType(data, 176, 16);
                                    String _txtExitGPSBlindValue = GetUniCodeStringByDeviceType(data, 192, 16);
                                    String _txtEnterSleepValue = GetUniCodeStringByDeviceType(data, 208, 16);
                                    String _txtExitSleepValue = GetUniCodeStringByDeviceType(data, 224, 16);
                                    String _txtGPSAntennaCutValue = GetUniCodeStringByDeviceType(data, 240, 16);

                                    // All thirteen assignments are guarded, so a device without
                                    // one of these event rows still accepts the whole reply. The
                                    // same guards appear in the byte branch.
                                    if (_txtInput5Inactive != null) _txtInput5Inactive.Text = _txtInput5InactiveValue;
                                    if (_txtLowBattery != null) _txtLowBattery.Text = _txtLowBatteryValue;
                                    if (_txtLowExtPower != null) _txtLowExtPower.Text = _txtLowExtPowerValue;
                                    if (_txtSpeeding != null) _txtSpeeding.Text = _txtSpeedingValue;
                                    if (_txtEnterGeoFence != null) _txtEnterGeoFence.Text = _txtEnterGeoFenceValue;
                                    if (_txtExitGeoFence != null) _txtExitGeoFence.Text = _txtExitGeoFenceValue;
                                    if (_txtExtPowerOn != null) _txtExtPowerOn.Text = _txtExtPowerOnValue;
                                    if (_txtExtPowerOff != null) _txtExtPowerOff.Text = _txtExtPowerOffValue;
                                    if (_txtEnterGPSBlind != null) _txtEnterGPSBlind.Text = _txtEnterGPSBlindValue;
                                    if (_txtExitGPSBlind != null) _txtExitGPSBlind.Text = _txtExitGPSBlindValue;
                                    if (_txtEnterSleep != null) _txtEnterSleep.Text = _txtEnterSleepValue;
                                    if (_txtExitSleep != null) _txtExitSleep.Text = _txtExitSleepValue;
                                    if (_txtGPSAntennaCut != null) _txtGPSAntennaCut.Text = _txtGPSAntennaCutValue;
                                }
                                else
                                {
                                    // Input 5 Inactive SMS Sent Settings
                                    String _txtInput5InactiveValue = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                                    // Same offsets as the Unicode branch: 0, then 64 to 240 in
                                    // steps of 16. Bytes 16 to 63 are skipped on this path too.
                                    String _txtLowBatteryValue = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                                    String _txtLowExtPowerValue = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
                                    String _txtSpeedingValue = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
                                    String _txtEnterGeoFenceValue = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
                                    String _txtExitGeoFenceValue = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
                                    String _txtExtPowerOnValue = Program.bytesToStringEndWith0AndSharp(data, 144, 16);
                                    String _txtExtPowerOffValue = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
                                    String _txtEnterGPSBlindValue = Program.bytesToStringEndWith0AndSharp(data, 176, 16);
                                    String _txtExitGPSBlindValue = Program.bytesToStringEndWith0AndSharp(data, 192, 16);
                                    String _txtEnterSleepValue = Program.bytesToStringEndWith0AndSharp(data, 208, 16);
                                    String _txtExitSleepValue = Program.bytesToStringEndWith0AndSharp(data, 224, 16);
                                    String _txtGPSAntennaCutValue = Program.bytesToStringEndWith0AndSharp(data, 240, 16);

                                    if (_txtInput5Inactive != null) _txtInput5Inactive.Text = _txtInput5InactiveValue;
                                    if (_txtLowBattery != null) _txtLowBattery.Text = _txtLowBatteryValue;
                                    if (_txtLowExtPower != null) _txtLowExtPower.Text = _txtLowExtPowerValue;
                                    if (_txtSpeeding != null) _txtSpeeding.Text = _txtSpeedingValue;
                                    if (_txtEnterGeoFence != null) _txtEnterGeoFence.Text = _txtEnterGeoFenceValue;
                                    if (_txtExitGeoFence != null) _txtExitGeoFence.Text = _txtExitGeoFenceValue;
                                    if (_txtExtPowerOn != null) _txtExtPowerOn.Text = _txtExtPowerOnValue;
                                    if (_txtExtPowerOff != null) _txtExtPowerOff.Text = _txtExtPowerOffValue;
                                    if (_txtEnterGPSBlind != null) _txtEnterGPSBlind.Text = _txtEnterGPSBlindValue;
                                    if (_txtExitGPSBlind != null) _txtExitGPSBlind.Text = _txtExitGPSBlindValue;
                                    if (_txtEnterSleep != null) _txtEnterSleep.Text = _txtEnterSleepValue;
                                    if (_txtExitSleep != null) _txtExitSleep.Text = _txtExitSleepValue;
                                    if (_txtGPSAntennaCut != null) _txtGPSAntennaCut.Text = _txtGPSAntennaCutValue;
                                }
                                break;
                            }
                        case EnumCommandType.READ_STRING_SETTINGS_PART3:
                            {
                                if ((Program.g_T322Type == EnumT322Type.Module_1 && Program.g_devicetype == BelvaTor.T322)
                                    || (Program.g_T322AType == EnumT322Type.Module_1 && Program.g_devicetype == BelvaTor.T322A)
                                    || (Program.g_T322XType == EnumT322Type.Module_1 && Program.g_devicetype == BelvaTor.T322X)
                                    || Program.g_devicetype == BelvaTor.ZD_VT1)
                                {
                                    // Reboot SMS Sent Settings
                                    String _txtRebootValue = GetUniCodeStringByDeviceType(data, 0, 16);
                                    // Distance interval report SMS Sent Settings
                                    String _txtDistanceValue = GetUniCodeStringByDeviceType(data, 64, 16);
                                    // Tow Alarm/Still SMS Sent Settings
                                    String _txtTowAlarmValue = GetUniCodeStringByDeviceType(data, 112, 16);
                                    // Heading change report SMS Sent Settings
                                    String _txtHeadingChangeValue = GetUniCodeStringByDeviceType(data, 48, 16);
                                    // Current Location SMS Sent Settings
                                    String _txtCurrentLocationValue = GetUniCodeStringByDeviceType(data, 80, 16);
                                    // Time interval report SMS Sent Settings
                                    String _txtTimeIntervalValue = GetUniCodeStringByDeviceType(data, 96, 16);
                                    // Steal SMS Sent Settings
                                    String _txtStealValue = GetUniCodeStringByDeviceType(data, 224, 16);

                                    // Part 3 reads its slots out of address order: 0, 64, 112, 48,
                                    // 80, 96 and 224. Slots 16, 32 and 128 to 208 are not used
                                    // here, and the steal slot ending at 240 sets the minimum
                                    // length for this part.
                                    if (_txtReboot != null) _txtReboot.Text = _txtRebootValue;
                                    if (_txtDistance != null) _txtDistance.Text = _txtDistanceValue;
                                    if (_txtTowAlarm != null) _txtTowAlarm.Text = _txtTowAlarmValue;
                                    if (_txtHeadingChange != null) _txtHeadingChange.Text = _txtHeadingChangeValue;
                                    if (_txtCurrentLocation != null) _txtCurrentLocation.Text = _txtCurrentLocationValue;
                                    if (_txtTimeInterval != null) _txtTimeInterval.Text = _txtTimeIntervalValue;
                                    if (_txtSteal != null) _txtSteal.Text = _txtStealValue;
                                }
                                else
                                {
                                    // Reboot SMS Sent Settings
                                    String _txtRebootValue = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                                    // Distance interval report SMS Sent Settings
                                    String _txtDistanceValue = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                                    // Tow Alarm/Still SMS Sent Settings
                                    String _txtTowAlarmValue = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
                                    // Heading change report SMS Sent Settings
                                    String _txtHeadingChangeValue = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
                                    // Current Location SMS Sent Settings
                                    String _txtCurrentLocationValue = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
                                    // Time interval report SMS Sent Settings
                                    String _txtTimeIntervalValue = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
                                    // Steal SMS Sent Settings
                                    String _txtStealValue = Program.bytesToStringEndWith0AndSharp(data, 224, 16);

                                    // The byte branch mirrors the same seven offsets and the same
                                    // seven guarded boxes. The steal box filled here can also be
                                    // set by string part 4 and by the EEP2 theft event, whichever
                                    // arrives last.
                                    if (_txtReboot != null) _txtReboot.Text = _txtRebootValue;
                                    if (_txtDistance != null) _txtDistance.Text = _txtDistanceValue;
                                    if (_txtTowAlarm != null) _txtTowAlarm.Text = _txtTowAlarmValue;
                                    if (_txtHeadingChange != null) _txtHeadingChange.Text = _txtHeadingChangeValue;
                                    if (_txtCurrentLocation != null) _txtCurrentLocation.Text = _txtCurrentLocationValue;
                                    if (_txtTimeInterval != null) _txtTimeInterval.Text = _txtTimeIntervalValue;
                                    if (_txtSteal != null) _txtSteal.Text = _txtStealValue;
                                }
                                break;
                            }
                        case EnumCommandType.READ_STRING_SETTINGS_PART4:
                            {
                                // The encoding choice is computed once here and reused by both the
                                // base fields and the optional tail.
                                bool isUnicodeDevice = (Program.g_T322Type == EnumT322Type.Module_1 && Program.g_devicetype == BelvaTor.T322)
                                    || (Program.g_T322AType == EnumT322Type.Module_1 && Program.g_devicetype == BelvaTor.T322A)
                                    || (Program.g_T322XType == EnumT322Type.Module_1 && Program.g_devicetype == BelvaTor.T322X)
                                    || Program.g_devicetype == BelvaTor.ZD_VT1;
                                // The five base texts are declared first and assigned in one of
                                // two branches. A single set of guarded assignments at the end of
                                // the case then serves both encodings.
                                String _txtHighTemperatureValue;
                                String _txtLowTemperatureValue;
                                String _txtHighFuelValue;
                                String _txtLowFuelValue;
                                String _txtOilStealValue;
                                if (isUnicodeDevice)
                                {
                                    // Base texts sit at 0x00 to 0x40 in 16-byte steps (0, 16, 32,
                                    // 48 and 64), so the base part needs 80 bytes. The slot at
                                    // 0x50 to 0x5F is not read, and the optional tail starts at
                                    // 96.
                                    _txtHighTemperatureValue = GetUniCodeStringByDeviceType(data, 0x00, 16);
                                    _txtLowTemperatureValue = GetUniCodeStringByDeviceType(data, 0x10, 16);
                                    _txtHighFuelValue = GetUniCodeStringByDeviceType(data, 0x20, 16);
                                    _txtLowFuelValue = GetUniCodeStringByDeviceType(data, 0x30, 16);
                                    _txtOilStealValue = GetUniCodeStringByDeviceType(data, 0x40, 16);
                                }
                                else
                                {
                                    _txtHighTemperatureValue = Program.bytesToStringEndWith0AndSharp(data, 0x00, 16);
                                    _txtLowTemperatureValue = Program.bytesToStringEndWith0AndSharp(data, 0x10, 16);
                                    _txtHighFuelValue = Program.bytesToStringEndWith0AndSharp(data, 0x20, 16);
                                    _txtLowFuelValue = Program.bytesToStringEndWith0AndSharp(data, 0x30, 16);
                                    _txtOilStealValue = Program.bytesToStringEndWith0AndSharp(data, 0x40, 16);
                                }
                                // The arm, disarm and steal texts exist only when the block is at
                                // least 0x90 (144) bytes long. Shorter replies fill only the
                                // temperature and fuel fields.
                                if (data.Length >= 0x90)
                                {
                                    // These three locals are assigned in both encoding branches
                                    // before the shared assignments below. The tail is decoded
                                    // only after the length test, so a reply of 80 to 143 bytes
                                    // never touches them.
                                    String _txtArmValue;
                                    String _txtDisarmValue;
                                    String _txtStealValue;
                                    if (isUnicodeDevice)
                                    {
                                        // Arm SMS Sent Settings
                                        _txtArmValue = GetUniCodeStringByDeviceType(data, 96, 16);
                                        // Disarm SMS Sent Settings
                                        _txtDisarmValue = GetUniCodeStringByDeviceType(data, 112, 16);
                                        // Steal SMS Sent Settings
                                        _txtStealValue = GetUniCodeStringByDeviceType(data, 128, 16);
                                    }
                                    else
                                    {
                                        // Arm SMS Sent Settings
                                        _txtArmValue = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
                                        // Disarm SMS Sent Settings
                                        _txtDisarmValue = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
                                        // Steal SMS Sent Settings
                                        _txtStealValue = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
                                    }
                                    // Install SMS Sent Settings
                                    String _txtInstallValue = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
                                    // Drop off SMS Sent Settings
                                    String _txtDropOffValue = Program.bytesToStringEndWith0AndSharp(data, 128, 16);

                                    // Arm, disarm and steal are set only inside the length test.
                                    // On a shorter reply these boxes keep whatever an earlier
                                    // reply put there.
                                    if (_txtArm != null) _txtArm.Text = _txtArmValue;
                                    if (_txtDisarm != null) _txtDisarm.Text = _txtDisarmValue;
                                    if (_txtSteal != null) _txtSteal.Text = _txtStealValue;
                                    if (_txtInstall != null) _txtInstall.Text = _txtInstallValue;
                                    if (_txtDropOff != null) _txtDropOff.Text = _txtDropOffValue;
                                }
                                // The temperature and fuel boxes are always written, whatever the
                                // reply length, each only if the box exists. They are assigned
                                // after the optional tail, which does not change the result, since
                                // none of them shares a box with the tail.
                                if (_txtHighTemperature != null) _txtHighTemperature.Text = _txtHighTemperatureValue;
                                if (_txtLowTemperature != null) _txtLowTemperature.Text = _txtLowTemperatureValue;
                                if (_txtHighFuel != null) _txtHighFuel.Text = _txtHighFuelValue;
                                if (_txtLowFuel != null) _txtLowFuel.Text = _txtLowFuelValue;
                                if (_txtOilSteal != null) _txtOilSteal.Text = _txtOilStealValue;
                                break;
                            }
                        case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART1:
                            {
                                // T322 stores these texts little-endian (Encoding.Unicode), while
                                // every other device stores them big-endian. A 16-byte slot holds
                                // 8 UTF-16 characters.
                                if (Program.g_devicetype == BelvaTor.T322)
                                {
                                    // Input 1 Active SMS Sent Settings
                                    String _txtSOSAlarmValue = Encoding.Unicode.GetString(data, 0, 16);
                                    // Input 2 Active SMS Sent Settings
                                    String _txtInput2ActiveValue = Encoding.Unicode.GetString(data, 16, 16);
                                    // Input 3 Active SMS Sent Settings
                                    String _txtInput3ActiveValue = Encoding.Unicode.GetString(data, 32, 16);
                                    // Input 4 Active SMS Sent Settings
                                    String _txtInput4ActiveValue = Encoding.Unicode.GetString(data, 48, 16);
                                    // Input 5 Active SMS Sent Settings
                                    String _txtInput5ActiveValue = Encoding.Unicode.GetString(data, 64, 16);
                                    // Input 1 Inactive SMS Sent Settings
                                    String _txtInput1InactiveValue = Encoding.Unicode.GetString(data, 128, 16);
                                    // Input 2 Inactive SMS Sent Settings
                                    String _txtInput2InactiveValue = Encoding.Unicode.GetString(data, 144, 16);

                                    // Only seven texts fit part 1 of the 16-bit layout: five
                                    // active inputs at 0 to 64, and the first two inactive inputs
                                    // at 128 and 144. Inputs 3 to 5 inactive follow in Unicode
                                    // part 2, and 80 to 127 is skipped as in the byte layout.
                                    if (_txtSOSAlarm != null) _txtSOSAlarm.Text = _txtSOSAlarmValue;
                                    if (_txtInput2Active != null) _txtInput2Active.Text = _txtInput2ActiveValue;
                                    if (_txtInput3Active != null) _txtInput3Active.Text = _txtInput3ActiveValue;
                                    if (_txtInput4Active != null) _txtInput4Active.Text = _txtInput4ActiveValue;
                                    if (_txtInput5Active != null) _txtInput5Active.Text = _txtInput5ActiveValue;
                                    if (_txtInput1Inactive != null) _txtInput1Inactive.Text = _txtInput1InactiveValue;
                                    if (_txtInput2Inactive != null) _txtInput2Inactive.Text = _txtInput2InactiveValue;
                                }
                                else
                                {
                                    // Input 1 Active SMS Sent Settings
                                    String _txtSOSAlarmValue = System.Text.Encoding.BigEndianUnicode.GetString(data, 0, 16);
                                    // Input 2 Active SMS Sent Settings
                                    String _txtInput2ActiveValue = System.Text.Encoding.BigEndianUnicode.GetString(data, 16, 16);
                                    // Input 3 Active SMS Sent Settings
                                    String _txtInput3ActiveValue = System.Text.Encoding.BigEndianUnicode.GetString(data, 32, 16);
                                    // Input 4 Active SMS Sent Settings
                                    String _txtInput4ActiveValue = System.Text.Encoding.BigEndianUnicode.GetString(data, 48, 16);
                                    // Input 5 Active SMS Sent Settings
                                    String _txtInput5ActiveValue = System.Text.Encoding.BigEndianUnicode.GetString(data, 64, 16);
                                    // Input 1 Inactive SMS Sent Settings
                                    String _txtInput1InactiveValue = System.Text.Encoding.BigEndianUnicode.GetString(data, 128, 16);
                                    // Input 2 Inactive SMS Sent Settings
                                    String _txtInput2InactiveValue = System.Text.Encoding.BigEndianUnicode.GetString(data, 144, 16);

                                    // This branch decodes the same offsets big-endian. A 16-byte
                                    // slot still yields 8 characters. GetString does not stop at a
                                    // 0, so a shorter text keeps its trailing NUL characters in
                                    // the box.
                                    if (_txtSOSAlarm != null) _txtSOSAlarm.Text = _txtSOSAlarmValue;
                                    if (_txtInput2Active != null) _txtInput2Active.Text = _txtInput2ActiveValue;
                                    if (_txtInput3Active != null) _txtInput3Active.Text = _txtInput3ActiveValue;
                                    if (_txtInput4Active != null) _txtInput4Active.Text = _txtInput4ActiveValue;
                                    if (_txtInput5Active != null) _txtInput5Active.Text = _txtInput5ActiveValue;
                                    if (_txtInput1Inactive != null) _txtInput1Inactive.Text = _txtInput1InactiveValue;
                                    if (_txtInput2Inactive != null) _txtInput2Inactive.Text = _txtInput2InactiveValue;
                                }
                                break;
                            }
                        // All Unicode parts after part 1 use GetUniCodeStringByDeviceType, which
                        // picks the byte order from the device type.
                        case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART2:
                            {
                                // Input 3 Inactive SMS Sent Settings
                                String _txtInput3InactiveValue = GetUniCodeStringByDeviceType(data, 0, 16);
                                // Input 4 Inactive SMS Sent Settings
                                String _txtInput4InactiveValue = GetUniCodeStringByDeviceType(data, 16, 16);
                                // Input 5 Inactive SMS Sent Settings
                                String _txtInput5InactiveValue = GetUniCodeStringByDeviceType(data, 32, 16);
                                // Low Battery SMS Sent Settings
                                String _txtLowBatteryValue = GetUniCodeStringByDeviceType(data, 96, 16);
                                // Low External Power SMS Sent Settings
                                String _txtLowExtPowerValue = GetUniCodeStringByDeviceType(data, 112, 16);
                                // Speeding SMS Sent Settings
                                String _txtSpeedingValue = GetUniCodeStringByDeviceType(data, 128, 16);
                                // Enter Geo-fence SMS Sent Settings
                                String _txtEnterGeoFenceValue = GetUniCodeStringByDeviceType(data, 144, 16);
                                // Exit Geo-fence SMS Sent Settings
                                String _txtExitGeoFenceValue = GetUniCodeStringByDeviceType(data, 160, 16);
                                // External Power On SMS Sent Settings
                                String _txtExtPowerOnValue = GetUniCodeStringByDeviceType(data, 176, 16);
                                // External Power Off SMS Sent Settings
                                String _txtExtPowerOffValue = GetUniCodeStringByDeviceType(data, 192, 16);
                                // Enter GPS Blind SMS Sent Settings
                                String _txtEnterGPSBlindValue = GetUniCodeStringByDeviceType(data, 208, 16);
                                // Exit GPS Blind SMS Sent Settings
                                String _txtExitGPSBlindValue = GetUniCodeStringByDeviceType(data, 224, 16);
                                // Enter Sleep Mode SMS Sent Settings
                                String _txtEnterSleepValue = GetUniCodeStringByDeviceType(data, 240, 16);

                                // Unicode part 2 continues the inactive inputs at 0, 16 and 32,
                                // skips 48 to 95, then runs from 96 to 240 in 16-byte steps. The
                                // enter-sleep slot ends at 256, which is the minimum length for
                                // this part.
                                if (_txtInput3Inactive != null) _txtInput3Inactive.Text = _txtInput3InactiveValue;
                                if (_txtInput4Inactive != null) _txtInput4Inactive.Text = _txtInput4InactiveValue;
                                if (_txtInput5Inactive != null) _txtInput5Inactive.Text = _txtInput5InactiveValue;
                                if (_txtLowBattery != null) _txtLowBattery.Text = _txtLowBatteryValue;
                                if (_txtLowExtPower != null) _txtLowExtPower.Text = _txtLowExtPowerValue;
                                if (_txtSpeeding != null) _txtSpeeding.Text = _txtSpeedingValue;
                                if (_txtEnterGeoFence != null) _txtEnterGeoFence.Text = _txtEnterGeoFenceValue;
                                if (_txtExitGeoFence != null) _txtExitGeoFence.Text = _txtExitGeoFenceValue;
                                if (_txtExtPowerOn != null) _txtExtPowerOn.Text = _txtExtPowerOnValue;
                                if (_txtExtPowerOff != null) _txtExtPowerOff.Text = _txtExtPowerOffValue;
                                if (_txtEnterGPSBlind != null) _txtEnterGPSBlind.Text = _txtEnterGPSBlindValue;
                                if (_txtExitGPSBlind != null) _txtExitGPSBlind.Text = _txtExitGPSBlindValue;
                                if (_txtEnterSleep != null) _txtEnterSleep.Text = _txtEnterSleepValue;
                                break;
                            }
                        case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART3:
                            {
                                // Exit Sleep Mode SMS Sent Settings
                                String _txtExitSleepValue = GetUniCodeStringByDeviceType(data, 0, 16);
                                // Reboot SMS Sent Settings
                                String _txtRebootValue = GetUniCodeStringByDeviceType(data, 32, 16);

                                // The heading-change text is read at 80 and the distance text at
                                // 96, going by the boxes they are assigned to below. Both use the
                                // reader that picks byte order from the device type.
                                String _txtHeadingChangeValue = GetUniCodeStringByDeviceType(data, 80, 16);

                                String _txtDistanceValue = GetUniCodeStringByDeviceType(data, 96, 16);

                                // Tow Alarm/Still SMS Sent Settings
                                String _txtTowAlarmValue = GetUniCodeStringByDeviceType(data, 144, 16);

                                // GPS Antenna Cut SMS Sent Settings
                                String _txtGPSAntennaCutValue = GetUniCodeStringByDeviceType(data, 16, 16);
                                // Current location at 112 and time interval at 128 lie between
                                // distance and the tow slot at 144. The antenna-cut slot at 16 is
                                // read out of order above, so the code order here does not follow
                                // the byte layout.
                                String _txtCurrentLocationValue = GetUniCodeStringByDeviceType(data, 112, 16);

                                String _txtTimeIntervalValue = GetUniCodeStringByDeviceType(data, 128, 16);
                                // Steal is read at 256, so this block must be at least 272 bytes
                                // long.
                                String _txtStealValue = GetUniCodeStringByDeviceType(data, 256, 16);

                                if (_txtExitSleep != null) _txtExitSleep.Text = _txtExitSleepValue;
                                if (_txtReboot != null) _txtReboot.Text = _txtRebootValue;
                                if (_txtHeadingChange != null) _txtHeadingChange.Text = _txtHeadingChangeValue;
                                if (_txtDistance != null) _txtDistance.Text = _txtDistanceValue;
                                if (_txtTowAlarm != null) _txtTowAlarm.Text = _txtTowAlarmValue;
                                if (_txtGPSAntennaCut != null) _txtGPSAntennaCut.Text = _txtGPSAntennaCutValue;
                                if (_txtCurrentLocation != null) _txtCurrentLocation.Text = _txtCurrentLocationValue;
                                if (_txtTimeInterval != null) _txtTimeInterval.Text = _txtTimeIntervalValue;
                                if (_txtSteal != null) _txtSteal.Text = _txtStealValue;
                                break;
                            }
                        case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART4:
                            {
                                // Only two slots of Unicode part 4 are read, at 112 and 128, so
                                // this part needs at least 144 bytes. Bytes 0 to 111 are skipped
                                // entirely.
                                String _txtIgnitionOnValue = GetUniCodeStringByDeviceType(data, 112, 16);
                                String _txtIgnitionOffValue = GetUniCodeStringByDeviceType(data, 128, 16);

                                // Ignition texts go to the 68S-specific text boxes, not the OBD
                                // ignition fields.
                                if (_txtIgnitionOn68S != null) _txtIgnitionOn68S.Text = _txtIgnitionOnValue;
                                if (_txtIgnitionOff68S != null) _txtIgnitionOff68S.Text = _txtIgnitionOffValue;
                                break;
                            }

                        case EnumCommandType.READ_GPRS_AUTH_SETTINGS:
                            {
                                // The GPRS and photo authorisation tables use the same byte layout
                                // and the same parser.
                                Program.g_GPRSAuth = Program.bytesToGPRSAuth(data);
                                // loadGPRSAuth runs after the global has been replaced, so it
                                // works from the table just parsed. The OBD GPRS reply further
                                // down reaches the same loader after patching the same global by
                                // ref.
                                loadGPRSAuth();
                                break;
                            }
                        case EnumCommandType.READ_PHOTO_AUTH_SETTINGS:
                            {
                                Program.g_PhotoAuth = Program.bytesToGPRSAuth(data);
                                loadPhotoAuth();
                                break;
                            }
                        case EnumCommandType.READ_EXT_TRACKER_NAME:
                            {
                                if (data.Length >= 32)
                                {
                                    String TrackerName = "";
                                    // A name whose first two bytes are both 0x00 or both 0xFF is
                                    // treated as an empty slot, so no text is decoded from it.
                                    if ((data[0] == (Byte)0 || data[0] == (Byte)255) && data[1] == data[0])
                                        TrackerName = "";
                                    else
                                        TrackerName = System.Text.Encoding.Unicode.GetString(data, 0, 32);
                                    // The box is filled first. The name is then saved, together
                                    // with _vehicletype, under whatever IMEI text the form holds
                                    // at that moment. An empty-slot name is saved as an empty
                                    // string.
                                    this.txtTrackerName.Text = TrackerName;
                                    // The name is stored locally under the IMEI currently shown,
                                    // so the IMEI should already be filled in when this reply
                                    // arrives.
                                    Program.g_DataBase.saveTrackerNameCarType(txtIMEI.Text, TrackerName, _vehicletype);
                                }
                            }
                            break;
                        case EnumCommandType.READ_SMS_AUTH_SETTINGS:
                            {
                                // SMS authorisation uses 4 records of 32 bytes each: a 16-byte
                                // phone number, then 12 bytes of flags starting at byte 16.
                                if (data.Length >= 128)
                                {
                                    for (int index = 0; index < 4; index++)
                                    {
                                        // ix is the start of each record: 0, 32, 64 and 96. The
                                        // flags come from bytes ix+16 to ix+27 and the phone
                                        // number from ix to ix+15. Bytes ix+28 to ix+31 are not
                                        // read.
                                        int ix = 32 * index;
                                        // Each slot is replaced by a new object from
                                        // bytesToSMSAuth before its phone number is set. The
                                        // number has to be assigned second; setting it first would
                                        // put it on the old object, and the new one would then
                                        // replace it.
                                        Program.g_SMSAuth[index] = Program.bytesToSMSAuth(Program.subBytes(data, ix + 16, 12));
                                        Program.g_SMSAuth[index].Phone_Number = Program.bytesToStringEndWith0AndSharp(data, ix, 16);
                                    }
                                    // Only the first three records have editable rows. Record 3 is
                                    // the first monitor number.
                                    for (int index = 0; index < 3; index++)
                                    {
                                        // Rows are loaded only after all four slots are filled,
                                        // and each is loaded by index. loadSMSAuth therefore
                                        // always sees a complete set from this reply and never a
                                        // mix of old and new slots.
                                        loadSMSAuth(index);
                                    }
                                    txtMonitorNO1.Text = Program.g_SMSAuth[3].Phone_Number;
                                }
                                break;

                            }
                        case EnumCommandType.READ_SMS_LISTENING_PHONE_SETTINGS:
                            {
                                // Listening phones use the same 32-byte record layout and fill
                                // g_SMSAuth slots 4 to 7.
                                if (data.Length >= 128)
                                {
                                    // Record i of this reply lands in slot 4 + i. Slots 0 to 3
                                    // keep the authorisation numbers from the SMS authorisation
                                    // reply, so the two replies can arrive in either order without
                                    // overwriting each other's slots.
                                    for (int i = 0; i < 4; i++)
                                    {

                                        Program.g_SMSAuth[4 + i] = new DataStructure.ClsAuthConfig();
                                        int ix = 32 * i;
                                        // As in the authorisation loop, the parsed flags object
                                        // replaces the slot first, and the phone number is set on
                                        // it afterwards. This keeps the number from being lost
                                        // when the slot object is swapped.
                                        Program.g_SMSAuth[4 + i] = Program.bytesToSMSAuth(Program.subBytes(data, ix + 16, 12));
                                        Program.g_SMSAuth[4 + i].Phone_Number = Program.bytesToStringEndWith0AndSharp(data, ix, 16);
                                        if (i == 0)
                                        {
                                            this.txtAuthPhone1.Text = Program.g_SMSAuth[i].Phone_Number;
                                        }
                                        else if (i == 1)
                                        {
                                            this.txtAuthPhone2.Text = Program.g_SMSAuth[i].Phone_Number;
                                        }
                                        else if (i == 2)
                                        {
                                            this.txtAuthPhone3.Text = Program.g_SMSAuth[i].Phone_Number;
                                        }
                                    }
                                    // Slot 4, the first listening record, is shown as the second
                                    // monitor number.
                                    txtMonitorNO2.Text = Program.g_SMSAuth[4].Phone_Number;

                                }
                                break;
                            }

                        // The VIN comes from a fixed 32-byte slot, so this reply needs at least 32
                        // bytes. The reader stops at the first 0 or '#' before the '?' trim is
                        // applied.
                        case EnumCommandType.READ_OBD_VIN:
                            {
                                // Trailing '?' characters are trimmed from the VIN.
                                String VIN = Program.bytesToStringEndWith0AndSharp(data, 0, 32).TrimEnd(new Char[] { '?' });
                                this.txtVIN.Text = VIN;
                            }
                            break;
                        case EnumCommandType.READ_OBD_SMS_AUTH:
                            {
                                // OBD SMS authorisation uses four 16-byte records. The existing
                                // g_SMSAuth entries are updated in place through ref, not
                                // replaced.
                                if (data.Length >= 64)
                                {
                                    for (int i = 0; i < 4; i++)
                                    {
                                        // Record i covers bytes 16*i to 16*i+15. For i = 2 that is
                                        // 32 to 47. Each slice is copied out with subBytes before
                                        // parsing.
                                        int ix = 16 * i;

                                        Program.bytesToOBDAuth(ref Program.g_SMSAuth[i], Program.subBytes(data, ix, 16));
                                    }

                                    // Only rows 0 to 2 are reloaded, matching the SMS
                                    // authorisation reply. Slot 3 is updated by the loop above but
                                    // has no row to refresh in this case.
                                    for (int index = 0; index < 3; index++)
                                    {
                                        loadSMSAuth(index);
                                    }
                                }
                                break;

                            }
                        // The whole payload goes to the OBD parser, with g_GPRSAuth passed by ref
                        // so the parser can change the global entry itself. No length test is done
                        // here, so any size rule lies with bytesToOBDAuth.
                        case EnumCommandType.READ_OBD_GPRS_AUTH:
                            {
                                Program.bytesToOBDAuth(ref Program.g_GPRSAuth, data);
                                loadGPRSAuth();
                                break;
                            }
                        // Buzzer authorisation follows the same pattern: the payload is parsed
                        // into the global by ref, and then its view is reloaded from that global.
                        case EnumCommandType.READ_OBD_BUZZER_AUTH:
                            {
                                Program.bytesToOBDBuzzerAuth(ref Program.g_BuzzerAuth, data);
                                loadOBDBuzzerAuth();
                                break;
                            }
                        // Both OBD settings parts are handed whole to helpers. Their layouts and
                        // any length rules are decided in setOBDPart1 and setOBDPart2, not in this
                        // method.
                        case EnumCommandType.READ_OBD_SETTINGS_PART1:
                            {
                                setOBDPart1(data);
                                break;
                            }
                        case EnumCommandType.READ_OBD_SETTINGS_PART2:
                            {
                                setOBDPart2(data);
                                break;
                            }
                        // Nineteen distinct 16-byte slots from 0 to 288 are read with the byte
                        // reader, so this reply must be at least 304 bytes. Except for the
                        // high-fuel box, these boxes are used without a null check and must exist.
                        case EnumCommandType.READ_OBD_SMS_STRING:
                            {
                                _txtSlowDownAcc.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                                _txtHardAcc.Text = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                                _txtEngineOverRPM.Text = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
                                _txtEngineOverRPMBack.Text = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
                                _txtParkingNotTurnOff.Text = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                                _txtParkingNotTurnOffBack.Text = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
                                _txtFatigueDriving.Text = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
                                _txtFatigueDrivingBack.Text = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
                                _txtCoolantTemperature.Text = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
                                _txtSpeedingBack.Text = Program.bytesToStringEndWith0AndSharp(data, 144, 16);
                                _txtMaintenanceReminder.Text = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
                                _txtFaultAlarm.Text = Program.bytesToStringEndWith0AndSharp(data, 176, 16);
                                _txtReadyState.Text = Program.bytesToStringEndWith0AndSharp(data, 192, 16);
                                _txtDiagnostic.Text = Program.bytesToStringEndWith0AndSharp(data, 208, 16);
                                if (_txtHighFuel != null) _txtHighFuel.Text = Program.bytesToStringEndWith0AndSharp(data, 224, 16);
                                _txtLowFuel.Text = Program.bytesToStringEndWith0AndSharp(data, 224, 16);
                                _txtIgnitionOn.Text = Program.bytesToStringEndWith0AndSharp(data, 240, 16);
                                _txtIgnitionOff.Text = Program.bytesToStringEndWith0AndSharp(data, 256, 16);
                                _txtStarting.Text = Program.bytesToStringEndWith0AndSharp(data, 272, 16);
                                _txtStop.Text = Program.bytesToStringEndWith0AndSharp(data, 288, 16);
                                break;
                            }
                        // Same slots and boxes as the plain OBD reply, decoded with the Unicode
                        // reader. Both replies write the same text boxes, so whichever arrives
                        // last decides what is shown.
                        case EnumCommandType.READ_OBD_CN_SMS_STRING:
                            {
                                _txtSlowDownAcc.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 0, 16);
                                _txtHardAcc.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 16, 16);
                                _txtEngineOverRPM.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 32, 16);
                                _txtEngineOverRPMBack.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 48, 16);
                                _txtParkingNotTurnOff.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 64, 16);
                                _txtParkingNotTurnOffBack.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 80, 16);
                                _txtFatigueDriving.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 96, 16);
                                _txtFatigueDrivingBack.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 112, 16);
                                _txtCoolantTemperature.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 128, 16);
                                _txtSpeedingBack.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 144, 16);
                                _txtMaintenanceReminder.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 160, 16);
                                _txtFaultAlarm.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 176, 16);
                                _txtReadyState.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 192, 16);
                                _txtDiagnostic.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 208, 16);
                                if (_txtHighFuel != null) _txtHighFuel.Text = Program.bytesToStringEndWith0AndSharp(data, 224, 16);
                                _txtLowFuel.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 224, 16);
                                _txtIgnitionOn.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 240, 16);
                                _txtIgnitionOff.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 256, 16);
                                _txtStarting.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 272, 16);
                                _txtStop.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 288, 16);
                                break;
                            }
                        case EnumCommandType.READ_IGNITION_CHECK:
                            {
                                // The byte is widened to Int32 so that it can be compared with
                                // Items.Count and used as an index. The same local is reduced to 0
                                // or 1 on the MT90 branch.
                                Int32 idx = data[0];
                                // On these models the stored byte is used as a GPRS mode index. A
                                // combo box with nothing selected is first set to index 0, so an
                                // out-of-range value still leaves a valid selection.
                                if (Program.g_devicetype == BelvaTor.T1
                                   || Program.g_devicetype == BelvaTor.MVT600 ||
                                   Program.g_devicetype == BelvaTor.MVT600A
                                   || Program.g_devicetype == BelvaTor.T3
                                    || Program.g_devicetype == BelvaTor.T3S
                                    || Program.g_devicetype == BelvaTor.T333
                                    || Program.g_devicetype == BelvaTor.T330G
                                    || Program.g_devicetype == BelvaTor.T1A
                                    || Program.g_devicetype == BelvaTor.T1B
                                    || Program.g_devicetype == BelvaTor.T1RFID
                                    || Program.g_devicetype == BelvaTor.T3B
                                    || Program.g_devicetype == BelvaTor.T32)
                                {
                                    if (cmbGprsMode.SelectedIndex == -1)
                                    {
                                        cmbGprsMode.SelectedIndex = 0;
                                    }
                                    // A value at or past the item count leaves the current
                                    // selection alone. That selection is index 0 if nothing was
                                    // chosen before. For example, a stored 5 with three items
                                    // keeps index 0 on a fresh form.
                                    if (cmbGprsMode.Items.Count > idx)
                                        cmbGprsMode.SelectedIndex = idx;
                                }
                                else if (Program.g_devicetype == BelvaTor.MT90CH
                                    || Program.g_devicetype == BelvaTor.MT90EN
                                    || Program.g_devicetype == BelvaTor.MT90A_CH
                                    || Program.g_devicetype == BelvaTor.MT90A_CH
                                    || Program.g_devicetype == BelvaTor.MT90S_CH
                                    || Program.g_devicetype == BelvaTor.MT90S_CH
                                    || Program.g_devicetype == BelvaTor.P99G)
                                {
                                    // The MT90 and P99G models offer only two modes, so any
                                    // non-zero value becomes index 1.
                                    if (idx > 0)
                                    {
                                        idx = 1;
                                    }
                                    if (cmbGprsMode.Items.Count > idx)
                                        cmbGprsMode.SelectedIndex = idx;
                                }
                                else
                                {
                                    // For all other models a zero byte means the engine-off
                                    // interval is disabled, which is why the value is inverted.
                                    chkEngineOffIntervalDisable.Checked = !Convert.ToBoolean(data[0]);
                                }


                                break;
                            }
                        // Two command types share this handler. The classic engine check and the
                        // EEP2 move/ignition check both drive the same checkbox from the first
                        // byte, and any non-zero value checks it.
                        case EnumCommandType.READ_ENGINECHECK:
                        case EnumCommandType.EEP2_MOVE_CHECK_IGNITION:
                            {

                                chkEngineCheck.Checked = Convert.ToBoolean(data[0]);
                                break;
                            }
                        case EnumCommandType.EEP2_RFID_CTROUT_EN:
                            {
                                // The checkbox set here is read later by the RFID output-mode
                                // reply to decide whether its two radio buttons are shown. For
                                // those buttons to appear, this reply must be handled first.
                                chkRFIDControlOut1.Checked = Convert.ToBoolean(data[0]);
                                break;
                            }
                        case EnumCommandType.READ_INPUT_TRIGGER_MODEL:
                        case EnumCommandType.EEP2_TRIGGER_MODE:
                            // Bit 1 sets the input 2 trigger mode and bit 2 sets the input 3
                            // trigger mode. Each is 0 or 1.
                            cmbInput2TriggerMode.SelectedIndex = Convert.ToInt32((data[0] & 0x02) >> 1);
                            // Bit 0 of the byte is not used by either combo box. Both boxes must
                            // list at least two items, or an input with its bit set gets index 1
                            // and the assignment throws.
                            cmbInput3TriggerMode.SelectedIndex = Convert.ToInt32((data[0] & 0x04) >> 2);
                            break;
                        // The extended settings reply reads bytes 1 and 2, and byte 0 is skipped.
                        // The payload therefore needs at least three bytes.
                        case EnumCommandType.READ_EXT_SETTINGS:
                            {
                                chkGPSLogButton.Checked = Convert.ToBoolean(data[1]);
                                chkGPRSButton.Checked = Convert.ToBoolean(data[2]);

                            }
                            break;
                        case EnumCommandType.EEP2_MCU_TX_RX_BUFFER:
                            {
                                // An empty reply, a 0x30 marker, or any value above 512 gives a
                                // 512-byte buffer. An 8-byte reply carries the size at offset 4.
                                // Lengths other than 0, 4 or 8 leave the previous size unchanged.
                                if (data.Length == 0)
                                {
                                    // An empty payload is the only case here that reads no bytes,
                                    // and it falls back to the 512-byte default. All other
                                    // accepted lengths read from data.
                                    maxBufferSize = 512;
                                }
                                else if (data.Length == 4)
                                {
                                    if (data[0] == 0x30)//VT1默认参数，直接下规格协议发下来的数据为0x30
                                    {
                                        maxBufferSize = 512;
                                    }
                                    else
                                    {
                                        // In the 4-byte form the UInt16 in the first two bytes is
                                        // used, and bytes 2 and 3 are not read. For example, 00 01
                                        // gives 256, which is kept because it is under the cap.
                                        maxBufferSize = BitConverter.ToUInt16(data, 0);
                                        if (maxBufferSize > 512)
                                        {
                                            maxBufferSize = 512;
                                        }
                                    }
                                }
                                else if (data.Length == 8)
                                {
                                    maxBufferSize = BitConverter.ToUInt16(data, 4);
                                    if (maxBufferSize > 512)
                                    {
                                        maxBufferSize = 512;
                                    }
                                }

                                // This reply also marks the first sync as seen. Unlike the version
                                // reply, it does not put the form in the taskbar.
                                if (isFirstSys == false)
                                {
                                    isFirstSys = true;
                                }
                            }
                            break;
                        case EnumCommandType.READ_EEP2_ALLID:
                            {
                                // The arrival of the full ID list fixes the family as EEP2,
                                // whatever the version reply decided. Every later test of
                                // g_deviceEEPtype takes the EEP2 path.
                                Program.g_deviceEEPtype = EnumEEPType.EEP2ID;

                                if (isFirstSys == false)
                                {
                                    isFirstSys = true;
                                }
                                break;
                            }
                        case EnumCommandType.READ_EEP2_IDLIST:
                            {
                                // The dictionary filled by the serial layer is shared, and text
                                // limits and partial controls are built from it. Both depend on
                                // the ID list having been read first.
                                IdDictionary = ClsGPSLogCOM.myDictionary;
                                // SetTextMaxLength runs before loadPartialControl, and both run
                                // after IdDictionary is replaced, so each works from the
                                // dictionary of this read. The dictionary is shared by reference
                                // with ClsGPSLogCOM, not copied here.
                                this.SetTextMaxLength();
                                this.loadPartialControl();
                                break;
                            }
                        case EnumCommandType.EEP2_GPRS_LINK_MODE:
                            {
                                // In the link mode byte, 0 means closed, 1 means TCP and 2 means
                                // UDP. The radio buttons are set explicitly so exactly one of them
                                // is checked.
                                UInt32 iGPRSMode = data[0];
                                // Values above 2 leave all three buttons as they were. This
                                // differs from the classic GPRS block, where any value other than
                                // 0 or 1 selects UDP.
                                if (0x00 == iGPRSMode)
                                {
                                    radClose.Checked = true;
                                    radTCP.Checked = false;
                                    radUDP.Checked = false;
                                }
                                else if (0x01 == iGPRSMode)
                                {
                                    radClose.Checked = false;
                                    radTCP.Checked = true;
                                    radUDP.Checked = false;
                                }
                                else if (0x02 == iGPRSMode)
                                {
                                    radClose.Checked = false;
                                    radTCP.Checked = false;
                                    radUDP.Checked = true;
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_GPRS_APN:
                            {
                                // Variable-length EEP2 strings are decoded from the whole payload
                                // and cut at the first 0 or '#'.
                                txtAPN.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                            }
                            break;
                        case EnumCommandType.EEP2_GPRS_APN_USER_NAME:
                            {
                                txtAPNUsername.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                            }
                            break;
                        case EnumCommandType.EEP2_GPRS_APN_USER_PASSWORD:
                            {
                                txtAPNPassword.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                            }
                            break;
                        case EnumCommandType.EEP2_GPRS_INTERVAL_ON_ENGINE:
                            {
                                // EEP2 single-value replies like this one read a UInt16 from the
                                // first two bytes and assign it without clamping. The payload
                                // needs two bytes, and the value must fit the control's range.
                                numGPRSInterval.Value = BitConverter.ToUInt16(data, 0);
                            }
                            break;
                        case EnumCommandType.EEP2_GPRS_INTERVAL_OFF_ENGINE:
                            {
                                numEngineOffInterval.Value = BitConverter.ToUInt16(data, 0);
                            }
                            break;
                        case EnumCommandType.EEP2_GPRS_INTERVAL_ON_ENGINE_ROAMING:
                            {
                                numGPRSIntervalForRoam.Value = BitConverter.ToUInt16(data, 0);
                            }
                            break;
                        case EnumCommandType.EEP2_GPRS_INTERVAL_OFF_ENGINE_ROAMING:
                            {
                                numEngineOffIntervalForRoam.Value = BitConverter.ToUInt16(data, 0);
                            }
                            break;
                        // Same reset-then-text order and the same time zone lock as the classic
                        // GPRS block, applied here to the EEP2 single-field reply. The whole
                        // payload is decoded, not a fixed 32-byte slot.
                        case EnumCommandType.EEP2_GPRS_SERVER_IP1:
                            {
                                this.cmbIPDomain.SelectedIndex = 0;
                                this.cmbIPDomain.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                                if (cmbIPDomain.Text.Contains("203.0.113.7"))
                                {
                                    numGPRSTimezone.Enabled = false;
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_GPRS_SERVER_PORT1:
                            {
                                this.numPort1.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                            }
                            break;
                        case EnumCommandType.EEP2_GPRS_SERVER_IP2:
                            {
                                this.txtIPDomain2.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                            }
                            break;
                        case EnumCommandType.EEP2_GPRS_SERVER_PORT2:
                            {
                                this.numPort2.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                            }
                            break;
                        // The EEP2 GPRS time zone is a signed Int32 from the first four bytes. It
                        // is not clamped, so it must lie within the control's range.
                        case EnumCommandType.EEP2_GPRS_TIMEZONE:
                            {
                                numGPRSTimezone.Value = BitConverter.ToInt32(data, 0);
                            }
                            break;
                        // The byte is used directly as the protocol list index, as byte 45 is in
                        // the classic main block. A value at or past the item count makes the
                        // assignment throw.
                        case EnumCommandType.EEP2_GPRS_EVENT_RELIABLE_EN:
                            {
                                this.cmbProtocol.SelectedIndex = data[0];
                            }
                            break;
                        case EnumCommandType.EEP2_GPRS_MUX1_LINK_MODE:
                            {
                                // A reply for the second connection means the device supports it,
                                // so its controls are shown and the interval units are reset to
                                // plain seconds.
                                grpSever2.Visible = true;
                                lblGprs2.Visible = true;
                                pnlIP2.Visible = true;
                                // These labels can change again later. The interval-unit reply
                                // rewrites them with its multiplier, and the modify-device-ID
                                // reply sets them from the resource string. Their final text
                                // therefore depends on which of the three replies is handled last.
                                lbl10Seconds.Text = "seconds";
                                lblRoam10Seconds.Text = "seconds";
                                lbl10Seconds2.Text = "seconds";
                                lblRoamOff10Seconds.Text = "seconds";
                                // Values other than 0, 1 and 2 leave the second link's radio
                                // buttons unchanged, matching the first link's EEP2 handling.
                                if (data[0] == 0)
                                {
                                    rdoClose2.Checked = true;
                                }
                                else if (data[0] == 1)
                                {
                                    rdoTCP2.Checked = true;
                                }
                                else if (data[0] == 2)
                                {
                                    rdoUDP2.Checked = true;
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_GPRS_MUX1_SERVER_IP:
                            {
                                lblIPDomain3.Visible = true;
                                txtServerIP2.Visible = true;
                                // The server label and box for the second link are shown only once
                                // this reply arrives. The whole payload is decoded, stopping at
                                // the first 0 or '#'.
                                txtServerIP2.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                            }
                            break;
                        case EnumCommandType.EEP2_GPRS_MUX1_SERVER_PORT:
                            {
                                lblPort3.Visible = true;
                                txtServerPort2.Visible = true;
                                txtServerPort2.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                            }
                            break;
                        // The EEP2 IMEI is read from a fixed 16-byte slot rather than the whole
                        // payload, so this reply must be at least 16 bytes long. The tracker-name
                        // cases save under this text, so its value at that moment is the key they
                        // use.
                        case EnumCommandType.EEP2_TRACKER_IMEI:
                            {
                                txtIMEI.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                            }
                            break;
                        // This case repeats the empty-slot test of the classic tracker-name case
                        // and decodes 32 bytes as UTF-16, which is 16 characters. It has no length
                        // test, so it needs 32 bytes, and it saves without the vehicle type.
                        case EnumCommandType.EEP2_SYS_DEVICE_NAME:
                            {
                                String TrackerName = "";
                                if ((data[0] == (Byte)0 || data[0] == (Byte)255) && data[1] == data[0])
                                    TrackerName = "";
                                else
                                    TrackerName = System.Text.Encoding.Unicode.GetString(data, 0, 32);
                                this.txtTrackerName.Text = TrackerName;
                                Program.g_DataBase.saveTrackerName(txtIMEI.Text, TrackerName);
                                this.txtTrackerName.Text = TrackerName;
                            }
                            break;
                        case EnumCommandType.EEP2_DISTANCE_REPORT:
                            {
                                // The value is also kept in a field, so it survives even if the
                                // numeric control was not built for this device.
                                this.m_intDistanceInterval = BitConverter.ToUInt32(data, 0);
                                // The value is kept in m_intDistanceInterval even when the control
                                // is missing. Unlike the main block, this case does not widen the
                                // control's range, so the value must fit the control's current
                                // Maximum.
                                if (_numDistanceInterval != null)
                                    _numDistanceInterval.Value = m_intDistanceInterval;
                            }
                            break;
                        case EnumCommandType.EEP2_DIRECTION_REPORT:
                            {
                                // Heading change follows the same field-then-control pattern.
                                // There is no cap at Maximum here as there is in the main block,
                                // so an oversized value throws.
                                this.m_shtHeadingChange = BitConverter.ToUInt16(data, 0);
                                if (_numHeadingChange != null)
                                    _numHeadingChange.Value = m_shtHeadingChange;
                            }
                            break;
                        case EnumCommandType.EEP2_OVER_SPEED:
                            {
                                this.m_shtMaxSpeed = BitConverter.ToUInt16(data, 0);
                                if (_numMaxSpeed != null)
                                {
                                    // The speed control and its label are forced visible when this
                                    // ID arrives. The label is found by name inside tabpanAuth, so
                                    // renaming it or moving it to another container breaks the
                                    // lookup.
                                    _numMaxSpeed.Visible = true;
                                    // The placeholder control is replaced by FindControl when the
                                    // label exists.
                                    System.Windows.Forms.Control lablel = new System.Windows.Forms.Control();
                                    FindControl(tabpanAuth, "lblMaxSpeedV1", ref lablel);
                                    lablel.Visible = true;
                                    // The value is assigned only when the control exists.
                                    // m_shtMaxSpeed keeps the value either way, just as the
                                    // distance and heading fields do.
                                    _numMaxSpeed.Value = m_shtMaxSpeed;
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_CAR_TIRE_DRIVE_TIME:
                            {
                                this.m_MaxDriveTime = BitConverter.ToUInt16(data, 0);
                                // On TC68 models, the same drive-time value also fills the
                                // fatigue-driving field.
                                if (_numMaxOverTime != null)
                                    _numMaxOverTime.Value = m_MaxDriveTime;
                                //47S 正常驾驶告警参数
                                if (Program.g_devicetype == BelvaTor.TC68CN
                                    || Program.g_devicetype == BelvaTor.TC68EN)
                                {
                                    // The payload is read a second time rather than reusing
                                    // m_MaxDriveTime. Both give the same UInt16, so the two
                                    // controls always agree after this reply.
                                    numFatigueDrivingTime.Value = BitConverter.ToUInt16(data, 0);
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_CAR_TIRE_REST_TIME:
                            {
                                this.m_MaxDriveBackTime = BitConverter.ToUInt16(data, 0);
                                if (_numMaxOverTimeBack != null)
                                    _numMaxOverTimeBack.Value = m_MaxDriveBackTime;
                                //TC47 疲劳驾驶静止时间
                                if (Program.g_devicetype == BelvaTor.TC68CN
                                    || Program.g_devicetype == BelvaTor.TC68EN)
                                {
                                    // This mirrors the drive-time case for rest time on the same
                                    // two TC68 models. The shared value also lands in
                                    // numFatigueDrivingParkingTime.
                                    numFatigueDrivingParkingTime.Value = BitConverter.ToUInt16(data, 0);
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_EXT_DC_LOW_WARNING:
                            {
                                // The value is in tenths of a volt. For example, 120 becomes 12.0.
                                this.m_fltLowExtPower = Convert.ToSingle(BitConverter.ToUInt16(data, 0)) / 10f;
                                // Unlike the main block, no cap at Maximum is applied. The tenths
                                // value must therefore lie within the control's range. The
                                // float-to-decimal cast keeps the single decimal place.
                                if (_numLowExtPower != null)
                                    _numLowExtPower.Value = (decimal)m_fltLowExtPower;
                            }
                            break;
                        case EnumCommandType.EEP2_HEART_BEAT_INTERVAL:
                            {
                                this.m_shtHeartbeatInterval = BitConverter.ToUInt16(data, 0);
                                if (_numHeartbeatInterval != null)
                                    _numHeartbeatInterval.Value = m_shtHeartbeatInterval;
                            }
                            break;
                        case EnumCommandType.EEP2_TRANSFER_VALUE:
                            {
                                // m_vechie_Transfer is the EEP2 source for the same coefficient
                                // that the main block reads at offset 59 on one model. Whichever
                                // reply arrives last sets the control.
                                this.m_vechie_Transfer = BitConverter.ToUInt16(data, 0);
                                if (numVehicleTransferCoefficient != null)
                                    numVehicleTransferCoefficient.Value = m_vechie_Transfer;
                            }
                            break;
                        case EnumCommandType.EEP2_VIBRATE_SENSITIVITY_TOW_SEC:
                            {
                                // The tow time here is a single byte, the same width as byte 30 in
                                // the main block, so it ranges from 0 to 255.
                                this.m_bytTowSeconds = data[0];
                                if (_numTowSeconds != null)
                                    _numTowSeconds.Value = m_bytTowSeconds;
                            }
                            break;
                        // Same 0/1/2 mapping as the main block's sleep byte. Any other value
                        // changes none of the three radio buttons.
                        case EnumCommandType.EEP2_SYS_SLEEP_MODE:
                            {
                                if (data[0] == 0)
                                    radNoSleep.Checked = true;
                                else if (data[0] == 1)
                                    radNormalSleep.Checked = true;
                                else if (data[0] == 2)
                                    radDeepSleep.Checked = true;
                            }
                            break;
                        case EnumCommandType.EEP2_LED_OFF_WORKING:
                            // The single-byte flags below follow the Convert.ToBoolean rule: any
                            // non-zero byte checks the box and 0 clears it.
                            chkLEDOff.Checked = Convert.ToBoolean(data[0]);
                            break;
                        case EnumCommandType.EEP2_BZ_OFF_INCOMING:
                            // The buzzer box becomes visible only when this ID is read. On devices
                            // that never send it, the box keeps whatever visibility the layout
                            // gave it.
                            chkBuzzerOff.Visible = true;
                            chkBuzzerOff.Checked = Convert.ToBoolean(data[0]);
                            break;
                        case EnumCommandType.EEP2_VKEY_GPS_LOG_DIS:
                            chkGPSLogButton.Checked = Convert.ToBoolean(data[0]);
                            break;
                        case EnumCommandType.EEP2_VKEY_GPRS_DIS:
                            chkGPRSButton.Checked = Convert.ToBoolean(data[0]);
                            break;
                        // chkAGPSOff is checked when the byte is non-zero, so the stored value is
                        // read the same way as the other off flags.
                        case EnumCommandType.EEP2_SYS_AGPS_ON:
                            chkAGPSOff.Checked = Convert.ToBoolean(data[0]);
                            break;
                        case EnumCommandType.EEP2_TRACKER_USER_PASSWORD:
                            // The EEP2 password uses the same four-byte width as the classic SMS
                            // block, so both paths show at most four characters.
                            txtSMSPassword.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 4);
                            break;
                        case EnumCommandType.EEP2_SMS_TRACK_NO:
                            // The EEP2 track number is decoded from the whole payload rather than
                            // the classic 16-byte slot, stopping at the first 0 or '#'.
                            txtSMSTrackNO.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                            break;
                        case EnumCommandType.EEP2_SMS_TRACK_INTERVAL_TIME:
                            // The EEP2 SMS interval is a UInt16 from the first two bytes, as at
                            // offset 32 in the classic SMS block, and it is not clamped.
                            numSMSInterval.Value = BitConverter.ToUInt16(data, 0);
                            break;
                        case EnumCommandType.EEP2_GEO_FENCE_01:
                            // Fence IDs 01 to 08 map to editor indexes 0 to 7.
                            // AddGeoFenceAndSetData receives the whole record, so any length rule
                            // for the record lies with that method.
                            AddGeoFenceAndSetData(0, data);
                            break;
                        case EnumCommandType.EEP2_GEO_FENCE_02:
                            AddGeoFenceAndSetData(1, data);
                            break;
                        case EnumCommandType.EEP2_GEO_FENCE_03:
                            AddGeoFenceAndSetData(2, data);
                            break;
                        case EnumCommandType.EEP2_GEO_FENCE_04:
                            AddGeoFenceAndSetData(3, data);
                            break;
                        case EnumCommandType.EEP2_GEO_FENCE_05:
                            AddGeoFenceAndSetData(4, data);
                            break;
                        case EnumCommandType.EEP2_GEO_FENCE_06:
                            AddGeoFenceAndSetData(5, data);
                            break;
                        case EnumCommandType.EEP2_GEO_FENCE_07:
                            AddGeoFenceAndSetData(6, data);
                            break;
                        case EnumCommandType.EEP2_GEO_FENCE_08:
                            AddGeoFenceAndSetData(7, data);
                            break;
                        case EnumCommandType.EEP2_POLYGON_FENCE_01:
                        case EnumCommandType.EEP2_POLYGON_FENCE_02:
                        case EnumCommandType.EEP2_POLYGON_FENCE_03:
                        case EnumCommandType.EEP2_POLYGON_FENCE_04:
                        case EnumCommandType.EEP2_POLYGON_FENCE_05:
                        case EnumCommandType.EEP2_POLYGON_FENCE_06:
                        case EnumCommandType.EEP2_POLYGON_FENCE_07:
                        case EnumCommandType.EEP2_POLYGON_FENCE_08:
                            {
                                // Polygon fences are shown only when g_bolcutomerdev_T333_Y23 is
                                // set. On other devices these replies change nothing.
                                if (Program.g_bolcutomerdev_T333_Y23)
                                {
                                    pnlGeofence.Visible = true;
                                    btnWriteGeofence2.Visible = true;
                                    // 0x3180 is the first polygon fence. Reading it clears the
                                    // panel so a re-read does not add duplicates.
                                    if (offset == 0x3180)
                                    {
                                        // Only the reply for 0x3180 clears the panel. The other
                                        // seven offsets add to it, so they must follow the first
                                        // fence within the same read for the panel to start empty.
                                        pnlGeofence.Controls.Clear();
                                    }
                                    GPSLog.CustControl.Geofence_V1 geofence = new GPSLog.CustControl.Geofence_V1();
                                    // The control is named from its offset; for example, 0x3180
                                    // gives GF12672. id keeps the raw offset.
                                    geofence.Name = "GF" + offset.ToString();
                                    geofence.id = offset;
                                    // Records shorter than 19 bytes keep the editor's defaults.
                                    if (data.Length >= 19)
                                    {
                                        // Set receives the whole payload, which is only checked
                                        // for a minimum of 19 bytes. Any extra bytes are passed
                                        // along as they are.
                                        geofence.Set(data);
                                    }
                                    // The label is 1-based and counted from the offset. For
                                    // example, 0x3180 becomes 1 and 0x3187 becomes 8.
                                    geofence.SetText((offset - 0x317F).ToString());
                                    pnlGeofence.Controls.Add(geofence);
                                    // Each editor is stacked 105 px below the previous one, based
                                    // on how many controls are already in the panel.
                                    geofence.Location = new System.Drawing.Point(6, (pnlGeofence.Controls.Count - 1) * 105 + 10);
                                    // If no shape was read, the delete and map buttons are
                                    // disabled for that empty slot.
                                    if (geofence.cmbShape.SelectedIndex == -1)
                                    {
                                        geofence.btnDel.Enabled = false;
                                        geofence.btnMap.Enabled = false;
                                    }
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_VAR_GPRS_UPLOAD_TIMES:
                            {
                                // Same rule as the classic GPRS block, applied to the EEP2
                                // single-value reply: 0 selects the first list entry, and any
                                // other count is written as text.
                                UInt16 times = BitConverter.ToUInt16(data, 0);
                                if (times == 0)
                                    cmbGPRSReportTimes.SelectedIndex = 0;
                                else
                                    cmbGPRSReportTimes.Text = times.ToString();
                            }
                            break;
                        case EnumCommandType.EEP2_VAR_SMS_TRACK_TIMES:
                            {
                                ushort times = BitConverter.ToUInt16(data, 0);
                                if (times == 0)
                                {
                                    // Unlike the classic SMS block, only 0 selects the first entry
                                    // here. A stored count of 1 is shown as the text 1.
                                    this.cmbSMSReportTimes.Text = null;
                                    this.cmbSMSReportTimes.SelectedIndex = 0;
                                }
                                else
                                {
                                    this.cmbSMSReportTimes.Text = times.ToString();
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_GPRS_PACK_CNT:
                            {
                                lblGprsPackComp.Visible = true;
                                numGprsPackComp.Visible = true;
                                // The value is read as a signed 16-bit number.
                                numGprsPackComp.Value = BitConverter.ToInt16(data, 0);
                            }
                            break;

                        case EnumCommandType.EEP2_APN_AUTO_EN:
                            {
                                chkAutoApn.Visible = true;
                                // Any non-zero byte checks automatic APN. The box is made visible
                                // first, so it shows even when the value is off.
                                if (data[0] == 0)
                                {
                                    chkAutoApn.Checked = false;
                                }
                                else
                                {
                                    chkAutoApn.Checked = true;
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_SMS_TIMEZONE:
                            {
                                // The SMS time zone may come as 2 or 4 bytes. Any other length is
                                // ignored.
                                if (data.Length == 2)
                                {
                                    // The two-byte form is read as a signed Int16, so negative
                                    // zones are kept. Neither form is clamped, so the value must
                                    // lie within the control's range.
                                    numSMSTimeZone.Value = BitConverter.ToInt16(data, 0);
                                }
                                if (data.Length == 4)
                                {
                                    numSMSTimeZone.Value = BitConverter.ToInt32(data, 0);
                                }

                            }
                            break;
                        case EnumCommandType.EEP2_SMS_NO1:
                            {
                                // SMS numbers 1 to 3 fill the authorisation phone boxes, and
                                // numbers 4 and 5 fill the first two monitor boxes. These are the
                                // same boxes the classic replies use. Numbers 6 to 8 also make
                                // their boxes visible.
                                txtAuthPhone1.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                            }
                            break;
                        case EnumCommandType.EEP2_SMS_NO2:
                            {
                                txtAuthPhone2.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                            }
                            break;
                        case EnumCommandType.EEP2_SMS_NO3:
                            {
                                txtAuthPhone3.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                            }
                            break;
                        case EnumCommandType.EEP2_SMS_NO4:
                            {
                                txtMonitorNO1.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                            }
                            break;
                        case EnumCommandType.EEP2_SMS_NO5:
                            {
                                txtMonitorNO2.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                            }
                            break;
                        case EnumCommandType.EEP2_SMS_NO6:
                            {
                                // Monitor boxes 3 to 5 exist only on devices that send these IDs,
                                // so they are made visible just before they are filled.
                                txtMonitorNO3.Visible = true;
                                txtMonitorNO3.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                            }
                            break;
                        case EnumCommandType.EEP2_SMS_NO7:
                            {
                                txtMonitorNO4.Visible = true;
                                txtMonitorNO4.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                            }
                            break;
                        case EnumCommandType.EEP2_SMS_NO8:
                            {
                                txtMonitorNO5.Visible = true;
                                txtMonitorNO5.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                            }
                            break;
                        case EnumCommandType.EEP2_CUSTOM_SYS_SUPER_PASSWORD:
                            {
                                // The label, box and button appear only when the device reports
                                // this ID. The stored value is kept in the box's Tag, as noted
                                // below.
                                lblSuperpsw.Visible = true;
                                txtSuperpsw.Visible = true;
                                btnSuperpsw.Visible = true;
                                // The super password goes into Tag, not Text, so it is not
                                // displayed.
                                txtSuperpsw.Tag = Program.bytesToStringEndWith0AndSharp(data, 0, 4);
                            }
                            break;
                        case EnumCommandType.EEP2_CUSTOM_DEVICE_ID:
                            {
                                lblDeviceID.Visible = true;
                                txtDeviceID.Visible = true;
                                // The device ID is shown from the whole payload. Whether it can be
                                // edited is decided separately by the modify-device-ID reply,
                                // which enables or disables the IMEI box.
                                txtDeviceID.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                            }
                            break;
                        case EnumCommandType.EEP2_CUSTOM_BUZZER_ID:
                            {
                                chkBuzzerClose.Visible = true;
                                // Any non-zero byte checks the box, so the stored value is read
                                // the same way as the other single-byte flags.
                                chkBuzzerClose.Checked = (data[0] == 0 ? false : true);
                            }
                            break;
                        case EnumCommandType.EEP2_CUSTOM_OUTPUT_CLT:
                            {
                                grpOutput.Visible = true;
                                // In data[1], bit n shows output n+1. In data[2], bit n enables
                                // it. In data[3], bit n checks its "Re" option. The raw masks are
                                // kept in the Tags.
                                this.lblOutput1.Tag = data[1];
                                this.lblOutput2.Tag = data[2];
                                this.lblOutput1.Visible = ((data[1] & 0x1) == 0x1) ? true : false;
                                pnlOutput1.Visible = ((data[1] & 0x1) == 0x1) ? true : false;
                                pnlOutput1.Enabled = ((data[2] & 0x1) == 0x1) ? true : false;

                                this.lblOutput2.Visible = ((data[1] >> 1 & 0x1) == 0x1) ? true : false;
                                pnlOutput2.Visible = ((data[1] >> 1 & 0x1) == 0x1) ? true : false;
                                pnlOutput2.Enabled = ((data[2] >> 1 & 0x1) == 0x1) ? true : false;

                                this.lblOutput3.Visible = ((data[1] >> 2 & 0x1) == 0x1) ? true : false;
                                pnlOutput3.Visible = ((data[1] >> 2 & 0x1) == 0x1) ? true : false;
                                pnlOutput3.Enabled = ((data[2] >> 2 & 0x1) == 0x1) ? true : false;
                                // The Re options are set for all three outputs, even when bit n of
                                // data[1] hides that output. A hidden output therefore still holds
                                // the device's value.
                                rdoOutput1Re.Checked = ((data[3] & 0x01) == 0x01) ? true : false;
                                rdoOutput2Re.Checked = ((data[3] >> 1 & 0x01) == 0x01) ? true : false;
                                rdoOutput3Re.Checked = ((data[3] >> 2 & 0x01) == 0x01) ? true : false;
                            }
                            break;
                        case EnumCommandType.EEP2_CUSTOM_MM_WRITE_PASSWORD:
                            {
                                lblWritablePsw.Visible = true;
                                txtWritablePsw.Visible = true;
                                btnWritablePsw.Visible = true;
                                // Writing is allowed only after the writable password has been
                                // accepted; until then every write button stays disabled.
                                Program.EnWritable = true;
                                if (!Program.Writable)
                                {
                                    // This case never enables the write buttons again. If
                                    // Program.Writable is already true, nothing is changed, and
                                    // the buttons keep their current state.
                                    EnAllWriteBtn(false);
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_CUSTOM_AUTH_RFID:
                            {
                                chkEnRFIDAuth.Visible = true;
                                // Any non-zero byte enables RFID authorisation. The box is made
                                // visible first, so an off value is shown too.
                                if (data[0] == 0)
                                {
                                    chkEnRFIDAuth.Checked = false;
                                }
                                else
                                {
                                    chkEnRFIDAuth.Checked = true;
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_CUSTOM_ALLOW_MODIFY_DEVICE_ID:
                            {
                                // This reply resets the four interval unit labels to the localized
                                // seconds text, replacing any text the other unit replies set
                                // earlier.
                                lbl10Seconds.Text = GPSLog.Resources.WinFormResource.Second;
                                lblRoam10Seconds.Text = GPSLog.Resources.WinFormResource.Second;
                                lbl10Seconds2.Text = GPSLog.Resources.WinFormResource.Second;
                                lblRoamOff10Seconds.Text =GPSLog.Resources.WinFormResource.Second;
                                // Only a value of exactly 1 unlocks the IMEI box, and any other
                                // value locks it. For example, 2 leaves the IMEI read-only.
                                if (data[0] == 1)
                                {
                                    this.txtIMEI.Enabled = true;
                                }
                                else
                                {
                                    this.txtIMEI.Enabled = false;
                                }
                            }
                            break;

                        case EnumCommandType.EEP2_CUSTOM_IDLING_PARA:
                            {
                                // groupBox2 is made visible by each of the driver-related replies
                                // below, so any one of them is enough to show it.
                                groupBox2.Visible = true;
                                gboxIdlingAlarmSetting.Visible = true;
                                numDurationSpeedIAS.Value = BitConverter.ToUInt16(data, 0);
                                // Idling data is a UInt16 duration at 0, a one-byte speed at 2,
                                // and a UInt16 alarm duration at 3, which is unaligned.
                                numIdlingSpeedIAS.Value = Convert.ToDecimal(data[2]);
                                numDurationAlarmIAS.Value = BitConverter.ToUInt16(data, 3);
                            }
                            break;
                        // Fatigue data is three aligned UInt16 values at 0, 2 and 4, so six bytes
                        // are needed. None of them is clamped.
                        case EnumCommandType.EEP2_CUSTOM_FATIGUA_PARA:
                            {
                                groupBox2.Visible = true;
                                gboxFatigueAlarmSetting.Visible = true;
                                numContinuousTimeFAS.Value = BitConverter.ToUInt16(data, 0);
                                numDurationAlarmFAS.Value = BitConverter.ToUInt16(data, 2);
                                numBreaktimeFAS.Value = BitConverter.ToUInt16(data, 4);
                            }
                            break;
                        // Sixteen UInt16 licence types sit at the even offsets 0 to 30. The
                        // payload needs 32 bytes, and each value must fit its control.
                        case EnumCommandType.EEP2_CUSTOM_AUTH_MAGCARD_TYPE:
                            {
                                groupBox2.Visible = true;
                                gboxLicenseTypeAuthorized.Visible = true;
                                numLicenseTypeAuthorized1.Value = BitConverter.ToUInt16(data, 0);
                                numLicenseTypeAuthorized2.Value = BitConverter.ToUInt16(data, 2);
                                numLicenseTypeAuthorized3.Value = BitConverter.ToUInt16(data, 4);
                                numLicenseTypeAuthorized4.Value = BitConverter.ToUInt16(data, 6);
                                numLicenseTypeAuthorized5.Value = BitConverter.ToUInt16(data, 8);
                                numLicenseTypeAuthorized6.Value = BitConverter.ToUInt16(data, 10);
                                numLicenseTypeAuthorized7.Value = BitConverter.ToUInt16(data, 12);
                                numLicenseTypeAuthorized8.Value = BitConverter.ToUInt16(data, 14);
                                numLicenseTypeAuthorized9.Value = BitConverter.ToUInt16(data, 16);
                                numLicenseTypeAuthorized10.Value = BitConverter.ToUInt16(data, 18);
                                numLicenseTypeAuthorized11.Value = BitConverter.ToUInt16(data, 20);
                                numLicenseTypeAuthorized12.Value = BitConverter.ToUInt16(data, 22);
                                numLicenseTypeAuthorized13.Value = BitConverter.ToUInt16(data, 24);
                                numLicenseTypeAuthorized14.Value = BitConverter.ToUInt16(data, 26);
                                numLicenseTypeAuthorized15.Value = BitConverter.ToUInt16(data, 28);
                                numLicenseTypeAuthorized16.Value = BitConverter.ToUInt16(data, 30);
                            }
                            break;
                        case EnumCommandType.EEP2_CUSTOM_BZ_TM:
                            {
                                groupBox2.Visible = true;
                                lblWaitAuthorizeAlarmTime.Visible = true;
                                numWaitAuthorizeAlarmTime.Visible = true;
                                // A single byte is converted to decimal for the control, so the
                                // wait time ranges from 0 to 255.
                                numWaitAuthorizeAlarmTime.Value = Convert.ToDecimal(data[0]);
                            }
                            break;
                        case EnumCommandType.EEP2_CUSTOM_TAKE_PHOTO_INT:
                            {
                                lblPhotoInterval.Visible = true;
                                numPhotoInterval.Visible = true;
                                // The photo interval is a UInt16 from the first two bytes. Its
                                // label and control are made visible only when this reply arrives.
                                numPhotoInterval.Value = BitConverter.ToUInt16(data, 0);
                            }
                            break;

                        case EnumCommandType.EEP2_GPS_LOG_SECOND:
                            {
                                // The EEP2 GPS log interval is a UInt16 from the first two bytes,
                                // filling the same control as offset 24 of the classic main block.
                                this.numLogInterval.Value = BitConverter.ToUInt16(data, 0);
                            }
                            break;
                        case EnumCommandType.EEP2_CAR_MAINTIAN_LEN:
                            {
                                // Exactly 32 bytes are required. Any other length leaves all
                                // milestone boxes unchanged, and with them the values that the
                                // service-interval reply later reads.
                                if (data.Length == 32)
                                {
                                    // A fresh 4-byte buffer is made for each milestone, at offsets
                                    // 0, 4, 8 and so on up to 28. BitConverter then reads the
                                    // value from that copy.
                                    byte[] temp = new byte[4];
                                    Array.Copy(data, 0, temp, 0, 4);
                                    // Each of the 8 mileage milestones is a UInt32 in metres,
                                    // shown in whole kilometres (integer division). For example,
                                    // 15500 becomes 15.
                                    txtStone1.Text = (BitConverter.ToUInt32(temp, 0) / 1000).ToString();

                                    temp = new byte[4];
                                    Array.Copy(data, 4, temp, 0, 4);
                                    txtStone2.Text = (BitConverter.ToUInt32(temp, 0) / 1000).ToString();

                                    temp = new byte[4];
                                    Array.Copy(data, 8, temp, 0, 4);
                                    txtStone3.Text = (BitConverter.ToUInt32(temp, 0) / 1000).ToString();

                                    temp = new byte[4];
                                    Array.Copy(data, 12, temp, 0, 4);
                                    txtStone4.Text = (BitConverter.ToUInt32(temp, 0) / 1000).ToString();
                                    temp = new byte[4];
                                    Array.Copy(data, 16, temp, 0, 4);
                                    txtStone5.Text = (BitConverter.ToUInt32(temp, 0) / 1000).ToString();

                                    temp = new byte[4];
                                    Array.Copy(data, 20, temp, 0, 4);
                                    txtStone6.Text = (BitConverter.ToUInt32(temp, 0) / 1000).ToString();

                                    temp = new byte[4];
                                    Array.Copy(data, 24, temp, 0, 4);
                                    txtStone7.Text = (BitConverter.ToUInt32(temp, 0) / 1000).ToString();

                                    temp = new byte[4];
                                    Array.Copy(data, 28, temp, 0, 4);
                                    txtStone8.Text = (BitConverter.ToUInt32(temp, 0) / 1000).ToString();

                                    // The interval is taken from the gap between the last two
                                    // milestones.
                                    txtSecondInterval.Text = (Convert.ToInt32(txtStone8.Text) - Convert.ToInt32(txtStone7.Text)).ToString();

                                }
                            }
                            break;
                        case EnumCommandType.EEP2_CAR_MAINTIAN_TIME:
                            {
                                // Event handlers are detached while the dates are set, so that
                                // linked date and mileage recalculation does not run on partial
                                // data.
                                if (data.Length == 16)
                                {
                                    //外侧两个按钮的时间是不要调节的。
                                    //关联两个，一个是里面的那些日期，另一个是公里数。
                                    DisRegeditEvent();

                                    // Each maintenance date is a UInt16 day count from 1990-01-01.
                                    // For example, 365 is 1991-01-01.
                                    DateTime baseTime = new DateTime(1990, 1, 1);
                                    // One 2-byte buffer is reused for all eight dates. Each
                                    // Array.Copy overwrites both bytes before they are read, so no
                                    // value carries over from the previous date.
                                    byte[] temp = new byte[2];
                                    Array.Copy(data, 0, temp, 0, 2);
                                    // DateTimePicker.Value throws when the date lies outside
                                    // MinDate..MaxDate. The pickers' ranges must cover every day
                                    // count from 0 to 65535 that the device can store.
                                    dateMainTime1.Value = baseTime.AddDays(BitConverter.ToUInt16(temp, 0));

                                    Array.Copy(data, 2, temp, 0, 2);
                                    dateMainTime2.Value = baseTime.AddDays(BitConverter.ToUInt16(temp, 0));

                                    Array.Copy(data, 4, temp, 0, 2);
                                    dateMainTime3.Value = baseTime.AddDays(BitConverter.ToUInt16(temp, 0));

                                    Array.Copy(data, 6, temp, 0, 2);
                                    dateMainTime4.Value = baseTime.AddDays(BitConverter.ToUInt16(temp, 0));

                                    Array.Copy(data, 8, temp, 0, 2);
                                    dateMainTime5.Value = baseTime.AddDays(BitConverter.ToUInt16(temp, 0));

                                    Array.Copy(data, 10, temp, 0, 2);
                                    dateMainTime6.Value = baseTime.AddDays(BitConverter.ToUInt16(temp, 0));

                                    Array.Copy(data, 12, temp, 0, 2);
                                    dateMainTime7.Value = baseTime.AddDays(BitConverter.ToUInt16(temp, 0));

                                    Array.Copy(data, 14, temp, 0, 2);
                                    dateMainTime8.Value = baseTime.AddDays(BitConverter.ToUInt16(temp, 0));

                                    // The month interval is estimated from the gap between the
                                    // last two dates. Exactly 28 days counts as 1 month, and each
                                    // full 365 days adds 12 months. Any remaining days are divided
                                    // by 29; for example, 400 days gives 12 + 35/29 = 13.
                                    int days = (this.dateMainTime8.Value - this.dateMainTime7.Value).Days;
                                    int month = 0;
                                    if (days == 28)
                                    {
                                        month = 1;//一个月 28天，简单处理，判断是否一月，是的话就设置为一月
                                    }
                                    else if (days == 0)
                                    {
                                        month = 0;
                                    }
                                    else
                                    {
                                        if (days >= 365)
                                        {
                                            // For 800 days, yeardate is 2 and month becomes 24.
                                            // days then drops to 70, and 70 divided by 29 adds 2,
                                            // giving 26 months.
                                            int yeardate = days / 365;
                                            month += 12 * yeardate;

                                            days -= 365 * yeardate;
                                        }
                                        // Day counts below 29 that are not exactly 28 or 0 give 0
                                        // months; for example, 15 days yields 0. 30 days yields 1,
                                        // and 58 days yields 2.
                                        month += days / 29;
                                    }
                                    decimal chgvale = (decimal)month;
                                    // The estimate is clamped to the control's range, because
                                    // NumericUpDown throws when given an out-of-range value.
                                    if (chgvale > this.numTimeMonthInterval.Maximum)
                                    {
                                        // Only the month control is clamped. The month value
                                        // computed above is still used unclamped for the last
                                        // maintenance date.
                                        this.numTimeMonthInterval.Value = this.numTimeMonthInterval.Maximum;
                                    }
                                    else if (chgvale < this.numTimeMonthInterval.Minimum)
                                    {
                                        this.numTimeMonthInterval.Value = this.numTimeMonthInterval.Minimum;
                                    }
                                    else
                                    {
                                        this.numTimeMonthInterval.Value = chgvale;
                                    }

                                    // The last maintenance date is the first scheduled date moved
                                    // back by one interval.
                                    dateLastMaintiam.Value = dateMainTime1.Value.AddMonths(month * -1);

                                    // Handlers are reattached only on the 16-byte path; other
                                    // lengths never detach them.
                                    RegeditEvent();
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_CAR_BUT_TIME:
                            {
                                // Exactly four bytes are accepted. Any other length leaves the
                                // first-interval and last-maintenance boxes as they were.
                                if (data.Length == 4)
                                {
                                    // The first interval is in metres and shown in kilometres. It
                                    // relies on the milestone reply having already filled
                                    // txtStone1 and txtSecondInterval.
                                    int i = BitConverter.ToInt32(data, 0);
                                    i = i / 1000;
                                    // Convert.ToInt32 throws FormatException on empty or
                                    // non-numeric text. This line and the stone1 comparison below
                                    // therefore throw if the milestone reply has not filled the
                                    // boxes.
                                    int stone2 = Convert.ToInt32(txtSecondInterval.Text);
                                    // The first interval is shown in whole kilometres; for
                                    // example, 15500 metres becomes 15.
                                    txtFirtInterval.Text = i.ToString();
                                    // When the first milestone equals the first interval there is
                                    // no earlier maintenance, so zero is shown.
                                    if (Convert.ToInt32(txtStone1.Text) == i)
                                    {
                                        txtLastMaintiamStone.Text = "0";
                                    }
                                    else
                                    {
                                        // Otherwise the previous milestone is the first milestone
                                        // minus the interval. For a first milestone of 30 and an
                                        // interval of 15, the result is 15.
                                        txtLastMaintiamStone.Text = (Convert.ToInt32(txtStone1.Text) - stone2).ToString();
                                    }

                                }
                            }
                            break;

                        // Each event ID is parsed into an EVENTCFG. The result is passed to
                        // EventCFGToControls together with its text box, its enable, GPRS, photo,
                        // buzzer and call checkboxes, and a tip string. The cases differ only in
                        // which controls and which tip they pass.
                        case EnumCommandType.EEP2_SYSTEM_EVENT_IN1_H:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtSOSAlarm, _chkSOSAlarm, _chkGPRSSOSAlarm, _chkPhotoSOSAlarm, _chkBuzzerSOSAlarm, _chkSOSAlarmCall, GPSLog.Resources.Tip.SOSinput1Active);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_IN2_H:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtInput2Active, _chkInput2Active, _chkGPRSInput2Active, _chkPhotoInput2Active, _chkBuzzerInput2Active, _chkInput2ActiveCall, GPSLog.Resources.Tip.Buttoninput2Active);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_IN3_H:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtInput3Active, _chkInput3Active, _chkGPRSInput3Active, _chkPhotoInput3Active, _chkBuzzerInput3Active, _chkInput3ActiveCall, GPSLog.Resources.Tip.Buttoninput3Active);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_IN4_H:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtInput4Active, _chkInput4Active, _chkGPRSInput4Active, _chkPhotoInput4Active, _chkBuzzerInput4Active, _chkInput4ActiveCall, GPSLog.Resources.Tip.Buttoninput4Active);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_IN5_H:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtInput5Active, _chkInput5Active, _chkGPRSInput5Active, _chkPhotoInput5Active, _chkBuzzerInput5Active, _chkInput5ActiveCall, GPSLog.Resources.Tip.Buttoninput5Active);
                            }
                            break;
                        // The _L events are the inactive counterparts of the _H input events
                        // above. They pass their controls in the same argument order.
                        case EnumCommandType.EEP2_SYSTEM_EVENT_IN1_L:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtInput1Inactive, _chkInput1Inactive, _chkGPRSInput1Inactive, _chkPhotoInput1Inactive, _chkBuzzerInput1Inactive, _chkInput1InactiveCall, GPSLog.Resources.Tip.SOSinput1inactive);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_IN2_L:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtInput2Inactive, _chkInput2Inactive, _chkGPRSInput2Inactive, _chkPhotoInput2Inactive, _chkBuzzerInput2Inactive, _chkInput2InactiveCall, GPSLog.Resources.Tip.SOSinput2inactive);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_IN3_L:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtInput3Inactive, _chkInput3Inactive, _chkGPRSInput3Inactive, _chkPhotoInput3Inactive, _chkBuzzerInput3Inactive, _chkInput3InactiveCall, GPSLog.Resources.Tip.SOSinput3inactive);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_IN4_L:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtInput4Inactive, _chkInput4Inactive, _chkGPRSInput4Inactive, _chkPhotoInput4Inactive, _chkBuzzerInput4Inactive, _chkInput4InactiveCall, GPSLog.Resources.Tip.SOSinput4inactive);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_IN5_L:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtInput5Inactive, _chkInput5Inactive, _chkGPRSInput5Inactive, _chkPhotoInput5Inactive, _chkBuzzerInput5Inactive, _chkInput5InactiveCall, GPSLog.Resources.Tip.SOSinput5inactive);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_OUT1_H:
                            {
                                // Output events 1 to 5 follow the same pattern, with one active
                                // and one inactive case each.
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtOutput1Active, _chkOutput1Active, _chkGPRSOutput1Active, _chkPhotoOutput1Active, _chkBuzzerOutput1Active, _chkOutput1ActiveCall, GPSLog.Resources.Tip.Output1Active);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_OUT2_H:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtOutput2Active, _chkOutput2Active, _chkGPRSOutput2Active, _chkPhotoOutput2Active, _chkBuzzerOutput2Active, _chkOutput2ActiveCall, GPSLog.Resources.Tip.Output2Active);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_OUT3_H:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtOutput3Active, _chkOutput3Active, _chkGPRSOutput3Active, _chkPhotoOutput3Active, _chkBuzzerOutput3Active, _chkOutput3ActiveCall, GPSLog.Resources.Tip.Output3Active);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_OUT4_H:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtOutput4Active, _chkOutput4Active, _chkGPRSOutput4Active, _chkPhotoOutput4Active, _chkBuzzerOutput4Active, _chkOutput4ActiveCall, GPSLog.Resources.Tip.Output4Active);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_OUT5_H:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtOutput5Active, _chkOutput5Active, _chkGPRSOutput5Active, _chkPhotoOutput5Active, _chkBuzzerOutput5Active, _chkOutput5ActiveCall, GPSLog.Resources.Tip.Output5Active);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_OUT1_L:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtOutput1Inactive, _chkOutput1Inactive, _chkGPRSOutput1Inactive, _chkPhotoOutput1Inactive, _chkBuzzerOutput1Inactive, _chkOutput1InactiveCall, GPSLog.Resources.Tip.Output1inactive);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_OUT2_L:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtOutput2Inactive, _chkOutput2Inactive, _chkGPRSOutput2Inactive, _chkPhotoOutput2Inactive, _chkBuzzerOutput2Inactive, _chkOutput2InactiveCall, GPSLog.Resources.Tip.Output2inactive);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_OUT3_L:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtOutput3Inactive, _chkOutput3Inactive, _chkGPRSOutput3Inactive, _chkPhotoOutput3Inactive, _chkBuzzerOutput3Inactive, _chkOutput3InactiveCall, GPSLog.Resources.Tip.Output3inactive);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_OUT4_L:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtOutput4Inactive, _chkOutput4Inactive, _chkGPRSOutput4Inactive, _chkPhotoOutput4Inactive, _chkBuzzerOutput4Inactive, _chkOutput4InactiveCall, GPSLog.Resources.Tip.Output4inactive);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_OUT5_L:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtOutput5Inactive, _chkOutput5Inactive, _chkGPRSOutput5Inactive, _chkPhotoOutput5Inactive, _chkBuzzerOutput5Inactive, _chkOutput5InactiveCall, GPSLog.Resources.Tip.Output5inactive);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_LOW_BATT:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                // System events pass their controls in the same six-slot order,
                                // and every slot is filled, so each of them has text, enable,
                                // GPRS, photo, buzzer and call controls.
                                EventCFGToControls(cfg, _txtLowBattery, _chkLowBattery, _chkGPRSLowBattery, _chkPhotoLowBattery, _chkBuzzerLowBattery, _chkLowBatteryCall, GPSLog.Resources.Tip.LowBattery);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_LOW_EXT_POWER:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtLowExtPower, _chkLowExtPower, _chkGPRSLowExtPower, _chkPhotoLowExtPower, _chkBuzzerLowExtPower, _chkLowExtPowerCall, GPSLog.Resources.Tip.LowExternalPower);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_OVER_SPEED:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtSpeeding, _chkSpeeding, _chkGPRSSpeeding, _chkPhotoSpeeding, _chkBuzzerSpeeding, _chkSpeedingCall, GPSLog.Resources.Tip.Speeding);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_ENTER_GEO:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtEnterGeoFence, _chkEnterGeoFence, _chkGPRSEnterGeoFence, _chkPhotoEnterGeoFence, _chkBuzzerEnterGeoFence, _chkEnterGeoFenceCall, GPSLog.Resources.Tip.EnterGeofence);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_EXIT_GEO:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtExitGeoFence, _chkExitGeoFence, _chkGPRSExitGeoFence, _chkPhotoExitGeoFence, _chkBuzzerExitGeoFence, _chkExitGeoFenceCall, GPSLog.Resources.Tip.ExitGeofence);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_POWER_ON_EXT:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtExtPowerOn, _chkExtPowerOn, _chkGPRSExtPowerOn, _chkPhotoExtPowerOn, _chkBuzzerExtPowerOn, _chkExtPowerOnCall, GPSLog.Resources.Tip.ExtPowerOn);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_POWER_OFF_EXT:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtExtPowerOff, _chkExtPowerOff, _chkGPRSExtPowerOff, _chkPhotoExtPowerOff, _chkBuzzerExtPowerOff, _chkExtPowerOffCall, GPSLog.Resources.Tip.ExtPowerOff);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_GPS_NO_FIX:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtEnterGPSBlind, _chkEnterGPSBlind, _chkGPRSEnterGPSBlind, _chkPhotoEnterGPSBlind, _chkBuzzerEnterGPSBlind, _chkEnterGPSBlindCall, GPSLog.Resources.Tip.EnterGPSBlind);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_GPS_FIX:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtExitGPSBlind, _chkExitGPSBlind, _chkGPRSExitGPSBlind, _chkPhotoExitGPSBlind, _chkBuzzerExitGPSBlind, _chkExitGPSBlindCall, GPSLog.Resources.Tip.ExitGPSBlindAlarm);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_ENTER_SLEEP:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtEnterSleep, _chkEnterSleep, _chkGPRSEnterSleep, _chkPhotoEnterSleep, _chkBuzzerEnterSleep, _chkEnterSleepCall, GPSLog.Resources.Tip.EnterSleep);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_EXIT_SLEEP:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtExitSleep, _chkExitSleep, _chkGPRSExitSleep, _chkPhotoExitSleep, _chkBuzzerExitSleep, _chkExitSleepCall, GPSLog.Resources.Tip.ExitSleep);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_ANTENNA_CUT:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtGPSAntennaCut, _chkGPSAntennaCut, _chkGPRSGPSAntennaCut, _chkPhotoGPSAntennaCut, _chkBuzzerGPSAntennaCut, _chkGPSAntennaCutCall, GPSLog.Resources.Tip.GPSAntennaCut);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_REBOOT:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtReboot, _chkReboot, _chkGPRSReboot, _chkPhotoReboot, _chkBuzzerReboot, _chkRebootCall, GPSLog.Resources.Tip.Reboot);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_HEARTBEAT_REPORT:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                // The heartbeat event fills its own row. The heartbeat interval
                                // itself comes from a separate EEP2 reply.
                                EventCFGToControls(cfg, _txtHeartbeat, _chkHeartbeat, _chkGPRSHeartbeat, _chkPhotoHeartbeat, _chkBuzzerHeartbeat, _chkHeartbeatCall, GPSLog.Resources.Tip.HwaetbearReport);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_HEADING_CHANGE:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtHeadingChange, _chkHeadingChange, _chkGPRSHeadingChange, _chkPhotoHeadingChange, _chkBuzzerHeadingChange, _chkHeadingChangeCall, GPSLog.Resources.Tip.HeadingChangeReport);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_DISTANCE_TRACK:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtDistance, _chkDistance, _chkGPRSDistance, _chkPhotoDistance, _chkBuzzerDistance, _chkDistanceCall, GPSLog.Resources.Tip.DistanceintervalReport);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_CURRENT_LOCATION:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtCurrentLocation, _chkCurrentLocation, _chkGPRSCurrentLocation, _chkPhotoCurrentLocation, _chkBuzzerCurrentLocation, _chkCurrentLocationCall, GPSLog.Resources.Tip.CurrentLocation);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_TIME_TRACK:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtTimeInterval, _chkTimeInterval, _chkGPRSTimeInterval, _chkPhotoTimeInterval, _chkBuzzerTimeInterval, _chkTimeIntervalCall, GPSLog.Resources.Tip.TimeInterval);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_TOW_CAR:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtTowAlarm, _chkTowAlarm, _chkGPRSTowAlarm, _chkPhotoTowAlarm, _chkBuzzerTowAlarm, _chkTowAlarmCall, GPSLog.Resources.Tip.TowAlarm);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_RFID:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtRFID, _chkRFID, _chkGPRSRFID, _chkPhotoRFID, _chkBuzzerRFID, _chkRFIDCall, GPSLog.Resources.Tip.RFID);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_POWER_OFF:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtPowerOff, _chkPowerOff, _chkGPRSPowerOff, _chkPhotoPowerOff, _chkBuzzerPowerOff, _chkPowerOffCall, GPSLog.Resources.Tip.PowerOff);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_CALL_TOUCH_ON_GPRS:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                // Call-triggered events have only an enable checkbox, so the text,
                                // GPRS, photo and buzzer arguments are null.
                                EventCFGToControls(cfg, null, _chkOpenGprs, null, null, null, null, GPSLog.Resources.Tip.OpenGprs);
                            }
                            break;
                        // Input call events also pass only the enable checkbox. The refuse,
                        // auto-answer and monitor cases below also pass a call checkbox in the
                        // sixth position.
                        case EnumCommandType.EEP2_SYSTEM_EVENT_IN1_CALL:
                            {
                                GPSLog.SerialPort.EVENTCFG for5 = Program.bytesToEventCFG(data);
                                EventCFGToControls(for5, null, _chkCallWhenSOS, null, null, null, null, GPSLog.Resources.Tip.Pressinput1SOStoCall);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_IN2_CALL:
                            {
                                GPSLog.SerialPort.EVENTCFG for5 = Program.bytesToEventCFG(data);

                                EventCFGToControls(for5, null, _chkPressInput2ToCall, null, null, null, null, GPSLog.Resources.Tip.Pressinput2toCall);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_IN3_CALL:
                            {
                                GPSLog.SerialPort.EVENTCFG for5 = Program.bytesToEventCFG(data);
                                EventCFGToControls(for5, null, _chkPressInput3ToCall, null, null, null, null, GPSLog.Resources.Tip.Pressinput3toCall);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_IN4_CALL:
                            {
                                GPSLog.SerialPort.EVENTCFG for5 = Program.bytesToEventCFG(data);
                                EventCFGToControls(for5, null, _chkPressInput4ToCall, null, null, null, null, GPSLog.Resources.Tip.Pressinput4toCall);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_IN5_CALL:
                            {
                                GPSLog.SerialPort.EVENTCFG for5 = Program.bytesToEventCFG(data);
                                EventCFGToControls(for5, null, _chkPressInput5ToCall, null, null, null, null, GPSLog.Resources.Tip.Pressinput5toCall);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_REFUSE_ANSWER_RING:
                            {
                                GPSLog.SerialPort.EVENTCFG for5 = Program.bytesToEventCFG(data);
                                // Refusing incoming calls is the first call event that passes a
                                // call checkbox as well as its enable box. The text, GPRS, photo
                                // and buzzer slots stay null.
                                EventCFGToControls(for5, null, _chkRejectIncomingCall, null, null, null, _chkRejectIncomingCallCall, GPSLog.Resources.Tip.ReportincomingCall);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_RING_REP_SMS://原来名称 EEP2_SYSTEM_EVENT_CUSTOMER_DATA_HOLD
                            {
                                GPSLog.SerialPort.EVENTCFG for5 = Program.bytesToEventCFG(data);
                                EventCFGToControls(for5, null, _chkCallForLocation, null, null, null, null, GPSLog.Resources.Tip.CallForLocation);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_AUTO_ANSWER_RING:
                            {
                                GPSLog.SerialPort.EVENTCFG for5 = Program.bytesToEventCFG(data);
                                // Auto-answer follows the same two-checkbox pattern as the refuse
                                // case above.
                                EventCFGToControls(for5, null, _chkAutoAnswerCall, null, null, null, _chkAutoAnswerCallCall, GPSLog.Resources.Tip.AutoAnswerlncomingCall);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_MONITOR_RING:
                            {
                                GPSLog.SerialPort.EVENTCFG for5 = Program.bytesToEventCFG(data);
                                EventCFGToControls(for5, null, _chkAutoListen_In, null, null, null, _chkAutoLinsten_InCall, GPSLog.Resources.Tip.AutoLinsten_In);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_SPEED_DOWN:
                            GPSLog.SerialPort.EVENTCFG for1 = Program.bytesToEventCFG(data);
                            // OBD driving events have no photo action, so their photo checkbox
                            // argument is null.
                            EventCFGToControls(for1, _txtSlowDownAcc, _chkSlowDownAcc, _chkGPRSSlowDownAcc, null, _chkBuzzerSlowDownAcc, _chkSlowDownAccCall, GPSLog.Resources.Tip.SlowDownAcc);
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_SPEED_UP:
                            // Each case declares its own local named forN. These cases have no
                            // braces and share the switch's scope, so declaring the same name
                            // twice would not compile.
                            GPSLog.SerialPort.EVENTCFG for2 = Program.bytesToEventCFG(data);
                            EventCFGToControls(for2, _txtHardAcc, _chkHardAcc, _chkGPRSHardAcc, null, _chkBuzzerHardAcc, _chkHardAccCall, GPSLog.Resources.Tip.HardAccCall);
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_ENGINE_RPM_OVER:
                            GPSLog.SerialPort.EVENTCFG for3 = Program.bytesToEventCFG(data);
                            EventCFGToControls(for3, _txtEngineOverRPM, _chkEngineOverRPM, _chkGPRSEngineOverRPM, null, _chkBuzzerEngineOverRPM, _chkEngineOverRPMCall, GPSLog.Resources.Tip.EngineOverRPM);
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_EXIT_ENGINE_RPM_OVER:
                            GPSLog.SerialPort.EVENTCFG for4 = Program.bytesToEventCFG(data);
                            EventCFGToControls(for4, _txtEngineOverRPMBack, _chkEngineOverRPMBack, _chkGPRSEngineOverRPMBack, null, _chkBuzzerEngineOverRPMBack, _chkEngineOverRPMBackCall, GPSLog.Resources.Tip.EngineOverRPMBack);
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_STOP_IGNIT_NOT_OFF:
                            GPSLog.SerialPort.EVENTCFG for6 = Program.bytesToEventCFG(data);
                            EventCFGToControls(for6, _txtParkingNotTurnOff, _chkParkingNotTurnOff, _chkGPRSParkingNotTurnOff, null, _chkBuzzerParkingNotTurnOff, _chkParkingNotTurnOffCall, GPSLog.Resources.Tip.ParkingNotTurnOff);
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_EXIT_STOP_IGNIT_NOT_OFF:
                            GPSLog.SerialPort.EVENTCFG for7 = Program.bytesToEventCFG(data);
                            EventCFGToControls(for7, _txtParkingNotTurnOffBack, _chkParkingNotTurnOffBack, _chkGPRSParkingNotTurnOffBack, null, _chkBuzzerParkingNotTurnOffBack, _chkParkingNotTurnOffBackCall, GPSLog.Resources.Tip.ParkingNotTurnOffBack);
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_TIED_DRIVING:
                            GPSLog.SerialPort.EVENTCFG for8 = Program.bytesToEventCFG(data);
                            EventCFGToControls(for8, _txtFatigueDriving, _chkFatigueDriving, _chkGPRSFatigueDriving, null, _chkBuzzerFatigueDriving, _chkFatigueDrivingCall, GPSLog.Resources.Tip.FatigueDriving);
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_EXIT_TIED_DRIVING:
                            GPSLog.SerialPort.EVENTCFG for9 = Program.bytesToEventCFG(data);
                            EventCFGToControls(for9, _txtFatigueDrivingBack, _chkFatigueDrivingBack, _chkGPRSFatigueDrivingBack, null, _chkBuzzerFatigueDrivingBack, _chkFatigueDrivingBackCall, GPSLog.Resources.Tip.FatigueDrivingBack);
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_ENGINE_TEMP_OVER:
                            GPSLog.SerialPort.EVENTCFG for10 = Program.bytesToEventCFG(data);
                            EventCFGToControls(for10, _txtCoolantTemperature, _chkCoolantTemperature, _chkGPRSCoolantTemperature, null, _chkBuzzerCoolantTemperature, _chkCoolantTemperatureCall, GPSLog.Resources.Tip.CoolantTemperature);
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_EXIT_OVER_SPEED:
                            GPSLog.SerialPort.EVENTCFG for11 = Program.bytesToEventCFG(data);
                            EventCFGToControls(for11, _txtSpeedingBack, _chkSpeedingBack, _chkGPRSSpeedingBack, null, _chkBuzzerSpeedingBack, _chkSpeedingBackCall, GPSLog.Resources.Tip.SpeedingBack);
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_MAINTAIN:
                            GPSLog.SerialPort.EVENTCFG for12 = Program.bytesToEventCFG(data);
                            EventCFGToControls(for12, _txtMaintenanceReminder, _chkMaintenanceReminder, _chkGPRSMaintenanceReminder, null, _chkBuzzerMaintenanceReminder, _chkMaintenanceReminderCall, GPSLog.Resources.Tip.MaintenanceReminder);
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_FAULT_CODE:
                            GPSLog.SerialPort.EVENTCFG for13 = Program.bytesToEventCFG(data);
                            EventCFGToControls(for13, _txtFaultAlarm, _chkFaultAlarm, _chkGPRSFaultAlarm, null, _chkBuzzerFaultAlarm, _chkFaultAlarmCall, GPSLog.Resources.Tip.FaultAlarm);
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_STATUS_Error:
                            GPSLog.SerialPort.EVENTCFG for14 = Program.bytesToEventCFG(data);
                            EventCFGToControls(for14, _txtReadyState, _chkReadyState, _chkGPRSReadyState, null, _chkBuzzerReadyState, _chkReadyStateCall, GPSLog.Resources.Tip.ReadyState);
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_HEALTH_CHECK:
                            GPSLog.SerialPort.EVENTCFG for15 = Program.bytesToEventCFG(data);
                            EventCFGToControls(for15, _txtDiagnostic, _chkDiagnostic, _chkGPRSDiagnostic, null, _chkBuzzerDiagnostic, _chkDiagnosticCall, GPSLog.Resources.Tip.Diagnostic);
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_FUEL_LOW:
                            GPSLog.SerialPort.EVENTCFG for16 = Program.bytesToEventCFG(data);
                            // Unlike the other OBD driving events here, fuel low passes a photo
                            // checkbox. It uses the same controls as the later low-fuel event, so
                            // both replies write one row.
                            EventCFGToControls(for16, _txtLowFuel, _chkLowFuel, _chkGPRSLowFuel, _chkPhotoLowFuel, _chkBuzzerLowFuel, _chkLowFuelCall, GPSLog.Resources.Tip.LowFuel);
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_IGNITION_ON:
                            GPSLog.SerialPort.EVENTCFG for17 = Program.bytesToEventCFG(data);
                            // _txtIgnitionOn is the OBD ignition box. It is separate from the 68S
                            // boxes that Unicode part 4 fills.
                            EventCFGToControls(for17, _txtIgnitionOn, _chkIgnitionOn, _chkGPRSIgnitionOn, null, _chkBuzzerIgnitionOn, _chkIgnitionOnCall, GPSLog.Resources.Tip.IgnitionOn);
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_IGNITION_OFF:
                            GPSLog.SerialPort.EVENTCFG for18 = Program.bytesToEventCFG(data);
                            EventCFGToControls(for18, _txtIgnitionOff, _chkIgnitionOff, _chkGPRSIgnitionOff, null, _chkBuzzerIgnitionOff, _chkIgnitionOffCall, GPSLog.Resources.Tip.IgnitionOff);
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_START:
                            GPSLog.SerialPort.EVENTCFG for19 = Program.bytesToEventCFG(data);
                            EventCFGToControls(for19, _txtStarting, _chkStarting, _chkGPRSStarting, null, _chkBuzzerStarting, _chkStartingCall, GPSLog.Resources.Tip.Starting);
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_STOP:
                            GPSLog.SerialPort.EVENTCFG for20 = Program.bytesToEventCFG(data);
                            EventCFGToControls(for20, _txtStop, _chkStop, _chkGPRSStop, null, _chkBuzzerStop, _chkStopCall, GPSLog.Resources.Tip.Stop);
                            break;
                        case EnumCommandType.EEP2_CHECK_IGNITION_EN:
                            // The item is selected by its text: the interval-mode resource
                            // followed by the byte value. For a byte of 2 the list must contain
                            // exactly that prefix followed by 2.
                            cmbGprsMode.SelectedItem = GPSLog.Resources.AlarmResource.IntervelMode + data[0].ToString();
                            break;
                        case EnumCommandType.EEP2_CAR_Inspect_Enable:
                            // BitConverter.ToBoolean is true for any non-zero first byte.
                            chkDiagnostic.Checked = BitConverter.ToBoolean(data, 0);
                            break;
                        case EnumCommandType.EEP2_CAR_Speed_Down:
                            // The OBD thresholds below take the raw byte or UInt16, with scaling
                            // only where noted. None is clamped, so each must fit its control.
                            numSlowDownValue.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Speed_Up:
                            numHardAccelerationValue.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Engine_Over_Speed:
                            numMaxRPM.Value = BitConverter.ToUInt16(data, 0);
                            break;
                        case EnumCommandType.EEP2_CAR_Engine_Over_Temp:
                            numCoolantMaxTemperature.Value = data[0];
                            break;
                        // 车机熄火后时间
                        case EnumCommandType.EEP2_CAR_Stop_Ignit_On_TM:
                            // The device stores this time in seconds. The control shows whole
                            // minutes, so for example 150 becomes 2.
                            numParkingNotTurnOffTime.Value = BitConverter.ToUInt16(data, 0) / 60; //秒数
                            break;
                        case EnumCommandType.EEP2_CAR_Engine_Load_Hi:
                            numIdentificationsHigh.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Engine_Load_Low:
                            numIdentificationsLow.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Short_Trim_1_Hi:
                            // Fuel trim bytes are signed. getInt8ValueFromByte converts the raw
                            // byte to its signed value.
                            numShortBank1High.Value = getInt8ValueFromByte(data[0]);
                            break;
                        case EnumCommandType.EEP2_CAR_Short_Trim_1_Low:
                            // Each trim threshold uses the same signed conversion, so a raw byte
                            // of 0xF6 becomes -10.
                            numShortBank1Low.Value = getInt8ValueFromByte(data[0]);
                            break;
                        case EnumCommandType.EEP2_CAR_Long_Trim_1_Hi:
                            numLongBank1High.Value = getInt8ValueFromByte(data[0]);
                            break;
                        case EnumCommandType.EEP2_CAR_Long_Trim_1_Low:
                            numLongBank1Low.Value = getInt8ValueFromByte(data[0]);
                            break;
                        case EnumCommandType.EEP2_CAR_Short_Trim_2_Hi:
                            numShortBank2High.Value = getInt8ValueFromByte(data[0]);
                            break;
                        case EnumCommandType.EEP2_CAR_Short_Trim_2_Low:
                            numShortBank2Low.Value = getInt8ValueFromByte(data[0]);
                            break;
                        case EnumCommandType.EEP2_CAR_Long_Trim_2_Hi:
                            numLongBank2High.Value = getInt8ValueFromByte(data[0]);
                            break;
                        case EnumCommandType.EEP2_CAR_Long_Trim_2_Low:
                            numLongBank2Low.Value = getInt8ValueFromByte(data[0]);
                            break;
                        case EnumCommandType.EEP2_CAR_Fuel_Pressure_Hi:
                            // Fuel pressure is stored in tenths. For example, 1234 becomes 123.4.
                            numFuelPressureHigh.Value = (decimal)(BitConverter.ToUInt16(data, 0) / 10d);
                            break;
                        case EnumCommandType.EEP2_CAR_Fuel_Pressure_Low:
                            // Fuel pressure low uses the same tenths scaling. Dividing by 10d
                            // before the decimal cast keeps the fraction, so 1235 becomes 123.5.
                            numFuelPressureLow.Value = (decimal)(BitConverter.ToUInt16(data, 0) / 10d);
                            break;
                        case EnumCommandType.EEP2_CAR_Intake_Pressure_Hi:
                            numInAirPressureHigh.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Intake_Pressure_Low:
                            numInAirPressureLow.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Engine_RPM_Hi:
                            numEngineRPMHigh.Value = BitConverter.ToUInt16(data, 0);
                            break;
                        case EnumCommandType.EEP2_CAR_Engine_RPM_Low:
                            numEngineRPMLow.Value = BitConverter.ToUInt16(data, 0);
                            break;
                        case EnumCommandType.EEP2_CAR_Ignition_Advance_Hi:
                            numIgnitionTimingAdvanceHigh.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Ignition_Advance_Low:
                            numIgnitionTimingAdvanceLow.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Intake_Temp_Hi:
                            numIntakeAirTemperatureHigh.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Intake_Temp_Low:
                            numIntakeAirTemperatureLow.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Air_Flow_Rate_Hi:
                            numAirFlowHigh.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Air_Flow_Rate_Low:
                            numAirFlowLow.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Absolute_Position_Hi:
                            numThrottlePositionHigh.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Absolute_Position_Low:
                            numThrottlePositionLow.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Fuel_Level_Hi:
                            numFuelLeftHigh.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Fuel_Level_Low:
                            numFuelLeftLow.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Vapor_Pressure_Hi:
                            // Vapour pressure is signed, so raw values above 32767 become
                            // negative. For example, 0xFFFE becomes -2.
                            numVaporPressureHigh.Value = BitConverter.ToInt16(data, 0);
                            break;
                        case EnumCommandType.EEP2_CAR_Vapor_Pressure_Low:
                            numVaporPressureLow.Value = BitConverter.ToInt16(data, 0);
                            break;
                        case EnumCommandType.EEP2_CAR_Barometric_Pressure_Hi:
                            numAirPressureHigh.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Barometric_Pressure_Low:
                            numAirPressureLow.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Control_voltage_Hi:
                            // Voltage is stored in tenths. For example, 137 becomes 13 + 0.7 =
                            // 13.7.
                            numVoltageHigh.Value = (decimal)(data[0] / 10) + (decimal)(data[0] % 10 / 10d);
                            break;
                        case EnumCommandType.EEP2_CAR_Control_voltage_Low:
                            // The whole part and the tenths are computed separately and then
                            // added. A byte of 5 gives 0 + 0.5.
                            numVoltageLow.Value = (decimal)(data[0] / 10) + (decimal)(data[0] % 10 / 10d);
                            break;
                        case EnumCommandType.EEP2_CAR_Fuel_Level:
                            // The low-fuel threshold is the raw byte, from 0 to 255.
                            numLowFuel.Value = data[0];
                            break;
                        case EnumCommandType.EEP2_CAR_Displacement:
                            // Displacement packs the whole part into the high nibble and tenths
                            // into the low nibble. For example, 0x1A becomes 1 + 10/10 = 2.0.
                            numAutoEmission.Value = (decimal)(data[0] / 16) + (decimal)(data[0] % 16 / 10d);
                            break;


                        case EnumCommandType.EEP2_CAR_VIN:
                            {
                                // The EEP2 VIN is decoded as ASCII over the whole payload, with no
                                // cut at 0, so trailing NUL bytes stay in the text. The classic
                                // VIN reply cuts at the first 0 and trims '?' instead.
                                txtVIN.Text = System.Text.ASCIIEncoding.ASCII.GetString(data);
                            }
                            break;
                        case EnumCommandType.EEP2_SPEEDD_SOURCE_SELECT:
                            {
                                // The byte is used directly as the speedometer list index, without
                                // the cap at 1 that the main block applies.
                                cmbSpeedometer.SelectedIndex = Convert.ToInt32(data[0]);
                            }
                            break;

                        //热敏
                        case EnumCommandType.EEP2_SET_EXT_DEVICE_TYPE:
                            {
                                //设备类型
                                if (this.cmbDevicePara.Items.Count > Convert.ToInt32(data[0] - 1))
                                    this.cmbDevicePara.SelectedIndex = Convert.ToInt32(data[0] - 1);
                                //驱动
                                if (Program.g_devicetype == BelvaTor.T32)
                                {
                                    // On T32 the driver number also starts at 1. Other devices
                                    // store it as a direct index.
                                    if (this.cmbDeviceType.Items.Count + 1 > Convert.ToInt32(data[1]))
                                        this.cmbDeviceType.SelectedIndex = Convert.ToInt32(data[1]) - 1;
                                }
                                else
                                {
                                    // data[0] is 1-based, so 1 selects index 0. A byte of 0 gives
                                    // -1, which passes the count test and clears the selection. On
                                    // devices other than T32, data[1] is a 0-based index and is
                                    // applied only when it is below the item count.
                                    if (this.cmbDeviceType.Items.Count > Convert.ToInt32(data[1]))
                                        this.cmbDeviceType.SelectedIndex = Convert.ToInt32(data[1]);
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_INSTALL:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                // Install, drop-off, still, move and jamming events pass all six
                                // controls, including photo.
                                EventCFGToControls(cfg, _txtInstall, _chkInstall, _chkGPRSInstall, _chkPhotoInstall, _chkBuzzerInstall, _chkInstallCall, GPSLog.Resources.Tip.Install);
                                break;
                            }
                        case EnumCommandType.EEP2_SYSTEM_EVENT_DROP_OFF:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtDropOff, _chkDropOff, _chkGPRSDropOff, _chkPhotoDropOff, _chkBuzzerDropOff, _chkDropOffCall, GPSLog.Resources.Tip.DropOff);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_STILL:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtStill, _chkStill, _chkGPRSStill, _chkPhotoStill, _chkBuzzerStill, _chkStillCall, GPSLog.Resources.Tip.Still);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_MOVE:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtMove, _chkMove, _chkGPRSMove, _chkPhotoMove, _chkBuzzerMove, _chkMoveCall, GPSLog.Resources.Tip.Move);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_GSM_JAMMED:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtGSMJamming, _chkGSMJamming, _chkGPRSGSMJamming, _chkPhotoGSMJamming, _chkBuzzerGSMJamming, _chkGSMJammingCall, GPSLog.Resources.Tip.GSMJamming);
                            }
                            break;

                        case EnumCommandType.EEP2_SYSTEM_EVENT_DRIVER_FATIGUE:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                // Driver fatigue fills the same controls as the OBD tired-driving
                                // event, so whichever of the two arrives later decides what is
                                // shown.
                                EventCFGToControls(cfg, _txtFatigueDriving, _chkFatigueDriving, _chkGPRSFatigueDriving, null, _chkBuzzerFatigueDriving, _chkFatigueDrivingCall, GPSLog.Resources.Tip.FatigueDriving);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_HIGH_TEMPERATURE:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtHighTemperature, _chkHighTemperature, _chkGPRSHighTemperature, _chkPhotoHighTemperature, _chkBuzzerHighTemperature, _chkHighTemperatureCall, GPSLog.Resources.Tip.HighTemperature);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_LOW_TEMPERATURE:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtLowTemperature, _chkLowTemperature, _chkGPRSLowTemperature, _chkPhotoLowTemperature, _chkBuzzerLowTemperature, _chkLowTemperatureCall, GPSLog.Resources.Tip.LowTemperature);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_HIGH_FUEL:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtHighFuel, _chkHighFuel, _chkGPRSHighFuel, _chkPhotoHighFuel, _chkBuzzerHighFuel, _chkHighFuelCall, GPSLog.Resources.Tip.HighFuel);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_LOW_FUEL:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtLowFuel, _chkLowFuel, _chkGPRSLowFuel, _chkPhotoLowFuel, _chkBuzzerLowFuel, _chkLowFuelCall, GPSLog.Resources.Tip.LowFuel);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_STEALING_FUEL:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtOilSteal, _chkOilSteal, _chkGPRSOilSteal, _chkPhotoOilSteal, _chkBuzzerOilSteal, _chkOilStealCall, GPSLog.Resources.Tip.OilSteal);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_FUEL_FILLING:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtOilAdd, _chkOilAdd, _chkGPRSOilAdd, _chkPhotoOilAdd, _chkBuzzerOilAdd, _chkOilAddCall, GPSLog.Resources.Tip.OilSteal);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_TPMSALARM:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtTPMS, _chkTPMS, _chkGPRSTPMS, _chkPhotoTPMS, _chkBuzzerTPMS, _chkTPMSCall, GPSLog.Resources.Tip.OilSteal);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_ILLEGAL_DRIVING:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtDriving, _chkDriving, _chkGPRSDriving, _chkPhotoDriving, _chkBuzzerDriving, _chkDrivingCall, GPSLog.Resources.Tip.OilSteal);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_TURN_LEFT:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtTurnLeft, _chkTurnLeft, _chkGPRSTurnLeft, _chkPhotoTurnLeft, _chkBuzzerTurnLeft, _chkTurnLeftCall, GPSLog.Resources.Tip.OilSteal);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_TURN_RIGHT:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtTurnRight, _chkTurnRight, _chkGPRSTurnRight, _chkPhotoTurnRight, _chkBuzzerTurnRight, _chkTurnRightCall, GPSLog.Resources.Tip.OilSteal);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_PFC:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtPFC, _chkPFC, _chkGPRSPFC, _chkPhotoPFC, _chkBuzzerPFC, _chkPFCCall, GPSLog.Resources.Tip.OilSteal);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_UNAUTH_RFID:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtUnRfid, _chkUnRfid, _chkGPRSUnRfid, _chkPhotoUnRfid, _chkBuzzerUnRfid, _chkUnRfidCall, GPSLog.Resources.Tip.OilSteal);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_UNSTABLE:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtOilSensorDrop, _chkOilSensorDrop, _chkGPRSOilSensorDrop, _chkPhotoOilSensorDrop, _chkBuzzerOilSensorDrop, _chkOilSensorDropCall, GPSLog.Resources.Tip.OilSteal);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_FALL:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtFallDown, _chkFallDown, _chkGPRSFallDown, _chkPhotoFallDown, _chkBuzzerFallDown, _chkFallDownCall, GPSLog.Resources.Tip.FallDown);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_ARMED:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtArm, _chkArm, _chkGPRSArm, _chkPhotoArm, _chkBuzzerArm, _chkArmCall, GPSLog.Resources.Tip.Arm);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_DISARM:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtDisarm, _chkDisarm, _chkGPRSDisarm, _chkPhotoDisarm, _chkBuzzerDisarm, _chkDisarmCall, GPSLog.Resources.Tip.Disarm);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_CAR_THEFT_SNATCHING:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                // The theft event writes _txtSteal, the same box that string parts
                                // 3 and 4 fill, so the last of these replies wins.
                                EventCFGToControls(cfg, _txtSteal, _chkSteal, _chkGPRSSteal, _chkPhotoSteal, _chkBuzzerSteal, _chkStealCall, GPSLog.Resources.Tip.Steal);
                            }
                            break;
                        case EnumCommandType.EEP2_SYSTEM_EVENT_GSM_NO_JAMMING:
                            {
                                GPSLog.SerialPort.EVENTCFG cfg = Program.bytesToEventCFG(data);
                                EventCFGToControls(cfg, _txtGSMNOJamming, _chkGSMNOJamming, _chkGPRSGSMNOJamming, _chkPhotoGSMNOJamming, _chkBuzzerGSMNOJamming, _chkGSMNOJammingCall, GPSLog.Resources.Tip.GSMNOJamming);
                            }
                            break;
                        //有偿下载性能参数表
                        case EnumCommandType.EEP2_SYS_MAX_MULTLIST:
                            // The parameter-table group and status label are shown only on devices
                            // that report this ID.
                            grpParTable.Visible = true;
                            toolStripStatusLabel2.Visible = true;
                            // The low nibble of data[1] is the active table number, 0 to 4, where
                            // 0 is local. A high nibble of 1 marks the table feature as enabled.
                            Byte tableno = Convert.ToByte(data[1] & 0x0f);
                            // The table list is built only once. data[0] is the number of roaming
                            // tables, capped in the list at four.
                            if (this.cmbParTable.Items.Count == 0)
                            {
                                this.cmbParTable.Items.Add(GPSLog.Resources.WinFormResource.GeneralSettings);
                                Byte value = data[0];
                                // For data[0] = 2, the list becomes the general settings entry
                                // followed by roaming tables 1 and 2. Values above 4 still add
                                // only four roaming entries.
                                if (value > 0)
                                {
                                    if (value >= 1)
                                    {
                                        this.cmbParTable.Items.Add(GPSLog.Resources.WinFormResource.RoamSettings1);
                                    }
                                    if (value >= 2)
                                    {
                                        this.cmbParTable.Items.Add(GPSLog.Resources.WinFormResource.RoamSettings2);
                                    }
                                    if (value >= 3)
                                    {
                                        this.cmbParTable.Items.Add(GPSLog.Resources.WinFormResource.RoamSettings3);
                                    }
                                    if (value >= 4)
                                    {
                                        this.cmbParTable.Items.Add(GPSLog.Resources.WinFormResource.RoamSettings4);
                                    }
                                }
                            }
                            // The status text is reset here on every reply, so the table name
                            // appended below never piles up across reads.
                            if (tableno == 0)
                            {
                                toolStripStatusLabel2.Text = GPSLog.Resources.WinFormResource.Local;
                            }
                            else
                            {
                                toolStripStatusLabel2.Text = GPSLog.Resources.WinFormResource.Roaming;
                            }
                            // The device's active table is stored in the Tag even when the
                            // selection keeps the user's choice.
                            this.cmbParTable.Tag = tableno;
                            // Only a high nibble of exactly 1 counts as enabled. With 0x13 the box
                            // is checked and table 3 is active; with 0x23 it stays clear.
                            this.chkParTableEn.Checked = (data[1] >> 4 == 1);

                            // The device's active table is adopted only on the first read;
                            // afterwards the user's selection is kept.
                            if (isFirstIn)
                            {
                                ClsGPSLogCOM.ReadTableNo = tableno; //当前参数表号
                                // Setting SelectedIndex past the last item added throws
                                // ArgumentOutOfRangeException. tableno must therefore not exceed
                                // the roaming count in data[0].
                                this.cmbParTable.SelectedIndex = Convert.ToInt32(tableno);
                            }
                            // The status label ends up as the location text, followed by the
                            // selected table's name and a separator. The label names the table
                            // selected in the list, which after the first read need not be the
                            // device's active one.
                            switch (this.cmbParTable.SelectedIndex)
                            {
                                case 0:
                                    toolStripStatusLabel2.Text += GPSLog.Resources.WinFormResource.GeneralSettings + " | ";
                                    break;
                                case 1:
                                    toolStripStatusLabel2.Text += GPSLog.Resources.WinFormResource.RoamSettings1 + " | ";
                                    break;
                                case 2:
                                    toolStripStatusLabel2.Text += GPSLog.Resources.WinFormResource.RoamSettings2 + " | ";
                                    break;
                                case 3:
                                    toolStripStatusLabel2.Text += GPSLog.Resources.WinFormResource.RoamSettings3 + " | ";
                                    break;
                                case 4:
                                    toolStripStatusLabel2.Text += GPSLog.Resources.WinFormResource.RoamSettings4 + " | ";
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // GPS filter layout: enable byte at 0, signed Int16 speeds at 1 and 3
                        // (unaligned), a count byte at 5 and the precision Int16 at 6. The payload
                        // therefore needs eight bytes.
                        case EnumCommandType.EEP2_SYS_GPS_FILTERS:
                            {
                                if (data[0] == 0)
                                {
                                    this.chkGPSFilterOp.Checked = false;
                                }
                                else
                                {
                                    this.chkGPSFilterOp.Checked = true;
                                }
                                this.numGPSFilterSpeed.Value = BitConverter.ToInt16(data, 1);
                                this.numGPSFilterSpeedMax.Value = BitConverter.ToInt16(data, 3);
                                this.numGPSFilterNum.Value = data[5];
                                // Precision is stored in tenths. For example, 25 becomes 2.5.
                                this.numGPSFilterPrecision.Value = Math.Round(BitConverter.ToInt16(data, 6) / 10m, 1);
                            }
                            break;
                        case EnumCommandType.EEP2_SYS_OUT_SET:
                            {
                                // Kept, so that a write changes only the outputs shown here.
                                gboxSysOutput.Tag = data;
                                //OP1 控制
                                for (int i = 0; i < Program.sys_output_number; i++)
                                {
                                    // The loop is bounded by sys_output_number, which the IO
                                    // configuration reply sets. If that reply has not come yet,
                                    // the value already held decides how many outputs are filled,
                                    // and a count of 0 fills none.
                                    switch (i)
                                    {
                                        case 0://op1
                                            gboxOutput1.Visible = true;
                                            this.chkAllOutput1.Visible = true;

                                            // Mode items are added once, so repeated reads do not
                                            // duplicate them. The mode byte is used as an index
                                            // into these three items.
                                            if (cmbOp1TrigMode.Items.Count == 0)
                                            {
                                                cmbOp1TrigMode.Items.Add(GPSLog.Resources.WinFormResource.HighLevel);
                                                cmbOp1TrigMode.Items.Add(GPSLog.Resources.WinFormResource.LowLevel);
                                                cmbOp1TrigMode.Items.Add(GPSLog.Resources.WinFormResource.PWMWave);
                                            }
                                            // Output record i is 14 bytes long, starting at i*14:
                                            // Int32 time at +1, mode byte at +5, duty byte at +6
                                            // and Int32 period at +7. Bytes +0 and +11 to +13 are
                                            // not read. For output 2 the fields start at 15, 19,
                                            // 20 and 21.
                                            numOp1TrigTime.Value = BitConverter.ToInt32(data, i * 14 + 1); //pSetting->output_time;
                                            // Mode 0 is high level, 1 is low level and 2 is PWM,
                                            // matching the items added above. A stored mode above
                                            // 2 makes this assignment throw.
                                            cmbOp1TrigMode.SelectedIndex = data[i * 14 + 5]; //pSetting->op[0].after_output_mode;
                                            numOp1DutyRt.Value = data[i * 14 + 6];//pSetting->op[0].period1;
                                            numOp1Period.Value = BitConverter.ToInt32(data, i * 14 + 7); //pSetting->op[0].period0;
                                            break;
                                        case 1://op2
                                            gboxOutput2.Visible = true;
                                            this.chkAllOutput2.Visible = true;

                                            if (cmbOp2TrigMode.Items.Count == 0)
                                            {
                                                cmbOp2TrigMode.Items.Add(GPSLog.Resources.WinFormResource.HighLevel);
                                                cmbOp2TrigMode.Items.Add(GPSLog.Resources.WinFormResource.LowLevel);
                                                cmbOp2TrigMode.Items.Add(GPSLog.Resources.WinFormResource.PWMWave);
                                            }
                                            numOp2TrigTime.Value = BitConverter.ToInt32(data, i * 14 + 1); //pSetting->output_time;
                                            cmbOp2TrigMode.SelectedIndex = data[i * 14 + 5]; //pSetting->op[0].after_output_mode;
                                            numOp2DutyRt.Value = data[i * 14 + 6];//pSetting->op[0].period1;
                                            numOp2Period.Value = BitConverter.ToInt32(data, i * 14 + 7); //pSetting->op[0].period0;
                                            break;
                                        case 2://op3
                                            gboxOutput3.Visible = true;
                                            this.chkAllOutput3.Visible = true;
                                            if (cmbOp3TrigMode.Items.Count == 0)
                                            {
                                                cmbOp3TrigMode.Items.Add(GPSLog.Resources.WinFormResource.HighLevel);
                                                cmbOp3TrigMode.Items.Add(GPSLog.Resources.WinFormResource.LowLevel);
                                                cmbOp3TrigMode.Items.Add(GPSLog.Resources.WinFormResource.PWMWave);
                                            }
                                            numOp3TrigTime.Value = BitConverter.ToInt32(data, i * 14 + 1); //pSetting->output_time;
                                            cmbOp3TrigMode.SelectedIndex = data[i * 14 + 5]; //pSetting->op[0].after_output_mode;
                                            numOp3DutyRt.Value = data[i * 14 + 6];//pSetting->op[0].period1;
                                            numOp3Period.Value = BitConverter.ToInt32(data, i * 14 + 7); //pSetting->op[0].period0;
                                            break;
                                        default:
                                            break;
                                    }

                                }
                            }
                            break;
                        case EnumCommandType.EEP2_SYS_IO_CONFIG:
                            {
                                groupBox1.Visible = true;
                                pnlIOConfig.Visible = true;
                                // data[1] is the IO count. Each IO record is 26 bytes starting at
                                // offset 2. For example, IO 2 starts at 54.
                                int ioCount = Convert.ToInt32(data[1]);
                                pnlIOConfig.Tag = ioCount;
                                // The panel is cleared and rebuilt on every read, so the IO
                                // editors always match the count just reported.
                                pnlIOConfig.Controls.Clear();
                                int outputCount = 0;
                                for (int i = 0; i < ioCount; i++)
                                {
                                    GPSLog.CustControl.IO_V1 io = new GPSLog.CustControl.IO_V1();
                                    io.Name = "IO" + i.ToString();
                                    // Each inner control gets the IO number appended to its name,
                                    // which keeps the names unique across editors. For the fourth
                                    // IO the suffix is 3.
                                    io.cmbIOType.Name += i.ToString();
                                    io.cmbInTrigMode.Name += i.ToString();
                                    io.cmbOutNo.Name += i.ToString();
                                    io.cmbOutTrigMode.Name += i.ToString();
                                    io.numOutTrigTime.Name += i.ToString();
                                    io.numOutDutyRt.Name += i.ToString();
                                    io.numOutPeriod.Name += i.ToString();
                                    pnlIOConfig.Controls.Add(io);
                                    // Editors are placed 64 pixels apart from the top of the
                                    // panel, so IO 2 sits at y = 128.
                                    io.Location = new System.Drawing.Point(6, i * 64);
                                    io.SetText("IO " + i.ToString());
                                    byte[] ioData = new byte[26];
                                    Array.Copy(data, i * 26 + 2, ioData, 0, 26);
                                    // The 26-byte copy needs data to reach i*26+28. For five IOs
                                    // that is 132 bytes, and a shorter payload throws inside
                                    // Array.Copy.
                                    io.Set(ioData);
                                    // In each IO record, a type byte of 2 marks an output. At most
                                    // the first three outputs show an all-outputs checkbox.
                                    if (ioData[1] == 2)
                                    {
                                        if (outputCount == 0)
                                        {
                                            chkAllOutput1.Visible = true;
                                            outputCount++;
                                        }
                                        else if (outputCount == 1)
                                        {
                                            chkAllOutput2.Visible = true;
                                            outputCount++;
                                        }
                                        else if (outputCount == 2)
                                        {
                                            chkAllOutput3.Visible = true;
                                            outputCount++;
                                        }
                                    }
                                }
                                // The output count is saved here and later limits how many output
                                // records the output-settings reply fills.
                                Program.sys_output_number = outputCount;
                            }
                            break;
                        // Storage split: an Int16 at 0 drives the slider, then an Int32 at 4 is
                        // shown as text. Bytes 2 and 3 are not read.
                        case EnumCommandType.EEP2_SYS_GPRS_AND_GPSLOG_SPACE_ALLOCATION:
                            {
                                this.takStorSp.Value = (int)BitConverter.ToInt16(data, 0);
                                this.lblStorageSpace.Text = BitConverter.ToInt32(data, 4).ToString();
                                this.btnWriteFlash.Visible = true;
                            }
                            break;
                        case EnumCommandType.EEP2_SYS_INPUT_CONFIG:
                            {
                                lblInputSelect.Visible = true;
                                this.cmbInputSelect.Visible = true;
                                this.cmbInputTriggerMode.Visible = true;

                                //Input 个数是动态的，做协议的时候预留16个，
                                InputCfg.ROM_Option = BitConverter.ToInt16(data, 0);
                                // The four Int16 words at 0, 2, 4 and 6 are stored in InputCfg.
                                // Only ROM_Option and PC_Option are used to build the list.
                                InputCfg.PC_Option = BitConverter.ToInt16(data, 2);
                                InputCfg.Input_Mode = BitConverter.ToInt16(data, 4);
                                InputCfg.Reserved = BitConverter.ToInt16(data, 6);
                                this.cmbInputSelect.Items.Clear();
                                for (int i = 0; i < 16; i++)
                                {
                                    // For each of the 16 inputs, the ROM bit means the input
                                    // exists. The PC bit only changes its state, so both cases
                                    // list the port.
                                    if (((InputCfg.ROM_Option >> i) & 0x01) == 0x01 &&
                                        ((InputCfg.PC_Option >> i) & 0x01) == 0x00)
                                    {
                                        // Ports are numbered from 1, so bit 0 lists port 1 and bit
                                        // 5 lists port 6. Inputs without their ROM bit are left
                                        // out, and from then on list positions no longer match bit
                                        // numbers.
                                        this.cmbInputSelect.Items.Add(GPSLog.Resources.WinFormResource.Port + (i + 1).ToString());
                                    }
                                    else if (((InputCfg.ROM_Option >> i) & 0x01) == 0x01 &&
                                        ((InputCfg.PC_Option >> i) & 0x01) == 0x01)
                                    {
                                        this.cmbInputSelect.Items.Add(GPSLog.Resources.WinFormResource.Port + (i + 1).ToString());
                                    }
                                }
                                // With no ROM bits set, the list stays empty and no selection is
                                // made.
                                if (this.cmbInputSelect.Items.Count > 0)
                                    this.cmbInputSelect.SelectedIndex = 0;
                            }
                            break;
                        case EnumCommandType.EEP2_SYS_USART_CONFIG:
                            {
                                this.grpPeriSet.Visible = true;
                                // data[0] is the number of serial ports described. Only 1 and 2
                                // are handled. Each port block is a header followed by one 10-byte
                                // record per supported type.
                                this.grpPeriSet.Tag = data[0];
                                if (data[0] >= 1)
                                {

                                    this.cmbPort1Type.Visible = true;
                                    this.lblSerialPort1.Visible = true;
                                    this.cmbSerialPort1Set.Visible = true;
                                    this.lblSerialPort1Set.Visible = true;
                                    this.cmbSerialPort1SetValue.Visible = true;
                                    // The port 1 capability mask is an Int32 at 1, and the current
                                    // type is at 5. Then one 10-byte property record follows for
                                    // each supported type, starting at 6.
                                    int portmode = BitConverter.ToInt32(data, 1);
                                    this.cmbPort1Type.Tag = portmode;
                                    this.cmbPort1Type.Items.Clear();
                                    // The type list is built in bit order. A type's list index is
                                    // therefore the number of set bits below it, and a type
                                    // missing from the mask is not listed.
                                    if ((portmode & 0x01) == 0x01)
                                    {
                                        this.cmbPort1Type.Items.Add(GPSLog.Resources.WinFormResource.A83_RS232);
                                    }
                                    if (((portmode >> 1) & 0x01) == 0x01)
                                    {
                                        this.cmbPort1Type.Items.Add(GPSLog.Resources.WinFormResource.HANDSET);
                                    }
                                    if (((portmode >> 2) & 0x01) == 0x01)
                                    {
                                        this.cmbPort1Type.Items.Add(GPSLog.Resources.WinFormResource.LEDSCREEN);
                                    }
                                    if (((portmode >> 3) & 0x01) == 0x01)
                                    {
                                        this.cmbPort1Type.Items.Add(GPSLog.Resources.WinFormResource.A21);
                                    }
                                    if (((portmode >> 4) & 0x01) == 0x01)
                                    {
                                        this.cmbPort1Type.Items.Add(GPSLog.Resources.WinFormResource.RFID);
                                    }
                                    if (((portmode >> 5) & 0x01) == 0x01)
                                    {
                                        this.cmbPort1Type.Items.Add(GPSLog.Resources.WinFormResource.GARMIN);
                                    }
                                    if (((portmode >> 6) & 0x01) == 0x01)
                                    {
                                        this.cmbPort1Type.Items.Add(GPSLog.Resources.WinFormResource.LLS);
                                    }
                                    //Port7/Port8 做为保留功能
                                    if (((portmode >> 7) & 0x01) == 0x01)
                                    {
                                        this.cmbPort1Type.Items.Add(GPSLog.Resources.WinFormResource.Reserve);
                                    }
                                    if (((portmode >> 8) & 0x01) == 0x01)
                                    {
                                        this.cmbPort1Type.Items.Add(GPSLog.Resources.WinFormResource.Ultrasonic);

                                    }

                                    Port1Set.Clear();
                                    // One record is read for each item in the list, so the record
                                    // count follows the number of bits set in the mask.
                                    for (int i = 0; i < cmbPort1Type.Items.Count; i++)
                                    {
                                        Struct_Usart_Property s = new Struct_Usart_Property();
                                        Port1Set.Add(s);
                                        // In Enabled, 1 means the ROM supports the option and the
                                        // PC may not change it, and 2 means both are set. Options
                                        // the ROM lacks stay 0.
                                        s.ROM_Usart_Property = data[6 + i * 10];
                                        s.PC_Usart_Property = data[7 + i * 10];
                                        for (int x = 0; x < 5; x++)
                                        {
                                            // For x from 0 to 4, a ROM bit with a clear PC bit
                                            // gives 1, and both bits set give 2. With ROM 0x1F and
                                            // PC 0x05, Enabled becomes 2, 1, 2, 1, 1.
                                            if (((s.ROM_Usart_Property >> x) & 0x01) == 0x01 && ((s.PC_Usart_Property >> x) & 0x01) == 0x00)
                                                s.Enabled[x] = 1;
                                            else if (((s.ROM_Usart_Property >> x) & 0x01) == 0x01 && ((s.PC_Usart_Property >> x) & 0x01) == 0x01)
                                                s.Enabled[x] = 2;
                                        }
                                        // Each record holds: ROM byte at +6, PC byte at +7, Int32
                                        // baud at +8, then the stop, parity, byte-size and flow
                                        // bytes at +12 to +15. All of these are offset by i*10.
                                        s.Baud = BitConverter.ToInt32(data, 8 + i * 10);
                                        s.StopBit = data[12 + i * 10];
                                        s.Parity = data[13 + i * 10];
                                        s.ByteSize = data[14 + i * 10];
                                        s.FlowControl = data[15 + i * 10];
                                    }
                                    this.cmbSerialPort1Set.Tag = Port1Set;
                                    //串口1设备 必须第一个设定
                                    switch (data[5])
                                    {
                                        case 0://RS232
                                            // FindString returns -1 when the type name is not
                                            // listed, and setting SelectedIndex to -1 clears the
                                            // selection instead of throwing.
                                            this.cmbPort1Type.SelectedIndex = cmbPort1Type.FindString(GPSLog.Resources.WinFormResource.A83_RS232);
                                            break;
                                        case 1://Handset
                                            this.cmbPort1Type.SelectedIndex = cmbPort1Type.FindString(GPSLog.Resources.WinFormResource.HANDSET);
                                            break;
                                        case 2://LED LCD Screen
                                            this.cmbPort1Type.SelectedIndex = cmbPort1Type.FindString(GPSLog.Resources.WinFormResource.LEDSCREEN);
                                            break;
                                        case 3:
                                            this.cmbPort1Type.SelectedIndex = cmbPort1Type.FindString(GPSLog.Resources.WinFormResource.A21);
                                            break;
                                        case 4: //1-wire RFID 设置为 RFID
                                            this.cmbPort1Type.SelectedIndex = cmbPort1Type.FindString(GPSLog.Resources.WinFormResource.RFID);
                                            break;
                                        case 5: //GARMIN
                                            this.cmbPort1Type.SelectedIndex = cmbPort1Type.FindString(GPSLog.Resources.WinFormResource.GARMIN);
                                            break;
                                        case 6://LLS
                                            this.cmbPort1Type.SelectedIndex = cmbPort1Type.FindString(GPSLog.Resources.WinFormResource.LLS);
                                            break;
                                        case 7://Reserve
                                            this.cmbPort1Type.SelectedIndex = cmbPort1Type.FindString(GPSLog.Resources.WinFormResource.Reserve);
                                            break;
                                        case 8://Ultrasonic
                                            this.cmbPort1Type.SelectedIndex = cmbPort1Type.FindString(GPSLog.Resources.WinFormResource.Ultrasonic);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                if (data[0] >= 2)
                                {
                                    // Port 2 data follows port 1's records. With 3 types listed
                                    // for port 1, para1 is 3*10+5 = 35, so port 2's mask starts at
                                    // 36.
                                    int para1 = cmbPort1Type.Items.Count * 10 + 5;
                                    this.cmbPort2Type.Visible = true;
                                    this.lblSerialPort2.Visible = true;
                                    this.cmbSerialPort2Set.Visible = true;
                                    this.lblSerialPort2Set.Visible = true;
                                    this.cmbSerialPort2SetValue.Visible = true;

                                    // Every port 2 offset is the port 1 offset plus para1. The
                                    // mask is at para1+1, the current type at para1+5, and the
                                    // records start at para1+6.
                                    int portmode = BitConverter.ToInt32(data, para1 + 1);
                                    this.cmbPort2Type.Tag = portmode;
                                    this.cmbPort2Type.Items.Clear();
                                    if ((portmode & 0x01) == 0x01)
                                    {
                                        this.cmbPort2Type.Items.Add(GPSLog.Resources.WinFormResource.A83_RS232);
                                    }
                                    if (((portmode >> 1) & 0x01) == 0x01)
                                    {
                                        this.cmbPort2Type.Items.Add(GPSLog.Resources.WinFormResource.HANDSET);
                                    }
                                    if (((portmode >> 2) & 0x01) == 0x01)
                                    {
                                        this.cmbPort2Type.Items.Add(GPSLog.Resources.WinFormResource.LEDSCREEN);
                                    }
                                    if (((portmode >> 3) & 0x01) == 0x01)
                                    {
                                        this.cmbPort2Type.Items.Add(GPSLog.Resources.WinFormResource.A21);
                                    }
                                    if (((portmode >> 4) & 0x01) == 0x01)
                                    {
                                        this.cmbPort2Type.Items.Add(GPSLog.Resources.WinFormResource.RFID);
                                    }
                                    if (((portmode >> 5) & 0x01) == 0x01)
                                    {
                                        this.cmbPort2Type.Items.Add(GPSLog.Resources.WinFormResource.GARMIN);
                                    }
                                    if (((portmode >> 6) & 0x01) == 0x01)
                                    {
                                        this.cmbPort2Type.Items.Add(GPSLog.Resources.WinFormResource.LLS);
                                    }
                                    if (((portmode >> 7) & 0x01) == 0x01)
                                    {
                                        this.cmbPort2Type.Items.Add(GPSLog.Resources.WinFormResource.Reserve);
                                    }
                                    if (((portmode >> 8) & 0x01) == 0x01)
                                    {
                                        this.cmbPort2Type.Items.Add(GPSLog.Resources.WinFormResource.Ultrasonic);
                                    }

                                    Port2Set.Clear();
                                    for (int i = 0; i < cmbPort2Type.Items.Count; i++)
                                    {
                                        Struct_Usart_Property s = new Struct_Usart_Property();
                                        Port2Set.Add(s);
                                        s.ROM_Usart_Property = data[para1 + 6 + i * 10];
                                        s.PC_Usart_Property = data[para1 + 7 + i * 10];
                                        for (int x = 0; x < 5; x++)
                                        {
                                            if (((s.ROM_Usart_Property >> x) & 0x01) == 0x01 && ((s.PC_Usart_Property >> x) & 0x01) == 0x00)
                                                s.Enabled[x] = 1;
                                            else if (((s.ROM_Usart_Property >> x) & 0x01) == 0x01 && ((s.PC_Usart_Property >> x) & 0x01) == 0x01)
                                                s.Enabled[x] = 2;
                                        }
                                        s.Baud = BitConverter.ToInt32(data, para1 + 8 + i * 10);
                                        s.StopBit = data[para1 + 12 + i * 10];
                                        s.Parity = data[para1 + 13 + i * 10];
                                        s.ByteSize = data[para1 + 14 + i * 10];
                                        s.FlowControl = data[para1 + 15 + i * 10];
                                    }
                                    this.cmbSerialPort2Set.Tag = Port2Set;
                                    switch (data[para1 + 5])
                                    {
                                        case 0://RS232
                                            this.cmbPort2Type.SelectedIndex = cmbPort2Type.FindString(GPSLog.Resources.WinFormResource.A83_RS232);
                                            break;
                                        case 1://Handset
                                            this.cmbPort2Type.SelectedIndex = cmbPort2Type.FindString(GPSLog.Resources.WinFormResource.HANDSET);
                                            break;
                                        case 2://LED LCD Screen
                                            this.cmbPort2Type.SelectedIndex = cmbPort2Type.FindString(GPSLog.Resources.WinFormResource.LEDSCREEN);
                                            break;
                                        case 3:
                                            this.cmbPort2Type.SelectedIndex = cmbPort2Type.FindString(GPSLog.Resources.WinFormResource.A21);
                                            break;
                                        case 4: //1-wire RFID 设置为 RFID
                                            this.cmbPort2Type.SelectedIndex = cmbPort2Type.FindString(GPSLog.Resources.WinFormResource.RFID);
                                            break;
                                        case 5: //GARMIN
                                            this.cmbPort2Type.SelectedIndex = cmbPort2Type.FindString(GPSLog.Resources.WinFormResource.GARMIN);
                                            break;
                                        case 6://LLS
                                            this.cmbPort2Type.SelectedIndex = cmbPort2Type.FindString(GPSLog.Resources.WinFormResource.LLS);
                                            break;
                                        case 7://Reserve
                                            this.cmbPort2Type.SelectedIndex = cmbPort2Type.FindString(GPSLog.Resources.WinFormResource.Reserve);
                                            break;
                                        case 8://Ultrasonic
                                            this.cmbPort2Type.SelectedIndex = cmbPort2Type.FindString(GPSLog.Resources.WinFormResource.Ultrasonic);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_SYS_LLS_SET:
                            {
                                // The LLS reply needs five bytes: the source index at 0, then
                                // Int16 full and low values at 1 and 3.
                                this.grpOilSensor.Visible = true;

                                // The two sensor items are rebuilt on each read, so the list never
                                // grows across repeated replies.
                                cmbOilMassSensor.Items.Clear();
                                cmbOilMassSensor.Items.Add(GPSLog.Resources.WinFormResource.UseADOilSensor);
                                cmbOilMassSensor.Items.Add(GPSLog.Resources.WinFormResource.UseLLSOilSensor);

                                // Only two sensor sources are listed, so data[0] must be 0 or 1.
                                cmbOilMassSensor.SelectedIndex = data[0];
                                this.numFullOilValue.Value = Convert.ToDecimal(BitConverter.ToInt16(data, 1));
                                this.numLowOilValue.Value = Convert.ToDecimal(BitConverter.ToInt16(data, 3));

                            }
                            break;
                        case EnumCommandType.EEP2_SYS_G_SENSOR_ALARM:
                            {
                                this.pctExtended.Visible = true;
                                this.grpAccDecAlarm.Visible = true;
                                // The mode byte is kept as text in the Tag. A mode other than 1 or
                                // 2 shows the group but changes no values.
                                grpAccDecAlarm.Tag = data[0].ToString();
                                // Mode 1 carries four Int16 values from offset 1. Mode 2 adds a
                                // visibility mask at 1 and an enable mask at 2, so the values
                                // start at 3.
                                if (data[0] == 0x01)
                                {
                                    numAccArmVal.Value = Convert.ToDecimal(BitConverter.ToInt16(data, 1));
                                    numAccArmDut.Value = Convert.ToDecimal(BitConverter.ToInt16(data, 3));
                                    numDecArmVal.Value = Convert.ToDecimal(BitConverter.ToInt16(data, 5));
                                    numDecArmDut.Value = Convert.ToDecimal(BitConverter.ToInt16(data, 7));
                                }
                                else if (data[0] == 0x02)
                                {
                                    this.lblAccArmVal.Tag = data[1].ToString();
                                    this.numAccArmVal.Tag = data[2].ToString();
                                    // In mode 2, bit n of data[1] shows field n and bit n of
                                    // data[2] enables it. The fields in order are acceleration
                                    // value, acceleration duration, deceleration value and
                                    // deceleration duration. With data[1] = 0x05 only the two
                                    // values are shown.
                                    this.numAccArmVal.Visible = ((data[1] & 0x1) == 0x1) ? true : false;
                                    this.lblAccArmVal.Visible = ((data[1] & 0x1) == 0x1) ? true : false;
                                    this.lblAccArmValmG.Visible = ((data[1] & 0x1) == 0x1) ? true : false;
                                    this.numAccArmVal.Enabled = ((data[2] & 0x1) == 0x1) ? true : false;


                                    this.numAccArmDut.Visible = ((data[1] >> 1 & 0x1) == 0x1) ? true : false;
                                    this.lblAccArmDut.Visible = ((data[1] >> 1 & 0x1) == 0x1) ? true : false;
                                    this.lblAccArmDutms.Visible = ((data[1] >> 1 & 0x1) == 0x1) ? true : false;
                                    this.numAccArmDut.Enabled = ((data[2] >> 1 & 0x1) == 0x1) ? true : false;

                                    this.numDecArmVal.Visible = ((data[1] >> 2 & 0x1) == 0x1) ? true : false;
                                    this.lblDecArmVal.Visible = ((data[1] >> 2 & 0x1) == 0x1) ? true : false;
                                    this.lblDecArmValmG.Visible = ((data[1] >> 2 & 0x1) == 0x1) ? true : false;
                                    this.numDecArmVal.Enabled = ((data[2] >> 2 & 0x1) == 0x1) ? true : false;

                                    this.numDecArmDut.Visible = ((data[1] >> 3 & 0x1) == 0x1) ? true : false;
                                    this.lblDecArmDut.Visible = ((data[1] >> 3 & 0x1) == 0x1) ? true : false;
                                    this.lblDecArmDutms.Visible = ((data[1] >> 3 & 0x1) == 0x1) ? true : false;
                                    this.numDecArmDut.Enabled = ((data[2] >> 3 & 0x1) == 0x1) ? true : false;

                                    // Values are set even for hidden fields, so every field still
                                    // needs an in-range value.
                                    numAccArmVal.Value = Convert.ToDecimal(BitConverter.ToInt16(data, 3));
                                    numAccArmDut.Value = Convert.ToDecimal(BitConverter.ToInt16(data, 5));
                                    numDecArmVal.Value = Convert.ToDecimal(BitConverter.ToInt16(data, 7));
                                    numDecArmDut.Value = Convert.ToDecimal(BitConverter.ToInt16(data, 9));

                                }
                            }
                            break;
                        case EnumCommandType.EEP2_SYS_OIL_SENSOR_SET:
                            {
                                this.grpOilSensorSet.Visible = true;

                                // Byte 0 is not read. The model mask is at 1, the selected type at
                                // 3, the warning mask at 4, the enable mask at 6 and the filter
                                // level at 8.
                                UInt16 useModel = BitConverter.ToUInt16(data, 1);
                                // useModel bits: 0 adds models C, R and V, 1 adds LLS, and 2 adds
                                // the ultrasonic sensor. The list text must match the SelectedItem
                                // strings below.
                                this.chkCRV.Checked = Convert.ToBoolean(useModel & 0x01);
                                this.chkLLS.Checked = Convert.ToBoolean((useModel >> 1) & 0x01);
                                this.chkUltrasonic.Checked = Convert.ToBoolean((useModel >> 2) & 0x01);
                                cmbUseModel.Items.Clear();
                                cmbUseModel.Items.Add("0-None");
                                if (this.chkCRV.Checked) { cmbUseModel.Items.Add("1-Model C"); cmbUseModel.Items.Add("2-Model R"); cmbUseModel.Items.Add("3-Model V"); }
                                if (this.chkLLS.Checked) { cmbUseModel.Items.Add("4-" + this.chkLLS.Text); }
                                if (this.chkUltrasonic.Checked) { cmbUseModel.Items.Add("5-" + this.chkUltrasonic.Text); }
                                cmbUseModel.Tag = useModel;
                                Byte type = data[3];
                                // When the LLS bit is clear, no 4- item is added, so a stored type
                                // of 4 has no entry to match.
                                if (type == 0) { cmbUseModel.SelectedIndex = 0; }
                                else
                                {
                                    switch (type)
                                    {
                                        case 1: cmbUseModel.SelectedItem = "1-Model C"; break;
                                        case 2: cmbUseModel.SelectedItem = "2-Model R"; break;
                                        case 3: cmbUseModel.SelectedItem = "3-Model V"; break;
                                        case 4: cmbUseModel.SelectedItem = "4-" + this.chkLLS.Text; break;
                                        case 5: cmbUseModel.SelectedItem = "5-" + this.chkUltrasonic.Text; break;
                                    }
                                }

                                // In warning, bits 0 and 3 to 6 control which fields are shown. In
                                // para, bits 0 to 6 control which are enabled. Bits 1 and 2 of
                                // warning are not used for visibility.
                                UInt16 warning = BitConverter.ToUInt16(data, 4);
                                grpAddOil.Tag = warning;

                                this.cmbOilFiltersLevel.Visible = Convert.ToBoolean(warning & 0x01);
                                lblOilFiltersLevel.Visible = cmbOilFiltersLevel.Visible;
                                this.numHighOil.Visible = Convert.ToBoolean((warning >> 3) & 0x01);
                                lblHighOil.Visible = numHighOil.Visible;
                                label4.Visible = numHighOil.Visible;
                                this.numLowOil.Visible = Convert.ToBoolean((warning >> 4) & 0x01);
                                lblLowOil.Visible = numLowOil.Visible;
                                label29.Visible = numLowOil.Visible;
                                this.grpAddOil.Visible = Convert.ToBoolean((warning >> 5) & 0x01);
                                grpStealOil.Visible = Convert.ToBoolean((warning >> 6) & 0x01);

                                UInt16 para = BitConverter.ToUInt16(data, 6);
                                grpStealOil.Tag = para;
                                this.cmbOilFiltersLevel.Enabled = Convert.ToBoolean(para & 0x01);
                                lblOilFiltersLevel.Enabled = cmbOilFiltersLevel.Enabled;
                                this.numFullOil.Enabled = Convert.ToBoolean((para >> 1) & 0x01);
                                lblFullOil.Enabled =numFullOil.Enabled;
                                this.numEmptyOil.Enabled = Convert.ToBoolean((para >> 2) & 0x01);
                                lblEmptyOil.Enabled = numEmptyOil.Enabled;

                                this.numHighOil.Enabled = Convert.ToBoolean((para >> 3) & 0x01);
                                this.numLowOil.Enabled = Convert.ToBoolean((para >> 4) & 0x01);
                                this.grpAddOil.Enabled = Convert.ToBoolean((para >> 5) & 0x01);
                                this.grpStealOil.Enabled = Convert.ToBoolean((para >> 6) & 0x01);

                                // The filter level byte is used directly as an index, so it must
                                // be below the list's item count.
                                cmbOilFiltersLevel.SelectedIndex = Convert.ToInt32(data[8]);
                                // Offsets 9 and 10 are skipped; full oil starts at 11.
                                numFullOil.Value = Convert.ToDecimal(BitConverter.ToUInt16(data, 11));
                                numEmptyOil.Value = Convert.ToDecimal(BitConverter.ToUInt16(data, 13));
                                numHighOil.Value = Convert.ToDecimal(BitConverter.ToUInt16(data, 15));
                                numLowOil.Value = Convert.ToDecimal(BitConverter.ToUInt16(data, 17));

                                Byte range = data[19];
                                UInt16 value = BitConverter.ToUInt16(data, 20);
                                // Add-oil and steal-oil each use a range byte followed by an
                                // unaligned UInt16, at 19/20 and 22/23. The block therefore needs
                                // 25 bytes.
                                this.numAddOilChgRange.Value = Convert.ToDecimal(range);
                                this.numAddOilChgValue.Value = Convert.ToDecimal(value);

                                Byte range2 = data[22];
                                UInt16 value2 = BitConverter.ToUInt16(data, 23);
                                this.numStealOilChgRange.Value = Convert.ToDecimal(range2);
                                this.numStealOilChgValue.Value = Convert.ToDecimal(value2);
                            }
                            break;
                        case EnumCommandType.EEP2_LSI35_SHAKE_WAKEUP_EN:// 震动报警
                            {
                                this.chk3DWakeUp.Visible = true;
                                // The checkbox is made visible and set from any non-zero byte.
                                // This is the same control the main block sets from byte 116.
                                this.chk3DWakeUp.Checked = Convert.ToBoolean(data[0]);
                            }
                            break;
                        case EnumCommandType.EEP2_LOCATION_OFF:
                            {
                                chkGPSOff.Visible = true;
                                chkWIFIOff.Visible = true;
                                // Two bytes are read, and each non-zero byte checks its box. The
                                // payload needs at least two bytes.
                                chkGPSOff.Checked = data[0] != 0;
                                chkWIFIOff.Checked = data[1] != 0;
                            }
                            break;
                        case EnumCommandType.EEP2_GPRS_CONNECT_MODE:
                            {
                                lblGPRSConnectMode.Visible = true;
                                cmbGPRSConnectMode.Visible = true;
                                // The byte is used directly as the connect-mode index, with no
                                // range test.
                                cmbGPRSConnectMode.SelectedIndex = Convert.ToInt32(data[0]);
                            }
                            break;
                        case EnumCommandType.EEP2_BACKUP_SETTINGS:
                            {
                                // The backup name is 32 bytes starting at offset 1. NUL characters
                                // are removed, and a slot filled only with the marker character
                                // counts as no backup.
                                LastBackupName = System.Text.Encoding.Default.GetString(data, 1, 32).Replace("\0", "");
                                if (LastBackupName == new string('\uF8F5', 32))
                                {
                                    LastBackupName = "";
                                }
                                // The backup buttons appear whenever this reply arrives, even when
                                // no backup name was found. Encoding.Default is the system code
                                // page, so the name can decode differently on machines with
                                // different regional settings.
                                btnBackupSettings.Visible = true;
                                btnRestoreBackup.Visible = true;
                            }
                            break;
                        case EnumCommandType.EEP2_ID_TPMS:
                            {
                                pctTPMS.Visible = true;
                                // Tyre pressures are stored in tenths. Temperature is stored with
                                // an offset of 50; for example, 80 becomes 30.
                                numA1High.Value = Convert.ToDecimal(data[0]) / 10m;
                                // Each pressure byte covers 0 to 25.5 in tenths. The temperature
                                // byte covers -50 to 205.
                                numA1Low.Value = Convert.ToDecimal(data[1]) / 10m;
                                numA2High.Value = Convert.ToDecimal(data[2]) / 10m;
                                numA2Low.Value = Convert.ToDecimal(data[3]) / 10m;
                                numA3High.Value = Convert.ToDecimal(data[4]) / 10m;
                                numA3Low.Value = Convert.ToDecimal(data[5]) / 10m;
                                numA4High.Value = Convert.ToDecimal(data[6]) / 10m;
                                numA4Low.Value = Convert.ToDecimal(data[7]) / 10m;
                                numTrailerHigh.Value = Convert.ToDecimal(data[8]) / 10m;
                                numTrailerLow.Value = Convert.ToDecimal(data[9]) / 10m;
                                numHighTemp.Value = Convert.ToDecimal(data[10]) - 50m;
                            }
                            break;
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_001:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_002:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_003:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_004:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_005:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_006:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_007:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_008:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_009:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_010:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_011:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_012:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_013:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_014:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_015:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_016:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_017:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_018:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_019:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_020:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_021:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_022:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_023:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_024:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_025:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_026:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_027:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_028:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_029:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_030:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_031:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_032:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_033:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_034:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_035:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_036:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_037:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_038:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_039:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_040:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_041:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_042:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_043:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_044:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_045:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_046:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_047:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_048:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_049:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_050:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_051:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_052:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_053:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_054:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_055:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_056:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_057:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_058:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_059:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_060:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_061:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_062:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_063:
                        case EnumCommandType.EEP2_SYS_TPMS_LEARN_064:
                            {
                                // A sensor index of 0 marks an unused slot. Its command is queued
                                // once and the handler returns at once, skipping the sync-complete
                                // check below.
                                if (data[0] == 0)
                                {
                                    // The Contains test keeps TPMSCmdList free of duplicates when
                                    // the same empty slot is read more than once.
                                    if (!TPMSCmdList.Contains(cmdtype))
                                    {
                                        TPMSCmdList.Push(cmdtype);
                                    }
                                    return;
                                }
                                System.Windows.Forms.Control tpmsText = new System.Windows.Forms.Control();
                                // The text box is found by its 1-based sensor index. The sensor ID
                                // is shown as 8 hex digits, and 0 is shown as blank.
                                FindControl(pnlTPMS, "txtT_" + Convert.ToUInt16(data[0]).ToString(), ref tpmsText);
                                if (tpmsText != null)
                                {
                                    // The ID is a signed Int32 at bytes 1 to 4, so five bytes are
                                    // needed. X8 prints negative IDs in two's complement; for
                                    // example, -1 is shown as FFFFFFFF.
                                    if (BitConverter.ToInt32(data, 1) == 0)
                                    {
                                        tpmsText.Text = "";
                                    }
                                    else
                                    {
                                        tpmsText.Text = BitConverter.ToInt32(data, 1).ToString("X8");
                                    }
                                    // The command ID is kept in the Tag so the box can be written
                                    // back to the same slot.
                                    tpmsText.Tag = (UInt16)cmdtype;
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_SYS_BN_CHARGING_LED_DISPTIME:
                            {
                                lblChargingLed.Visible = true;
                                lblChargingLedMin.Visible = true;
                                numChargingLed.Visible = true;
                                // The charging LED time is a UInt16 from the first two bytes. Its
                                // label pair and control become visible first.
                                numChargingLed.Value = BitConverter.ToUInt16(data, 0);
                            }
                            break;
                        case EnumCommandType.EEP2_SYS_P99G_WORK_MODE_MSG:
                            {
                                this.cmbWorkMode.Visible = true;
                                this.lblWorkMode.Visible = true;
                                cmbWorkMode.Items.Clear();
                                // Bits 0 to 3 of data[0] list the supported modes. data[1] chooses
                                // the current mode, and both 0 and 4 map to the same item.
                                cmbWorkMode.Tag = data[0];
                                //WIFI GW模式
                                if ((data[0] & 0x01) == 0x01)
                                {
                                    cmbWorkMode.Items.Add(GPSLog.Resources.WinFormResource.GPSAddStation);
                                }
                                //WIFI 热点模式
                                if (((data[0] >> 1) & 0x01) == 0x01)
                                {
                                    cmbWorkMode.Items.Add(GPSLog.Resources.WinFormResource.WifiAndStation);
                                }
                                //WIFI GW+热点
                                if (((data[0] >> 2) & 0x01) == 0x01)
                                {
                                    cmbWorkMode.Items.Add(GPSLog.Resources.WinFormResource.WifiAddGPSAddStation);
                                }
                                if (((data[0] >> 3) & 0x01) == 0x01)
                                {
                                    cmbWorkMode.Items.Add(GPSLog.Resources.WinFormResource.StationOnly);
                                }
                                // The hotspot item is selected first as a default, and a data[1]
                                // above 4 keeps that default.
                                cmbWorkMode.SelectedItem = GPSLog.Resources.WinFormResource.WifiAndStation;
                                switch (Convert.ToInt32(data[1]))
                                {
                                    case 0: cmbWorkMode.SelectedItem = GPSLog.Resources.WinFormResource.GPSAddStation; break;
                                    case 1: cmbWorkMode.SelectedItem = GPSLog.Resources.WinFormResource.WifiAndStation; break;
                                    case 2: cmbWorkMode.SelectedItem = GPSLog.Resources.WinFormResource.WifiAddGPSAddStation; break;
                                    case 3: cmbWorkMode.SelectedItem = GPSLog.Resources.WinFormResource.StationOnly; break;
                                    case 4: cmbWorkMode.SelectedItem = GPSLog.Resources.WinFormResource.GPSAddStation; break;
                                }
                                break;
                            }
                        case EnumCommandType.EEP2_SYS_DELAY_CREATE_HEARTBEAT_EVENT_TIME://心跳包
                            {
                                lblHeartbeatTime.Visible = true;
                                numHeartbeatTime.Visible = true;
                                label41.Visible = true;
                                // A single byte becomes the delay shown next to its labels, from 0
                                // to 255.
                                numHeartbeatTime.Value = Convert.ToDecimal(data[0]);
                            }
                            break;
                        case EnumCommandType.EEP2_SYS_GPRS_INTERVAL_UNIT://系数设置
                            {
                                label42.Visible = true;
                                label40.Visible = true;
                                numGPRSIntervalUnit.Visible = true;
                                numGPRSIntervalUnit.Value = Convert.ToDecimal(data[0]);
                                // Only zh-CN gets the Chinese seconds text, and every other
                                // language uses the English one. A unit byte of 10 makes each
                                // label read X10 followed by that word.
                                if (Program.g_strLanguage != "zh-CN")
                                {
                                    this.lbl10Seconds.Text = "X" + numGPRSIntervalUnit.Value + " senconds";
                                    lbl10Seconds2.Text = "X" + numGPRSIntervalUnit.Value + " senconds";
                                    this.lblRoam10Seconds.Text = "X" + numGPRSIntervalUnit.Value + " senconds";
                                    this.lblRoamOff10Seconds.Text = "X" + numGPRSIntervalUnit.Value + " senconds";
                                }
                                else
                                {
                                    this.lbl10Seconds.Text = "X" + numGPRSIntervalUnit.Value + " 秒";
                                    this.lbl10Seconds2.Text = "X" + numGPRSIntervalUnit.Value + " 秒";
                                    this.lblRoam10Seconds.Text = "X" + numGPRSIntervalUnit.Value + " 秒";
                                    this.lblRoamOff10Seconds.Text = "X" + numGPRSIntervalUnit.Value + " 秒";
                                }


                            }
                            break;
                        case EnumCommandType.EEP2_SYS_GPRS_UPLOAD_PARA_MSG://字段选择
                            {
                                this.pctOther.Visible = true;
                                grpGpsUpField.Visible = true;
                                chkListUpFieldSelect.Items.Clear();
                                // data[2..3] gives the field count. Each field is a 1-byte key, or
                                // a 2-byte key when the first byte is 254, followed by a state
                                // byte and a checked byte.
                                Int16 para = BitConverter.ToInt16(data, 2);
                                // The label file is read from disk on every reply of this type,
                                // from the language folder next to the executable. GBK is used
                                // only for the Chinese file.
                                Newtonsoft.Json.Linq.JObject jo;
                                if (Program.g_strLanguage.Equals("zh-CN"))
                                {
                                    jo = Newtonsoft.Json.Linq.JObject.Parse(System.IO.File.ReadAllText(System.Windows.Forms.Application.StartupPath + "\\zh-CN\\CCEID.json", Encoding.GetEncoding("GBK")));
                                }
                                else
                                {
                                    jo = Newtonsoft.Json.Linq.JObject.Parse(System.IO.File.ReadAllText(System.Windows.Forms.Application.StartupPath + "\\en-US\\CCEID.json"));
                                }
                                // index starts at 4, after the bytes at 0 and 1 and the count at
                                // 2.
                                int index = 4;
                                int ichk = 0;
                                UInt16 key = 0;
                                for (int i = 0; i < para; i++)
                                {
                                    string text = "";
                                    Program.CheckListItem lvi = new Program.CheckListItem();
                                    if (data[index] != 254)
                                    {
                                        key = Convert.ToUInt16(data[index]);
                                        index += 1;
                                        // Keys are looked up in the language's CCEID.json as
                                        // two-digit hex, so the file must contain every key the
                                        // device reports.
                                        text = jo.GetValue(key.ToString("X2")).ToString();
                                    }
                                    else
                                    {
                                        // With the marker, the key is a UInt16 that starts at the
                                        // marker byte. 254 is its low byte and the next byte its
                                        // high byte, so 254 followed by 0x01 gives 0x01FE, looked
                                        // up as 1FE.
                                        key = BitConverter.ToUInt16(data, index);
                                        index += 2;
                                        // If the key is missing, GetValue returns null, and the
                                        // ToString call then throws NullReferenceException.
                                        text = jo.GetValue(key.ToString("X2")).ToString();
                                    }
                                    lvi.Value = key;
                                    lvi.Text = text;
                                    // A state of 0 hides the field. A state of 2 shows it as
                                    // indeterminate, whatever the checked byte says. ichk follows
                                    // only the items that were added.
                                    if (data[index] != 0)
                                    {
                                        chkListUpFieldSelect.Items.Add(lvi);
                                        if (data[index + 1] == 0)
                                            chkListUpFieldSelect.SetItemCheckState(ichk, System.Windows.Forms.CheckState.Unchecked);
                                        else
                                            chkListUpFieldSelect.SetItemCheckState(ichk, System.Windows.Forms.CheckState.Checked);
                                        if (data[index] == 2)
                                            chkListUpFieldSelect.SetItemCheckState(ichk, System.Windows.Forms.CheckState.Indeterminate);
                                        ichk++;
                                    }
                                    // Each field advances index by its key width plus two. For
                                    // three fields with 1-byte keys, the next key starts at 4 +
                                    // 3*3 = 13.
                                    index += 2;
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_SYS_OVER_SPEED_HOLD_TIME:
                            {
                                this.lblOverspeedDetection.Visible = true;
                                this.numOverspeedDetection.Visible = true;
                                this.lblSeconds2.Visible = true;
                                // The hold time is a signed Int16 from the first two bytes.
                                numOverspeedDetection.Value = (Int16)BitConverter.ToInt16(data, 0);
                            }
                            break;
                        case EnumCommandType.EEP2_SYS_RFID_CTL_OUT1_MODE:
                            {
                                // The two radio buttons are shown only if the RFID output checkbox
                                // is already checked. The order in which this reply and the RFID
                                // control reply arrive therefore decides whether they are visible.
                                panAuthorizationCtl.Visible = true;
                                if (chkRFIDControlOut1.Checked)
                                {
                                    radAuthorizationControl.Visible = true;
                                    radUnauthorizationControl.Visible = true;
                                }
                                if (data[0] == 0)
                                {
                                    this.radUnauthorizationControl.Checked = true;
                                }
                                else if (data[0] == 1)
                                {
                                    this.radAuthorizationControl.Checked = true;
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_SYS_PW_KEY_FUNTION:
                            {
                                // Any non-zero byte checks the power-key box. The box is made
                                // visible first, so an off value is shown too.
                                this.chkPowerKeyEnable.Visible = true;
                                if (data[0] == 0)
                                {
                                    this.chkPowerKeyEnable.Checked = false;
                                }
                                else
                                {
                                    this.chkPowerKeyEnable.Checked = true;
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_SYS_GET_DEVICE_FUNCTION_VERSION:
                            {
                                this.lblFuncVer.Visible = true;
                                this.txtFuncVer.Visible = true;
                                //read callback using device specified function.
                                this.txtFuncVer.Text = System.Text.Encoding.ASCII.GetString(data);
                            }
                            break;
                        case EnumCommandType.EEP2_SYS_AUTO_ARMED:
                            {
                                // Any non-zero byte checks auto-arm, and the box becomes visible
                                // first.
                                this.chkAutoArmed.Visible = true;
                                if (data[0] == 0)
                                {
                                    this.chkAutoArmed.Checked = false;
                                }
                                else
                                {
                                    this.chkAutoArmed.Checked = true;
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_SYS_USART_EXT_DEVICE_NEW_PARA:
                            {
                                this.grpPeriA78.Visible = true;
                                //有几个设备就弄几个tab
                                this.grpPeriA78.Tag = data[0];
                                this.tabA78Extend.TabPages.Clear();
                                // The fixed names are used only on T388G and are indexed by
                                // peripheral number, so that model can report at most seven
                                // peripherals.
                                string[] devName = new string[] { "RS232-2", "RS232-1", "RS485-1", "RS485-2", "RS485-3", "LED1/RS485", "LED2/RS485" };
                                int j = 0;
                                // data[0] is the number of peripherals. Each A78 control takes the
                                // remaining bytes and reports how many it used through
                                // Value.Length, which moves the next start forward.
                                for (int i = 0; i < data[0]; i++)
                                {
                                    if (Program.g_devicetype == BelvaTor.T388G)
                                        this.tabA78Extend.TabPages.Add(devName[i]);
                                    else
                                        this.tabA78Extend.TabPages.Add(GPSLog.Resources.WinFormResource.PeripheralTabPage + (i + 1).ToString());

                                    // Each control is given everything after the bytes already
                                    // used. The first gets data from 1 to the end; if it uses 20
                                    // bytes, the second starts at 21.
                                    byte[] value2 = Program.subBytes(data, j + 1, data.Length - (j + 1));

                                    GPSLog.CustControl.A78_V1 a78 = new GPSLog.CustControl.A78_V1();
                                    a78.Name = "A78-" + (i + 1).ToString();
                                    a78.Value = value2;
                                    j += a78.Value.Length;
                                    // Tab i was added just before, so TabPages[i] is the page for
                                    // this peripheral.
                                    this.tabA78Extend.TabPages[i].Controls.Add(a78);
                                }
                            }
                            break;
                        case EnumCommandType.EEP2_SYS_AUTO_SLEEP_SWITCH:
                            {
                                this.chkAutoSleep.Visible = true;
                                // Any non-zero byte checks auto sleep. The voltage reply below
                                // shows its own label and control separately.
                                this.chkAutoSleep.Checked = Convert.ToBoolean(data[0]);
                                break;
                            }
                        case EnumCommandType.EEP2_SYS_AUTO_SLEEP_VOLTAGE:
                            {
                                this.lblAutoSleepVoltage.Visible = true;
                                this.numAutoSleepVoltage.Visible = true;
                                // Voltage is stored in tenths. For example, 36 becomes 3.6.
                                this.numAutoSleepVoltage.Value = Convert.ToDecimal(BitConverter.ToUInt16(data, 0))/10;
                            }
                            break;
                        default:
                            break;
                    }
                    #endregion

                    if (Program.g_ClsGPSLogCOM != null)
                    {
                        // When only one command is left in the queue, the reply now being handled
                        // is treated as the last one, so the sync is reported complete.
                        if (Program.g_ClsGPSLogCOM.getCommandListCount() == 1)
                        {
                            showInfoInStatus(GPSLog.Resources.Message.SyncComplete);
                            this.isSysByUser = false;
                        }
                    }
                    // Cleared last, after every control change for this reply, including the
                    // status message.
                    _readingdata = false;
                }
            }
            else
            {
                // Invoke blocks the serial worker until the UI thread has applied this reply, so
                // replies reach the form one at a time and in the order they arrived.
                this.Invoke(new DeleReadDataResponsed(this.ReadDataResponsed),
                    new object[] { cmdtype, offset, data });
            }
        }
        #endregion
    }
}

/*
 * Handles the device-information side of the main form: finding or reconnecting a tracker on a
 * serial port, decoding the device-info reply into gauges, version text and the IMEI, and copying
 * per-slot SMS alert settings into checkboxes. autoCheckDevice either starts a background port
 * scan or, when already connected, reads the settings again. backToWaitingForm drops the link and
 * calls autoCheckDevice again. DeviceInfoResponsed is the hub. It sets the serial protocol for the
 * reported model and applies text limits, then fills the gauges and compares the IMEI with the
 * recorded one to notice a swapped device. Several methods re-enter themselves on the UI thread
 * through Invoke or BeginInvoke before touching controls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Drawing;
using System.Diagnostics;

namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Entry point for connecting or reconnecting. The port list is refreshed first so that
        /// either branch sees the current ports. backToWaitingForm clears _connected before calling
        /// here, so after a drop the scan branch is taken.
        /// </summary>
        public void autoCheckDevice()
        {
            Program.g_strAllCOMNames = Program.getPortsNameByOrder();
			
			// try to connect the serial port
			if (!_connected)
			{
				// Not connected: Program.autoCheckDevice runs on a new thread, so this call
				// returns at once and the UI thread is not held by the scan.
				Thread thrdCompletePort = new Thread(Program.autoCheckDevice);
				thrdCompletePort.Start();			

			}
			else
			{
				// Already connected: the port's event state is reset before readAllSettings is
				// called to read the settings again.
				Program.ResetCOMEvent();

                Program.readAllSettings();				
				
			}
        }

        /// <summary>
        /// Scrolls the SMS authorisation panel by 50 pixels per wheel event, and only while pagAuth
        /// is the selected tab; on other tabs the event does nothing here.
        /// </summary>
        private void MouseWheelEvent(object sender, MouseEventArgs e)
        {
            if (tabMain.SelectedTab == pagAuth)
            {
                if (e.Delta < 0)
                {
                    Point p = new Point();
                    // AutoScrollPosition reads back negative offsets but takes positive ones when
                    // set, so each coordinate is negated. Example: a read Y of -200 with the wheel
                    // turned down (Delta < 0) sets Y to 250, which scrolls 50 pixels further down.
                    p.X = -tabpanAuth.AutoScrollPosition.X;
                    p.Y = -tabpanAuth.AutoScrollPosition.Y + 50;
                    tabpanAuth.AutoScrollPosition = p;
                    tabpanAuth.AutoScrollPosition = p;
                }
                else
                {
                    Point p = new Point();
                    p.X = -tabpanAuth.AutoScrollPosition.X;
                    // Wheel up: the same negation, but 50 pixels back toward the top.
                    p.Y = -tabpanAuth.AutoScrollPosition.Y - 50;
                    tabpanAuth.AutoScrollPosition = p;
                    tabpanAuth.AutoScrollPosition = p;
                }
            }
        }

        /// <summary>
        /// Fills the manual port combo in Program.getPortsNameByOrder order and selects the entry
        /// named by Program.g_strCOMName. When called off the UI thread it runs itself again
        /// through Invoke.
        /// </summary>
        private void iniCOMlist()
        {
            if (!this.InvokeRequired)
            {
                // Clearing the items also clears the selection, so if no name matches g_strCOMName
                // the combo ends with nothing selected.
                cmbManaulCOM.Items.Clear();

                string[] portnames = Program.getPortsNameByOrder();
                for (int i = 0; i < portnames.Length; i++)
                {
                    cmbManaulCOM.Items.Add(portnames[i]);
                }

                for (int i = 0; i < cmbManaulCOM.Items.Count; i++)
                {
                    // Exact, case-sensitive string match; if names repeat, the last match stays
                    // selected.
                    if (cmbManaulCOM.Items[i].ToString() == Program.g_strCOMName)
                    {
                        cmbManaulCOM.SelectedIndex = i;
                    }
                }
            }
            else
                this.Invoke(new DeleNothing(iniCOMlist));
        }

        /// <summary>
        /// Stopping and then starting the timer restarts its countdown, so each new message gets
        /// the full interval rather than what was left over from the previous one.
        /// </summary>
        public void showInfoInStatus(string info)
        {
            if (!this.InvokeRequired)
            {
                this.timClearStatusInfo.Stop();
                this.timClearStatusInfo.Start();
                this.lblInfo.Text = info;
            }
            else
            {
                // Invoke waits for the UI thread to run the update, so the calling thread blocks
                // until the label is set.
                this.Invoke(new DeleShowInfoInStatus(showInfoInStatus), info);
            }
        }
        /// <summary>
        /// Decodes the device-info reply. As read here, bytes 0-1 hold the model code and byte 2
        /// the battery percent. Then come 4-byte current/maximum pairs at offsets 3/7 (SMS), 11/15
        /// (GPRS) and 19/23 (GPS log). ASCII text runs from byte 27, and the vehicle type is the
        /// third byte from the end. Multi-byte values go through Program.reverseBytes before
        /// BitConverter.
        /// </summary>
        public void DeviceInfoResponsed(byte[] data)
        {
            if (!this.InvokeRequired)
            {
                // Any exception in this block is only written to Debug output. Examples are a
                // packet too short for the offsets below, or a progress-bar value outside its
                // range. The update ends where the exception happened, and controls not yet
                // reached keep their old values.
                try
                {
                    UInt16 temp = BitConverter.ToUInt16(Program.reverseBytes(data, 0, 2), 0);
                    Program.g_devicetype = (BelvaTor)temp;                                      
					// This window was laid out for another model: the window for this one reads the device.
					if (Program.g_devicetype != m_trackertype)
					{
						// Returning at once leaves this form's gauges, IMEI box and protocol
						// setting as they were.
						Program.openWindowFor(Program.g_devicetype);
						return;
					}

                    hideControlByDeviceType();

                    // It's very important to set the right protocol for the device type

                    if (Program.g_devicetype == BelvaTor.TC68CN || Program.g_devicetype == BelvaTor.TC68EN) Program.g_ClsGPSLogCOM.DeviceType = SerialPort.EnumProtocolType.OBD;
                    else if (Program.g_devicetype == BelvaTor.MVT600 || Program.g_devicetype == BelvaTor.MVT600A || Program.g_devicetype == BelvaTor.MVT600A1 || Program.g_devicetype == BelvaTor.MVT600A2) Program.g_ClsGPSLogCOM.DeviceType = SerialPort.EnumProtocolType.MVT600;
                    else if (Program.g_devicetype == BelvaTor.T333 || Program.g_devicetype == BelvaTor.T330G||Program.g_devicetype==BelvaTor.T1B)
                    {
                        // T333, T330G and T1B only get SetT333Interval, so DeviceType keeps
                        // whatever value it already held. Every model not named in these branches
                        // falls through to MT90T1.
                        Program.g_ClsGPSLogCOM.SetT333Interval();
                    
                    }
                    else Program.g_ClsGPSLogCOM.DeviceType = SerialPort.EnumProtocolType.MT90T1;

                    // Text limits are applied on every reply, not only the first, so they follow
                    // the model currently reported.
                    setLenByDeviceType();

                    // Battery, like the vehicle type further down, refreshes only when
                    // isFirstReadDeviceInfo or isSysByUser is set; other replies leave the gauge
                    // unchanged.
                    if (isFirstReadDeviceInfo || isSysByUser)
                    {
                        byte battery = data[2];
                        // Maximum is set before Value, so any percent up to 100 fits the bar.
                        proPower.Maximum = 100;
                        proPower.Value = battery;
                        lblPowerLeft.Text = battery.ToString() + "%";
                    }

                    smsbuffer = BitConverter.ToUInt32(Program.reverseBytes(data, 3, 4), 0);

                    smsmax = BitConverter.ToUInt32(Program.reverseBytes(data, 7, 4), 0);

                    gprsbuffer = BitConverter.ToUInt32(Program.reverseBytes(data, 11, 4), 0);

                    gprsmax = BitConverter.ToUInt32(Program.reverseBytes(data, 15, 4), 0);

                    obdfaultbuffer = BitConverter.ToUInt32(Program.reverseBytes(data, 3, 4), 0);
                    obdfaultmax = BitConverter.ToUInt32(Program.reverseBytes(data, 7, 4), 0);

                    lblBuffer.Text = gprsbuffer.ToString() + "/" + gprsmax.ToString();
                    proBuffer.Maximum = (int)gprsmax;
                    proBuffer.Value = (int)gprsbuffer;

                    lblFaultCount.Text = obdfaultbuffer.ToString() + "/" + obdfaultmax.ToString();
                    proOBDFault.Maximum = (int)obdfaultmax;
                    // The fault and SMS bars clamp the value to Maximum, because a progress bar
                    // rejects a larger value. Example: a count of 300 with a maximum of 200 shows
                    // a full bar, while the label still reads 300/200.
                    proOBDFault.Value = (int)(obdfaultbuffer > proOBDFault.Maximum ? (uint)proOBDFault.Maximum : obdfaultbuffer);

                    lblSMSLeft.Text = smsbuffer.ToString() + "/" + smsmax.ToString();
                    proSMS.Maximum = (int)smsmax;
                    proSMS.Value = (int)(smsbuffer > proSMS.Maximum ? (uint)proSMS.Maximum : smsbuffer);

                    gpslogbuffer = BitConverter.ToUInt32(Program.reverseBytes(data, 19, 4), 0);
                    _logbuffer = gpslogbuffer;
                    gpslogmax = BitConverter.ToUInt32(Program.reverseBytes(data, 23, 4), 0);
                  
                    lblFlash.Text = gpslogbuffer.ToString() + "/" + gpslogmax.ToString();
                    proFlash.Maximum = (int)gpslogmax;
                    proFlash.Value = (int)(gpslogbuffer);


                    // The text runs from byte 27 to the end of the packet, so the trailing bytes,
                    // including the vehicle-type byte, are part of the split text too. Example: a
                    // 60-byte packet gives 33 bytes of text, and the vehicle type is data[57].
                    string strVersion = System.Text.Encoding.ASCII.GetString(data, 27, data.Length - 27);
                    string[] strVersionInfo = strVersion.Split(',');
                    // With fewer than four comma-separated fields, the version, IMEI and combo
                    // updates are skipped, but the vehicle type below is still read.
                    if (strVersionInfo != null && strVersionInfo.Length >= 4)
                    {
                        string firmwareVersion = strVersionInfo[0];
                        lblFirmwareVer.Text = firmwareVersion;

                        // re-check: this is for notation custom code version
                        if (Program.g_devicetype == BelvaTor.T322)
                        {
                            // T322, T322A and T322X each keep their own variant field. A firmware
                            // string containing "CV" selects the CN variant and anything else
                            // selects EN, and this is set again on every reply for these models.
                            if (firmwareVersion.Contains("CV")) {
                                Program.g_T322Type = EnumDeviceForT322Type.T322CN;
                            }
                            else
                            {
                                Program.g_T322Type = EnumDeviceForT322Type.T322EN;
                            }
                        }
                        // re-check: this is for notation custom code version
                        if (Program.g_devicetype == BelvaTor.T322A)
                        {
                            if (firmwareVersion.Contains("CV"))
                            {
                                Program.g_T322AType = EnumDeviceForT322AType.T322ACN;
                            }
                            else
                            {
                                Program.g_T322AType = EnumDeviceForT322AType.T322AEN;
                            }
                        }

                        if (Program.g_devicetype == BelvaTor.T322X)
                        {
                            if (firmwareVersion.Contains("CV"))
                            {
                                Program.g_T322XType = EnumDeviceForT322XType.T322XCN;
                            }
                            else
                            {
                                Program.g_T322XType = EnumDeviceForT322XType.T322XEN;
                            }
                        }

                        string IMEI = strVersionInfo[1];
                        // An empty IMEI box marks the first reply since startup or since
                        // backToWaitingForm cleared it. The IMEI then becomes the record that
                        // later replies are compared with; in this file IMEIRecord is set only
                        // here.
                        if (string.IsNullOrEmpty(txtIMEI.Text))
                        {
                            isDeviceChanged = true;
                            IMEIRecord = IMEI;
                        }
                        else
                        {
                            // A different IMEI means another device answered. backToWaitingForm
                            // only queues the disconnect through BeginInvoke, so the rest of this
                            // method still runs and writes the new IMEI before the queued work
                            // clears the box.
                            if (0 != string.Compare(IMEI, IMEIRecord))
                            {
                                isDeviceChanged = true;
                                backToWaitingForm();
                                
                            }
                            else
                            {
                                isDeviceChanged = false;
                            }
                        }

                        // Compared with the box before it is overwritten below. A new IMEI
                        // restarts the GPS-log read index at 0, which also happens on the first
                        // reply because the box is empty then.
                        if (IMEI != txtIMEI.Text)
                        {
                            _uintReadedGPSLogIndex = 0;
                        }
                        if (!isModifyIMEI)////If the IMEI in the combobox is been selected by user.then do not rewrite it.
                        {
                            txtIMEI.Text = IMEI;
                        }

                        string SN=strVersionInfo[2];

                        string HWVersion = strVersionInfo[3];                    
                        
                       
                        // The serial object gets the IMEI reported by the device, even when the
                        // box keeps an IMEI the user chose.
                        Program.g_ClsGPSLogCOM.SN = SN;
                        Program.g_ClsGPSLogCOM.IMEI = IMEI;                        
                        
                        bool isExist = false;
                        for (int j = 0; j < cmbSearchIMEI.Items.Count; j++)
                        {
                            if (((ComboBoxItem)cmbSearchIMEI.Items[j]).Value.ToString() == IMEI)
                                isExist = true;                             
                        }
                        // The IMEI lists are built only while isFirstLoad is set.
                        if (isFirstLoad)
                        {
                            inicmbIMEI();
                            inicmbFaultIMEI();                           
                        }
                    }

                    if (isFirstReadDeviceInfo || isSysByUser)
                    {
                        // The combo item whose value equals the vehicle byte is selected. With no
                        // match the selection stays as it was, and with duplicate values the last
                        // one wins.
                        int vehicle = (int)data[data.Length - 3];
                        this._vehicletype = vehicle;
                        for (int i = 0; i < cmbVehicleType.Items.Count; i++)
                        {
                            if ((int)((ComboBoxItem)cmbVehicleType.Items[i]).Value == vehicle)
                                this.cmbVehicleType.SelectedIndex = i;
                        }
                    }
                    
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                }
            }
            else
            {
                // From another thread the packet is handed over through Invoke, which blocks the
                // caller until the UI thread has processed it.
                this.Invoke(new SerialPort.DeleDeviceInfoResponsed(DeviceInfoResponsed), data);
            }
        }

        /// <summary>
        /// Refreshes all eight geofence slots, indices 0 to 7, through SetGeoFenceBy_g_GeoFence.
        /// </summary>
        private void reloadGeoFence()
        {
            for (int i = 0; i < 8; i++)
            {
                SetGeoFenceBy_g_GeoFence(i);
            }
        }
        


        /// <summary>
        /// Controls.Find with true searches nested children as well, while Remove acts only on
        /// tpan's own collection. So only matches that are direct children of tpan are taken out of
        /// the table.
        /// </summary>
        public void removeDymanicPan(TableLayoutPanel tpan)
        {

            Control[] temp = tpan.Controls.Find("panGeoContainer", true);
            for (int j = 0; j < temp.Length; j++)
            {
                tpan.Controls.Remove(temp[j]);
            }
            temp = tpan.Controls.Find("btnAddNew", true);
            for (int j = 0; j < temp.Length; j++)
            {
                tpan.Controls.Remove(temp[j]);
            }
        }
        #region // SMS Auth Tab Page

        /// <summary>
        /// Copies slot i of Program.g_SMSAuth into the per-slot controls. A null control entry is
        /// skipped, so only the checkboxes that exist for slot i are set. g_SMSAuth[i] itself is
        /// read without a check, so an i outside either array throws.
        /// </summary>
        private void loadSMSAuth(int i)
        {
            if (_txtAuthPhone[i] != null) _txtAuthPhone[i].Text = Program.g_SMSAuth[i].Phone_Number;
            if (_chkSOSAlarm[i] != null) _chkSOSAlarm[i].Checked = Program.g_SMSAuth[i].SOS_Enable;
            if (_chkInput2Active[i] != null) _chkInput2Active[i].Checked = Program.g_SMSAuth[i].In2_Enable;
            if (_chkInput3Active[i] != null) _chkInput3Active[i].Checked = Program.g_SMSAuth[i].In3_Enable;
            if (_chkInput4Active[i] != null) _chkInput4Active[i].Checked = Program.g_SMSAuth[i].In4_Enable;
            if (_chkInput5Active[i] != null) _chkInput5Active[i].Checked = Program.g_SMSAuth[i].In5_Enable;

            if (_chkInput1Inactive[i] != null) _chkInput1Inactive[i].Checked = Program.g_SMSAuth[i].In1_Inac_Enable;
            if (_chkInput2Inactive[i] != null) _chkInput2Inactive[i].Checked = Program.g_SMSAuth[i].In2_Inac_Enable;
            if (_chkInput3Inactive[i] != null) _chkInput3Inactive[i].Checked = Program.g_SMSAuth[i].In3_Inac_Enable;
            if (_chkInput4Inactive[i] != null) _chkInput4Inactive[i].Checked = Program.g_SMSAuth[i].In4_Inac_Enable;
            if (_chkInput5Inactive[i] != null) _chkInput5Inactive[i].Checked = Program.g_SMSAuth[i].In5_Inac_Enable;

            if (_chkOutput1Active[i] != null) _chkOutput1Active[i].Checked = Program.g_SMSAuth[i].Out1_Enable;
            if (_chkOutput2Active[i] != null) _chkOutput2Active[i].Checked = Program.g_SMSAuth[i].Out2_Enable;
            if (_chkOutput3Active[i] != null) _chkOutput3Active[i].Checked = Program.g_SMSAuth[i].Out3_Enable;
            if (_chkOutput4Active[i] != null) _chkOutput4Active[i].Checked = Program.g_SMSAuth[i].Out4_Enable;
            if (_chkOutput5Active[i] != null) _chkOutput5Active[i].Checked = Program.g_SMSAuth[i].Out5_Enable;

            if (_chkOutput1Inactive[i] != null) _chkOutput1Inactive[i].Checked = Program.g_SMSAuth[i].Out1_Inac_Enable;
            if (_chkOutput2Inactive[i] != null) _chkOutput2Inactive[i].Checked = Program.g_SMSAuth[i].Out2_Inac_Enable;
            if (_chkOutput3Inactive[i] != null) _chkOutput3Inactive[i].Checked = Program.g_SMSAuth[i].Out3_Inac_Enable;
            if (_chkOutput4Inactive[i] != null) _chkOutput4Inactive[i].Checked = Program.g_SMSAuth[i].Out4_Inac_Enable;
            if (_chkOutput5Inactive[i] != null) _chkOutput5Inactive[i].Checked = Program.g_SMSAuth[i].Out5_Inac_Enable;

            if (_chkLowBattery[i] != null) _chkLowBattery[i].Checked = Program.g_SMSAuth[i].Low_Battery_Enable;
            if (_chkLowExtPower[i] != null) _chkLowExtPower[i].Checked = Program.g_SMSAuth[i].Low_External_Power_Enable;
            if (_chkSpeeding[i] != null) _chkSpeeding[i].Checked = Program.g_SMSAuth[i].Speeding_Enable;

            if (_chkEnterGeoFence[i] != null) _chkEnterGeoFence[i].Checked = Program.g_SMSAuth[i].Enter_Geo_Fence_Enable;
            if (_chkExitGeoFence[i] != null) _chkExitGeoFence[i].Checked = Program.g_SMSAuth[i].Exit_Geo_Fence_Enable;

            if (_chkExtPowerOn[i] != null) _chkExtPowerOn[i].Checked = Program.g_SMSAuth[i].External_Power_On_Enable;
            if (_chkExtPowerOff[i] != null) _chkExtPowerOff[i].Checked = Program.g_SMSAuth[i].External_Power_Off_Enable;

            if (_chkDistance[i] != null) _chkDistance[i].Checked = Program.g_SMSAuth[i].Distance_Interval_Report_Enable;

            if (_chkEnterGPSBlind[i] != null) _chkEnterGPSBlind[i].Checked = Program.g_SMSAuth[i].No_GPS_Signal_Enable;
            if (_chkExitGPSBlind[i] != null) _chkExitGPSBlind[i].Checked = Program.g_SMSAuth[i].Get_GPS_Signal_Enable;

            if (_chkEnterSleep[i] != null) _chkEnterSleep[i].Checked = Program.g_SMSAuth[i].Enter_Sleep_Enable;
            if (_chkExitSleep[i] != null) _chkExitSleep[i].Checked = Program.g_SMSAuth[i].Exit_Sleep_Enable;

            if (_chkGPSAntennaCut[i] != null) _chkGPSAntennaCut[i].Checked = Program.g_SMSAuth[i].GPS_Antenna_Cut_Enable;

            if (_chkReboot[i] != null) _chkReboot[i].Checked = Program.g_SMSAuth[i].Device_Reboot_Enable;

            if (_chkTowAlarm[i] != null) _chkTowAlarm[i].Checked = Program.g_SMSAuth[i].Tow_Alarm_Enable;

            if (_chkHeartbeat[i] != null) _chkHeartbeat[i].Checked = Program.g_SMSAuth[i].Heartbeat_Report_Enable;
            if (_chkHeadingChange[i] != null) _chkHeadingChange[i].Checked = Program.g_SMSAuth[i].Heading_Change_Report_Enable;

            if (_chkGSMJamming[i] != null) _chkGSMJamming[i].Checked = Program.g_SMSAuth[i].GSMJammed;
            if (_chkGSMNOJamming[i] != null) _chkGSMNOJamming[i].Checked = Program.g_SMSAuth[i].GSMNoJamming;
            if (_chkPowerOff[i] != null) _chkPowerOff[i].Checked = Program.g_SMSAuth[i].PowerOff;
            if (_chkInstall[i] != null) _chkInstall[i].Checked = Program.g_SMSAuth[i].Install;
            if (_chkDropOff[i] != null) _chkDropOff[i].Checked = Program.g_SMSAuth[i].DropOff;
            if (_chkStill[i] != null) _chkStill[i].Checked = Program.g_SMSAuth[i].Still;
            if (_chkMove[i] != null) _chkMove[i].Checked = Program.g_SMSAuth[i].Move;
            if (_chkFallDown[i] != null) _chkFallDown[i].Checked = Program.g_SMSAuth[i].FALL_DOWN_Enable;
            if (_chkAutoListen_In[i] != null) _chkAutoListen_In[i].Checked = Program.g_SMSAuth[i].Listen_in_Enable;
            if (_chkTotalDrive10H[i] != null) _chkTotalDrive10H[i].Checked = Program.g_SMSAuth[i].TotalDrive10H;
            if (_chkSpeeding30S[i] != null) _chkSpeeding30S[i].Checked = Program.g_SMSAuth[i].SpeedingOver30S;
            if (_chkHighTemperature[i] != null) _chkHighTemperature[i].Checked = Program.g_SMSAuth[i].HighTemperature;

            if (_chkCurrentLocation[i] != null) _chkCurrentLocation[i].Checked = Program.g_SMSAuth[i].Current_Location_Report_Enable;
            if (_chkLowTemperature[i] != null) _chkLowTemperature[i].Checked = Program.g_SMSAuth[i].LowTemperature;
            if (_chkHighFuel[i] != null) _chkHighFuel[i].Checked = Program.g_SMSAuth[i].HighFuel;
            if (_chkLowFuel[i] != null) _chkLowFuel[i].Checked = Program.g_SMSAuth[i].LowFuel;

            if (_chkOilSteal[i] != null) _chkOilSteal[i].Checked = Program.g_SMSAuth[i].OilSteal;
            if (_chkOilAdd[i] != null) _chkOilAdd[i].Checked = Program.g_SMSAuth[i].OilAdd;
            if (_chkArm[i] != null) _chkArm[i].Checked = Program.g_SMSAuth[i].Arm;
            if (_chkDisarm[i] != null) _chkDisarm[i].Checked = Program.g_SMSAuth[i].Disarm;
            if (_chkSteal[i] != null) _chkSteal[i].Checked = Program.g_SMSAuth[i].Stealing;

            if (_chkIgnitionOn[i] != null) _chkIgnitionOn[i].Checked = Program.g_SMSAuth[i].Ignition_On;
            if (_chkIgnitionOff[i] != null) _chkIgnitionOff[i].Checked = Program.g_SMSAuth[i].Ignition_Off;
            
            // In1_Call_Enable drives the call-on-SOS box, and the In2 to In5 call flags drive the
            // press-to-call boxes for inputs 2 to 5.
            if (_chkCallWhenSOS[i] != null) _chkCallWhenSOS[i].Checked = Program.g_SMSAuth[i].In1_Call_Enable;
            if (_chkPressInput2ToCall[i] != null) _chkPressInput2ToCall[i].Checked = Program.g_SMSAuth[i].In2_Call_Enable;
            if (_chkPressInput3ToCall[i] != null) _chkPressInput3ToCall[i].Checked = Program.g_SMSAuth[i].In3_Call_Enable;
            if (_chkPressInput4ToCall[i] != null) _chkPressInput4ToCall[i].Checked = Program.g_SMSAuth[i].In4_Call_Enable;
            if (_chkPressInput5ToCall[i] != null) _chkPressInput5ToCall[i].Checked = Program.g_SMSAuth[i].In5_Call_Enable;
            if (_chkRejectIncomingCall[i] != null) _chkRejectIncomingCall[i].Checked = Program.g_SMSAuth[i].Reject_Incoming_Call_Enable;
            if (_chkAutoAnswerCall[i] != null) _chkAutoAnswerCall[i].Checked = Program.g_SMSAuth[i].Auto_Answer_Incoming_Call_Enable;
            if (_chkCallForLocation[i] != null) _chkCallForLocation[i].Checked = Program.g_SMSAuth[i].Report_Location_after_Calling_in_Enable;

            if (_chkSlowDownAcc[i] != null) _chkSlowDownAcc[i].Checked = Program.g_SMSAuth[i].Slow_Down_Acceleration_Alarm;
            if (_chkHardAcc[i] != null) _chkHardAcc[i].Checked = Program.g_SMSAuth[i].Hard_Acceleration_Alarm;              

            if (_chkEngineOverRPM[i] != null) _chkEngineOverRPM[i].Checked = Program.g_SMSAuth[i].Engine_Over_Max_RPM;
            if (_chkEngineOverRPMBack[i] != null) _chkEngineOverRPMBack[i].Checked = Program.g_SMSAuth[i].Engine_Over_Max_RPM_Back;

            if (_chkParkingNotTurnOff[i] != null) _chkParkingNotTurnOff[i].Checked = Program.g_SMSAuth[i].Parking_Not_Turn_Off_Alarm;
            if (_chkParkingNotTurnOffBack[i] != null) _chkParkingNotTurnOffBack[i].Checked = Program.g_SMSAuth[i].Parking_Not_Turn_Off_Alarm_Back;

            if (_chkFatigueDriving[i] != null) _chkFatigueDriving[i].Checked = Program.g_SMSAuth[i].Fatigue_Driving_Alarm;
            if (_chkFatigueDrivingBack[i] != null) _chkFatigueDrivingBack[i].Checked = Program.g_SMSAuth[i].Fatigue_Driving_Alarm_Back;

            if (_chkCoolantTemperature[i] != null) _chkCoolantTemperature[i].Checked = Program.g_SMSAuth[i].Coolant_Temperature_Alarm;

            if (_chkSpeedingBack[i] != null) _chkSpeedingBack[i].Checked = Program.g_SMSAuth[i].Speeding_Alarm_Back;

            if (_chkMaintenanceReminder[i] != null) _chkMaintenanceReminder[i].Checked = Program.g_SMSAuth[i].Maintenance_Reminder;
            if (_chkFaultAlarm[i] != null) _chkFaultAlarm[i].Checked = Program.g_SMSAuth[i].Fault_Alarm;              
            if (_chkDiagnostic[i] != null) _chkDiagnostic[i].Checked = Program.g_SMSAuth[i].Diagnostic_Alarm;
            if (_chkReadyState[i] != null) _chkReadyState[i].Checked = Program.g_SMSAuth[i].Ready_State_Alarm;

            // For TC68CN and TC68EN the low-fuel box is set a second time, from Low_Fuel_Alarm,
            // and this later value replaces the LowFuel flag set above.
            if (Program.g_devicetype == BelvaTor.TC68CN || Program.g_devicetype == BelvaTor.TC68EN)
            {
                if (_chkLowFuel[i] != null) _chkLowFuel[i].Checked = Program.g_SMSAuth[i].Low_Fuel_Alarm;
            }

            // The ignition boxes are set again from the same fields, and the start and stop boxes
            // take Starting and Parking.
            if (_chkIgnitionOn[i] != null) _chkIgnitionOn[i].Checked = Program.g_SMSAuth[i].Ignition_On;
            if (_chkIgnitionOff[i] != null) _chkIgnitionOff[i].Checked = Program.g_SMSAuth[i].Ignition_Off;
            if (_chkStarting[i] != null) _chkStarting[i].Checked = Program.g_SMSAuth[i].Starting;
            if (_chkStop[i] != null) _chkStop[i].Checked = Program.g_SMSAuth[i].Parking;
        }
        #endregion

        /// <summary>
        /// Text limits of the classic EEP layout (READ_ALL_GPRS_SETTINGS and READ_ALL_SMS_SETTINGS):
        /// 32-byte APN, user, password and server fields, 5-character ports, the 4-digit SMS
        /// password and the 16-byte SMS number and IMEI, which holds 8 characters where the T322
        /// family stores UTF-16. EEP2 devices then take their limits from the id list
        /// (SetTextMaxLength).
        /// </summary>
        private void setLenByDeviceType()
        {
            // These limits are the same for every model; only the IMEI box below depends on the
            // device.
            txtAPN.MaxLength = 32;
            txtAPNUsername.MaxLength = 32;
            txtAPNPassword.MaxLength = 32;
            cmbIPDomain.MaxLength = 32;
            txtIPDomain2.MaxLength = 32;
            numPort1.MaxLength = 5;
            numPort2.MaxLength = 5;
            txtSMSPassword.MaxLength = 4;
            txtSMSTrackNO.MaxLength = 16;
            // unicode is true only when the reported model is T322, T322A or T322X and that
            // model's own variant field equals EnumT322Type.Unicode, so a variant stored for
            // another model has no effect. Example: model T322A with g_T322AType Unicode gives 8;
            // the same model with any other value gives 16.
            bool unicode = (Program.g_T322Type == EnumT322Type.Unicode && Program.g_devicetype == BelvaTor.T322) ||
                (Program.g_T322AType == EnumT322Type.Unicode && Program.g_devicetype == BelvaTor.T322A) ||
                (Program.g_T322XType == EnumT322Type.Unicode && Program.g_devicetype == BelvaTor.T322X);
            txtIMEI.MaxLength = unicode ? 8 : 16;
        }

        /// <summary>
        /// Drops the connection and clears the IMEI shown, so that detection starts again and the
        /// next device-info packet counts as a first read. It runs after the current message,
        /// because it is called while a reply of the connection it drops is being handled.
        /// </summary>
        internal void backToWaitingForm()
        {
            this.BeginInvoke(new DeleNothing(delegate
            {
                // _connected is cleared before autoCheckDevice runs below, so that call starts a
                // background scan instead of reading settings again.
                _connected = false;
                notifyIcon1.Text = GPSLog.Resources.WinFormResource.Disconnected;
                notifyIcon1.Icon = GPSLog.Properties.Resources.disconnected;
                // DeviceInfoResponsed tests for this empty box to take the next reported IMEI as
                // IMEIRecord.
                txtIMEI.Text = "";
                // When the serial object exists, its checking and command handling are stopped and
                // its command list cleared before the new scan begins.
                if (Program.g_ClsGPSLogCOM != null)
                {
                    Program.g_ClsGPSLogCOM.stopCheck();
                    Program.g_ClsGPSLogCOM.StopNoCommand();
                    Program.g_ClsGPSLogCOM.clearCommandList();
                }
                autoCheckDevice();
            }));
        }

    }
}

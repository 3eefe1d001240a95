/*
 * Fills the device-configuration screen from values already read from the tracker. loadPhotoAuth
 * copies the global photo flags in Program.g_PhotoAuth into their checkboxes. EventCFGToControls
 * spreads one EVENTCFG over the controls of a single event row. It finds that row in tabpanAuth
 * from the first control supplied, so it can also set the output checkboxes in column 7 of the
 * same row. addGeoFence decodes one binary fence record into Program.g_GeoFence[geoindex] and adds
 * a table row for it when its position is non-zero. The tabpanAuth table, isSysByUser, isFirstSys
 * and currentTalRowCount are state shared with the rest of the form.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using GPSLog.Resources;
using GPSLog.SerialPort;
using DataStructure;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace GPSLog
{
	/// <summary>
	/// 通信后系统通用方法
	/// </summary>
	public partial class FrmCommon : Form
	{
        #region 权限界面设置(Photo)

        /// <summary>
        /// 显示权限界面(Photo)
        /// </summary>
        private void loadPhotoAuth()
        {
            // Each checkbox is written only when its field is non-null, so a layout that lacks
            // some of these controls still loads the rest without throwing.
            if (_chkPhotoSpeeding != null) _chkPhotoSpeeding.Checked = Program.g_PhotoAuth.Speeding_Enable;
            if (_chkPhotoSOSAlarm != null) _chkPhotoSOSAlarm.Checked = Program.g_PhotoAuth.SOS_Enable;
            if (_chkPhotoInput2Active != null) _chkPhotoInput2Active.Checked = Program.g_PhotoAuth.In2_Enable;
            if (_chkPhotoInput3Active != null) _chkPhotoInput3Active.Checked = Program.g_PhotoAuth.In3_Enable;
            if (_chkPhotoInput4Active != null) _chkPhotoInput4Active.Checked = Program.g_PhotoAuth.In4_Enable;
            if (_chkPhotoInput5Active != null) _chkPhotoInput5Active.Checked = Program.g_PhotoAuth.In5_Enable;
            if (_chkPhotoInput1Inactive != null) _chkPhotoInput1Inactive.Checked = Program.g_PhotoAuth.In1_Inac_Enable;
            if (_chkPhotoInput2Inactive != null) _chkPhotoInput2Inactive.Checked = Program.g_PhotoAuth.In2_Inac_Enable;
            if (_chkPhotoInput3Inactive != null) _chkPhotoInput3Inactive.Checked = Program.g_PhotoAuth.In3_Inac_Enable;
            if (_chkPhotoInput4Inactive != null) _chkPhotoInput4Inactive.Checked = Program.g_PhotoAuth.In4_Inac_Enable;
            if (_chkPhotoInput5Inactive != null) _chkPhotoInput5Inactive.Checked = Program.g_PhotoAuth.In5_Inac_Enable;
            if (_chkPhotoExtPowerOn != null) _chkPhotoExtPowerOn.Checked = Program.g_PhotoAuth.External_Power_On_Enable;
            if (_chkPhotoEnterGeoFence != null) _chkPhotoEnterGeoFence.Checked = Program.g_PhotoAuth.Enter_Geo_Fence_Enable;
            if (_chkPhotoExitGeoFence != null) _chkPhotoExitGeoFence.Checked = Program.g_PhotoAuth.Exit_Geo_Fence_Enable;
            if (_chkPhotoGPSAntennaCut != null) _chkPhotoGPSAntennaCut.Checked = Program.g_PhotoAuth.GPS_Antenna_Cut_Enable;
            if (_chkPhotoGSMJamming != null) _chkPhotoGSMJamming.Checked = Program.g_PhotoAuth.GSMJammed;
            if (_chkPhotoGSMNOJamming != null) _chkPhotoGSMNOJamming.Checked = Program.g_PhotoAuth.GSMNoJamming;
            if (_chkPhotoPowerOff != null) _chkPhotoPowerOff.Checked = Program.g_PhotoAuth.PowerOff;
            if (_chkPhotoInstall != null) _chkPhotoInstall.Checked = Program.g_PhotoAuth.Install;
            if (_chkPhotoDropOff != null) _chkPhotoDropOff.Checked = Program.g_PhotoAuth.DropOff;
            if (_chkPhotoStill != null) _chkPhotoStill.Checked = Program.g_PhotoAuth.Still;
            if (_chkPhotoMove != null) _chkPhotoMove.Checked = Program.g_PhotoAuth.Move;
            if (_chkPhotoFallDown != null) _chkPhotoFallDown.Checked = Program.g_PhotoAuth.FALL_DOWN_Enable;
            if (_chkPhotoTowAlarm != null) _chkPhotoTowAlarm.Checked = Program.g_PhotoAuth.Tow_Alarm_Enable;
            if (_chkPhotoRFID != null) _chkPhotoRFID.Checked = Program.g_PhotoAuth.RFID_Enable;
            if (_chkPhotoHighTemperature != null) _chkPhotoHighTemperature.Checked = Program.g_PhotoAuth.HighTemperature;
            if (_chkPhotoLowTemperature != null) _chkPhotoLowTemperature.Checked = Program.g_PhotoAuth.LowTemperature;
            if (_chkPhotoHighFuel != null) _chkPhotoHighFuel.Checked = Program.g_PhotoAuth.HighFuel;
            if (_chkPhotoLowFuel != null) _chkPhotoLowFuel.Checked = Program.g_PhotoAuth.LowFuel;
            if (_chkPhotoOilSteal != null) _chkPhotoOilSteal.Checked = Program.g_PhotoAuth.OilSteal;
            if (_chkPhotoOilAdd != null) _chkPhotoOilAdd.Checked = Program.g_PhotoAuth.OilAdd;
            if (_chkPhotoArm != null) _chkPhotoArm.Checked = Program.g_PhotoAuth.Arm;
            if (_chkPhotoDisarm != null) _chkPhotoDisarm.Checked = Program.g_PhotoAuth.Disarm;
        }
        #endregion

        #region 权限界面设置(Report)
        /// <summary>
        /// 显示权限界面(Report)
        /// </summary>
        /// <param name="cfg"></param>
        public void EventCFGToControls(EVENTCFG cfg ,
         TextBox txtSMS,
         CheckBox[] chkSMSArray,
         CheckBox chkGPRS,
         CheckBox chkPhoto,
         CheckBox chkBuzzer,
         CheckBox[] chkCallArray,
            string tipstr)
        {
            // Any exception while mapping is caught below and shown in a message box instead of
            // propagating, and controls set before the failure keep their new values.
            try
            {
                // triggerRow holds the tabpanAuth row of the first non-null control handled, and
                // -1 means none yet; every later lookup is guarded by triggerRow < 0, so the first
                // hit wins.
                int triggerRow = -1;

                if (txtSMS != null)
                {
                    txtSMS.Text = cfg.SMS_HEADER;

                    if (triggerRow < 0)
                    {
                        // The text box sits inside a container cell, so the row is read from its
                        // Parent rather than from the box itself.
                        triggerRow = tabpanAuth.GetRow(txtSMS.Parent);
                    }
                }

                if (chkSMSArray != null)
                {
                    // Exactly the first three elements are read; an array shorter than three
                    // throws, and the catch below reports it.
                    if (chkSMSArray[0] != null && chkSMSArray[1] != null && chkSMSArray[2] != null)
                    {
                        // EVENT_SMS is a bitmask with bit 0 for box 0, bit 1 for box 1 and bit 2
                        // for box 2; Convert.ToBoolean treats any non-zero int as true, so no
                        // shift is needed, e.g. 5 (binary 101) checks boxes 0 and 2 and clears box
                        // 1.
                        chkSMSArray[0].Checked = Convert.ToBoolean((int)cfg.PC_OPTION_EVENT.EVENT_SMS & 0x01);
                        chkSMSArray[1].Checked = Convert.ToBoolean((int)cfg.PC_OPTION_EVENT.EVENT_SMS & 0x02);
                        chkSMSArray[2].Checked = Convert.ToBoolean((int)cfg.PC_OPTION_EVENT.EVENT_SMS & 0x04);

                        if (triggerRow < 0)
                        {
                            triggerRow = tabpanAuth.GetRow(chkSMSArray[0].Parent);
                        }
                    }
                }

                if (chkGPRS != null)
                {
                    chkGPRS.Checked = cfg.PC_OPTION_EVENT.EVENT_GPRS;

                    if (triggerRow < 0)
                    {
                        // The GPRS, photo and buzzer checkboxes are looked up directly, not
                        // through a Parent, because they are placed straight in a table cell.
                        triggerRow = tabpanAuth.GetRow(chkGPRS);
                    }
                }

                if (chkPhoto != null)
                {
                    chkPhoto.Checked = cfg.PC_OPTION_EVENT.EVENT_CAMERA;
                    if (triggerRow < 0)
                    {
                        triggerRow = tabpanAuth.GetRow(chkPhoto);
                    }
                }

                if (chkBuzzer != null)
                {
                    chkBuzzer.Checked = cfg.PC_OPTION_EVENT.EVENT_ALARM_BP;
                    if (triggerRow < 0)
                    {
                        triggerRow = tabpanAuth.GetRow(chkBuzzer);
                    }
                }

                if (chkCallArray != null)
                {
                    if (chkCallArray[0] != null && chkCallArray[1] != null && chkCallArray[2] != null)
                    {
                        // Same three-bit decoding as for SMS, e.g. EVENT_CALL = 6 (binary 110)
                        // clears box 0 and checks boxes 1 and 2.
                        chkCallArray[0].Checked = Convert.ToBoolean((int)cfg.PC_OPTION_EVENT.EVENT_CALL & 0x01);
                        chkCallArray[1].Checked = Convert.ToBoolean((int)cfg.PC_OPTION_EVENT.EVENT_CALL & 0x02);
                        chkCallArray[2].Checked = Convert.ToBoolean((int)cfg.PC_OPTION_EVENT.EVENT_CALL & 0x04);

                        if (triggerRow < 0)
                        {
                            triggerRow = tabpanAuth.GetRow(chkCallArray[0].Parent);
                        }
                    }
                }

                // If no control was supplied, no row is known and the output checkboxes are left
                // unchanged.
                if (triggerRow >= 0)
                {
                    // Column 7 of the found row holds the output controls; only a Panel there is
                    // handled, and its children are matched by name.
                    Control outputControl = tabpanAuth.GetControlFromPosition(7, triggerRow);
                    if (outputControl != null)
                    {
                        if (outputControl is Panel)
                        {
                            foreach (Control subCtrl in outputControl.Controls)
                            {
                                // Children whose names contain none of the three output names are
                                // skipped; e.g. EVENT_OUTPUT = 3 checks Output1 and Output2 and
                                // clears Output3, and the shifts in the later branches do not
                                // change the non-zero test.
                                if (subCtrl.Name.Contains("Output1"))
                                {
                                    (subCtrl as CheckBox).Checked = Convert.ToBoolean((int)cfg.PC_OPTION_EVENT.EVENT_OUTPUT & 0x01);
                                }
                                else if (subCtrl.Name.Contains("Output2"))
                                {
                                    (subCtrl as CheckBox).Checked = Convert.ToBoolean(((int)cfg.PC_OPTION_EVENT.EVENT_OUTPUT & 0x02) >> 1);
                                }
                                else if (subCtrl.Name.Contains("Output3"))
                                {
                                    (subCtrl as CheckBox).Checked = Convert.ToBoolean(((int)cfg.PC_OPTION_EVENT.EVENT_OUTPUT & 0x04) >> 2);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the stack trace, so the full exception detail reaches the
                // user.
                MessageBox.Show(ex.ToString(), GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion


        #region 围栏信息解析
        /// <summary>
        /// 增加围栏信息界面
        /// </summary>
        /// <param name="data"></param>
        public void addGeoFence(byte[] data, int geoindex)
        {

            // Layout is suspended while a fence row may be added and is resumed once at the end,
            // so the table is laid out a single time.
            this.tabpanAuth.SuspendLayout();
            // In a user-started sync, the first fence record sets tabpanAuth.RowCount to
            // currentTalRowCount and clears isFirstSys, so records after it in the same pass only
            // add rows.
            if (isSysByUser)
            {
                if(isFirstSys)
                {
                    isFirstSys = false;
                    this.tabpanAuth.RowCount = currentTalRowCount;
                }
            }
            int tmpLatitude = 0;
            int tmpLongitude = 0;
            // Record layout: bytes 0-3 longitude and 4-7 latitude as signed 32-bit values in
            // millionths of a degree (platform byte order), 8-11 radius, 12 mode bits, 13 name
            // flag; data shorter than 14 bytes throws here, and nothing in this method catches it.
            tmpLongitude = (int)BitConverter.ToInt32(data, 0);
            tmpLatitude = (int)BitConverter.ToInt32(data, 4);

            // e.g. a raw 116397128 becomes 116.397128 degrees; values outside ±180 longitude or
            // ±90 latitude are forced to 0.0.
            double tmpLatitude1 = tmpLatitude / 1000000.0;
            double tmpLongitude1 = tmpLongitude / 1000000.0;
            if (tmpLongitude1 > 180.0 || tmpLongitude1 < -180.0)
            {
                tmpLongitude1 = 0.0;
            }
            if (tmpLatitude1 > 90.0 || tmpLatitude1 < -90.0)
            {
                tmpLatitude1 = 0.0;
            }
            string strLongitude = tmpLongitude1.ToString("##0.000000");
            string strLatitude = tmpLatitude1.ToString("#0.000000");
            // The signed value is reinterpreted as uint, so a negative raw radius becomes a large
            // positive one.
            uint Radius = (uint)BitConverter.ToInt32(data, 8);
            byte fenceMode = data[12];
            // Bit 0 of the mode byte enables the enter alarm and bit 1 the exit alarm, e.g. mode 3
            // enables both.
            bool InAlarm = Convert.ToBoolean(fenceMode & 0x01);
            bool OutAlarm = Convert.ToBoolean((fenceMode & 0x02) >> 1);
            Boolean hasName = Convert.ToBoolean(data[13]);

            // A new ClsGeoFence replaces any earlier entry at geoindex, starting with an empty,
            // non-Unicode name.
            Program.g_GeoFence[geoindex] = new ClsGeoFence();
            Program.g_GeoFence[geoindex].Latitude = tmpLatitude1;
            Program.g_GeoFence[geoindex].Longitude = tmpLongitude1;
            Program.g_GeoFence[geoindex].InAlarm = InAlarm;
            Program.g_GeoFence[geoindex].OutAlarm = OutAlarm;
            Program.g_GeoFence[geoindex].isUnicodeName = false;
            Program.g_GeoFence[geoindex].Radius = Radius;
            Program.g_GeoFence[geoindex].GeoFenceName = "";

            // Only an exact 0,0 position, including one zeroed by the range checks, counts as an
            // empty slot; such a fence gets no table row and both inSet flags false, while a fence
            // with only one zero coordinate is still added.
            if (!(tmpLongitude1 == 0.0 && tmpLatitude1 == 0.0))
            {
                autoAddGeoFence(tabpanAuth, Program.g_GeoFence[geoindex], geoindex);
                Program.g_GeoFence[geoindex].inSetSMS = true;
                Program.g_GeoFence[geoindex].inSetGPRS = true;
            }
            else
            {
                Program.g_GeoFence[geoindex].inSetSMS = false;
                Program.g_GeoFence[geoindex].inSetGPRS = false;
            }

            // Paired with SuspendLayout above, so it runs even when no row was added.
            this.tabpanAuth.ResumeLayout();
        }
        #endregion


    }
}

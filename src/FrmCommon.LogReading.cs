/*
 * A partial of the main window that pushes settings from its controls to the tracker through
 * checkAndSendCommand and Program.g_ClsGPSLogCOM. It also confirms and sends the clear commands
 * and drives reading of stored logs, whose progress, pause and completion callbacks may arrive off
 * the UI thread and are marshalled onto it with Invoke. Location records and trips are queried
 * from Program.g_DataBase and shown in grids, paged through linfolist, PageSize, TotalSize,
 * TotalPageCount and CurrentPageIndex; butSearch_Click must set those fields before
 * LoadGPSLogPageData or the paging buttons run. Selected grid rows can be rebuilt into records and
 * opened on a FrmHistoryMap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GPSLog.Resources;
using GPSLog.SerialPort;
using DataStructure;
using GPSLog;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Net.Mime;
using Message = GPSLog.Resources.Message;

namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        #region ***************** 形式触发事件 ******************
        /// <summary>
        /// Writes are ignored while _readingdata is set, so settings are not sent in the middle of
        /// a log read.
        /// </summary>
        private void btnWriteAuth_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteAuth(true);
            }
        }

        /// <summary>
        /// 发送 位置报送时间间隔 报送时间 超速阈值
        /// </summary>
        private void sendWriteLog(bool sendnow)
        {
            // Each block runs only when its control is visible, so one method serves every device
            // layout. The commands go out through sendCommandInBuffer at the end only when sendnow
            // is true; with false, the caller must flush them itself.
            byte[] data;
            #region 位置报送时间间隔
            if (numLogInterval.Visible)
            {
                // Convert.ToUInt16 rounds the decimal and throws OverflowException outside
                // 0–65535. BitConverter gives two bytes in machine order, little-endian on x86:
                // 300 becomes {0x2C, 0x01}.
                data = BitConverter.GetBytes(Convert.ToUInt16(numLogInterval.Value));
                checkAndSendCommand(0x298, 0x3008, data, (ushort)2, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            #endregion

            #region 发送 超速阈值
            if (numOverspeedDetection.Visible)
            {
                data = BitConverter.GetBytes(Convert.ToUInt16(numOverspeedDetection.Value));
                checkAndSendCommand(0xFFFF, 0x305A, data, (ushort)2, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            #endregion

            #region 发送 速度表类型
            if (cmbSpeedometer.Visible)
            {
                data = new byte[1] { (byte)cmbSpeedometer.SelectedIndex };
                checkAndSendCommand(0x2D8, 0x6000, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            #endregion

            #region 发送 设备扩展参数 发送 运营方式
            if (cmbDevicePara.Visible == true || cmbDeviceType.Visible == true)
            {
                // The block runs when either combo has a selection. Byte 0 is the parameter index
                // plus one.
                if (cmbDevicePara.SelectedIndex != -1 || cmbDeviceType.SelectedIndex != -1)
                {
                    // Byte 1 is offset by one only on T32 devices. With parameter index 0 and type
                    // index 2, T32 sends {1, 3} and other devices send {1, 2}.
                    data = new byte[2] { (byte)(cmbDevicePara.SelectedIndex + 1), Program.g_devicetype == BelvaTor.T32 ? (byte)(cmbDeviceType.SelectedIndex + 1) : (byte)cmbDeviceType.SelectedIndex };
                    checkAndSendCommand(0xFFFF, 0x6006, data, (ushort)2, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
            }
            #endregion

            #region 发送 运营里程系数
            if (numVehicleTransferCoefficient.Visible)
            {
                data = BitConverter.GetBytes(Convert.ToUInt16(numVehicleTransferCoefficient.Value));
                checkAndSendCommand(0x2BB, 0x6005, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            #endregion

            #region 发送 触发方式
            if (cmbInput2TriggerMode.Visible || cmbInput3TriggerMode.Visible)
            {
                // Input 2's index is multiplied by 2 and input 3's by 4 before they are added.
                // With both indexes at 1 the byte is 2 + 4 = 6.
                data = new byte[1] { (byte)(cmbInput2TriggerMode.SelectedIndex * 2 + cmbInput3TriggerMode.SelectedIndex * 4) };
                checkAndSendCommand(0x2D9, 0x6001, data, (ushort)(data.Length), EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            #endregion

            #region 发送 通道识别码
            if (grpOutput.Visible)
            {
                // The payload is a leading 1, the two output labels' Tag values as bytes, and then
                // a bit mask.
                List<byte> lstdata = new List<byte>();
                lstdata.Add(1);
                lstdata.Add(Convert.ToByte(lblOutput1.Tag));
                lstdata.Add(Convert.ToByte(lblOutput2.Tag));
                // Bit 0 is output 1, bit 1 is output 2 and bit 2 is output 3, set when its "Re"
                // radio is checked. Outputs 1 and 3 checked give 1 + 4 = 5.
                int iTemp = (rdoOutput1Re.Checked ? 1 : 0);
                iTemp = iTemp + ((rdoOutput2Re.Checked ? 1 : 0) << 1);
                iTemp = iTemp + ((rdoOutput3Re.Checked ? 1 : 0) << 2);
                lstdata.Add(Convert.ToByte(iTemp));
                data = lstdata.ToArray();
                checkAndSendCommand(0x8104, 0x8104, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            #endregion

            #region 发送 工作模式
            if (cmbWorkMode.Visible)
            {
                // The payload stays {0, 0} when nothing is selected or the selected text matches
                // none of the four resource strings. In those cases it is still sent.
                byte[] bytedata = new byte[2];
                if (cmbWorkMode.SelectedIndex != -1)
                {
                    // The second byte is chosen by comparing the displayed text with the localized
                    // resource strings: 0, 1, 2 or 3 in the order tested. The first byte is always
                    // the combo's Tag.
                    if (Convert.ToString(cmbWorkMode.SelectedItem) == WinFormResource.GPSAddStation)
                    {
                        bytedata = new byte[2] { Convert.ToByte(cmbWorkMode.Tag), 0 };
                    }
                    else if (Convert.ToString(cmbWorkMode.SelectedItem) == WinFormResource.WifiAndStation)
                    {
                        bytedata = new byte[2] { Convert.ToByte(cmbWorkMode.Tag), 1 };
                    }
                    else if (Convert.ToString(cmbWorkMode.SelectedItem) == WinFormResource.WifiAddGPSAddStation)
                    {
                        bytedata = new byte[2] { Convert.ToByte(cmbWorkMode.Tag), 2 };
                    }
                    else if (Convert.ToString(cmbWorkMode.SelectedItem) == WinFormResource.StationOnly)
                    {
                        bytedata = new byte[2] { Convert.ToByte(cmbWorkMode.Tag), 3 };
                    }
                }
                checkAndSendCommand(0xFFFF, 0x3056, bytedata, (ushort)2, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            #endregion

            #region 发送 心跳发送时间
            if (numHeartbeatTime.Visible)
            {
                int dt = 0xFFFF;
                int id = 0x3058;
                // One byte only. Convert.ToByte throws OverflowException for values above 255.
                data = new byte[1] { Convert.ToByte(numHeartbeatTime.Value) };
                checkAndSendCommand((UInt32)dt, (UInt32)(id), data, (ushort)1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            #endregion

            #region 发送 拍照间隔时间
            if (numPhotoInterval.Visible)
            {
                data = BitConverter.GetBytes(Convert.ToUInt16(numPhotoInterval.Value));
                checkAndSendCommand(0xFFFF, 0x810C, data, (ushort)(data.Length), EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            #endregion

            #region 发送 自动休眠电压
            if (numAutoSleepVoltage.Visible)
            {
                // The value is scaled by ten before it becomes an unsigned 16-bit integer: 11.5
                // becomes 115, sent as {0x73, 0x00}.
                data = BitConverter.GetBytes(Convert.ToUInt16(numAutoSleepVoltage.Value * 10));
                checkAndSendCommand(0xFFFF, 0x3061, data, (ushort)(data.Length), EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            #endregion

            // The null check lets this run with no serial connection created. The commands are
            // then left unsent by this method.
            if (sendnow && Program.g_ClsGPSLogCOM != null) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Flushes immediately. Unlike the auth and name writes, it does not check _readingdata.
        /// </summary>
        private void btnWriteLog_Click(object sender, EventArgs e)
        {
            sendWriteLog(true);
        }

        private void btnClearFlash_Click(object sender, EventArgs e)
        {
            // After a Yes, a command code is sent with no payload and flushed at once. Each clear
            // button differs only in its code.
            if (Program.MessageBoxShow(Message.SureClearData, Common.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                checkAndSendCommand(0xC6, new byte[] { }, (ushort)0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsGPSLogCOM != null) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
            }
        }

        private void btnClearBuffer_Click(object sender, EventArgs e)
        {
            // Same confirm-then-flush pattern as btnClearFlash_Click, with code 0xC5.
            if (Program.MessageBoxShow(Message.SureClearData, Common.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                checkAndSendCommand(0xC5, new byte[] { }, (ushort)0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsGPSLogCOM != null) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
            }
        }

        private void FrmCommon_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On Yes, the tray icon is hidden before the process ends. A killed process does not
            // remove its own notification-area icon.
            if (Program.MessageBoxShow(Message.SureToQuit, Common.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                notifyIcon1.Visible = false;
                Program.BeforeExitProgram();
                // The process is killed once cleanup is done, so nothing after BeforeExitProgram
                // runs.
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            // No keeps the window. The close button calls this without event args.
            else if (e != null)
                e.Cancel = true;
        }
        #endregion

        private void btnClearSMS_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Message.SureClearData, Common.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Same confirm-then-flush pattern, with code 0xC4.
                checkAndSendCommand(0xC4, new byte[] { }, (ushort)0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsGPSLogCOM != null) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
            }
        }

        private void btnClearFault_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Message.SureClearData, Common.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Same confirm-then-flush pattern, with code 0xC7.
                checkAndSendCommand(0xC7, new byte[] { }, (ushort)0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsGPSLogCOM != null) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
            }
        }

        #region ***********位置信息的读取*************

        private void butReadData_Click(object sender, EventArgs e)
        {
            // The button's tooltip text doubles as its state: BeginReadData means idle, and
            // anything else means a read is running.
            if (butReadData.ToolTipText == Common.BeginReadData)
            {
                if (Program.g_ClsGPSLogCOM != null)
                {
                    if (Program.g_ClsGPSLogCOM.IsPortOpen)
                    {
                        // The read starts from _uintReadedGPSLogIndex, which dataReceived updates.
                        // A stopped read therefore resumes at the next record instead of
                        // restarting.
                        checkAndSendCommand(_uintReadedGPSLogIndex, new byte[] { }, (ushort)0, EnumReadWrite.ReadLogData, EnumCommandType.READ_EXT_LOG);
                        Program.g_ClsGPSLogCOM.sendCommandInBuffer();
                        butReadData.ToolTipText = Common.StopReadData;
                        butReadData.Text = Common.StopReadData;
                        butReadData.Image = Properties.Resources.Pause;
                        showInfoInStatus(Message.StartReadingData);
                    }
                    else
                    {
                        Program.MessageBoxShow(Message.PortNotOpen, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    Program.MessageBoxShow(Message.PortNotOpen, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                // When stopping, a closed port or a null connection leaves the button in its stop
                // state and sends nothing.
                if (Program.g_ClsGPSLogCOM != null)
                {
                    if (Program.g_ClsGPSLogCOM.IsPortOpen)
                    {
                        // sendPause only asks the device to stop. dataPaused clears the progress
                        // bar when the pause arrives.
                        Program.g_ClsGPSLogCOM.sendPause();
                        butReadData.ToolTipText = Common.BeginReadData;
                        butReadData.Text = Common.BeginReadData;
                        butReadData.Image = Properties.Resources.start;
                        showInfoInStatus(Message.StopReadingData);
                    }
                }
            }
        }

        public void readCompleted()
        {
            // It may be called from the serial side. Off the UI thread it re-invokes itself
            // through Invoke. Invoke is synchronous, so the caller waits until this returns,
            // message box included.
            if (!this.InvokeRequired)
            {
                butReadData.ToolTipText = Common.BeginReadData;
                butReadData.Text = Common.BeginReadData;
                butReadData.Image = Properties.Resources.start;
                proReadingData.Value = 0;
                showInfoInStatus(Message.ReadingDataComplete);
                Program.MessageBoxShow(Message.ReadingDataComplete, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                DeleReadDataCompleted deleg = new DeleReadDataCompleted(readCompleted);
                this.Invoke(deleg);
            }
        }

        public void readOBDCompleted()
        {
            // The OBD counterpart of readCompleted: it resets the fault button and proReadingFault
            // instead of the log ones.
            if (!this.InvokeRequired)
            {
                btnReadOBDProblem.ToolTipText = Common.BeginReadData;
                btnReadOBDProblem.Text = Common.BeginReadData;
                btnReadOBDProblem.Image = Properties.Resources.start;
                proReadingFault.Value = 0;
                showInfoInStatus(Message.ReadingDataComplete);
                Program.MessageBoxShow(Message.ReadingDataComplete, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                DeleReadDataCompleted deleg = new DeleReadDataCompleted(readOBDCompleted);
                this.Invoke(deleg);
            }
        }

        public void dataPaused()
        {
            // Only the bar and the ReadingPlused flag change here. The button text and image are
            // reset by butReadData_Click when the stop is requested.
            if (!this.InvokeRequired)
            {

                // It uses Program.g_ClsGPSLogCOM without a null check, so it expects the
                // connection to exist when a pause is reported.
                proReadingData.Value = 0;
                Program.g_ClsGPSLogCOM.ReadingPlused = true;
                Program.MessageBoxShow(Message.ReadingDataStopped, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                DeleReadPaused deleg = new DeleReadPaused(dataPaused);
                this.Invoke(deleg);
            }
        }

        public void dataOBDPaused()
        {
            if (!this.InvokeRequired)
            {

                // The fault-read counterpart of dataPaused, resetting proReadingFault.
                proReadingFault.Value = 0;
                Program.g_ClsGPSLogCOM.ReadingPlused = true;
                Program.MessageBoxShow(Message.ReadingDataStopped, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                DeleReadPaused deleg = new DeleReadPaused(dataOBDPaused);
                this.Invoke(deleg);
            }
        }

        /// <summary>
        /// Progress of a log read: the index of the next record, from which a stopped read
        /// resumes, and the records left, for the log whose button is in its stop state.
        /// </summary>
        public void dataReceived(int currentReaded, uint left)
        {
            if (!this.InvokeRequired)
            {
                // Which read is reporting is inferred from the OBD button. If it shows
                // StopReadData the progress belongs to the fault read, otherwise to the GPS log.
                bool fault = btnReadOBDProblem.ToolTipText == Common.StopReadData;
                if (fault) _uintReadedFaultIndex = (uint)currentReaded; else _uintReadedGPSLogIndex = (uint)currentReaded;
                ToolStripProgressBar bar = fault ? proReadingFault : proReadingData;
                // Maximum is set before Value so Value never exceeds it, which would throw. With
                // 120 read and 380 left, Maximum is 500 and Value is 120.
                bar.Maximum = currentReaded + (int)left;
                bar.Value = currentReaded;
            }
            else
            {
                // The two arguments are passed through Invoke so the call runs again on the UI
                // thread.
                DeleDataReceived deleg = new DeleDataReceived(dataReceived);
                this.Invoke(deleg, currentReaded, left);
            }
        }
        #endregion

        private void grvAddLocatioInfo(DataGridView grv, ClsLocationInfo linfo)
        {
            // The row is filled against the grid's columns before it is added, and is added once.
            // Cells 0–6 must keep this order, because getTrackerInfoFromDataGridView reads them
            // back by index.
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(grv);
            row.Cells[0].Value = linfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
            row.Cells[1].Value = linfo.IMEIID;
            row.Cells[2].Value = linfo.GpsInfo.Latitude.ToString("###0.000000");
            row.Cells[3].Value = linfo.GpsInfo.Longitude.ToString("####0.000000");
            row.Cells[4].Value = linfo.GpsInfo.Speed.ToString("#0.00");
            row.Cells[5].Value = linfo.GpsInfo.Alititude.ToString();
            row.Cells[6].Value = linfo.GpsInfo.Direction.ToString();
            row.Cells[7].Value = Program.getAlarmStringFromAlarmType(linfo.DeviceState.Alarm);
            // The odometer is divided by 1000 and shown with three decimals: 12345 becomes
            // "12.345".
            row.Cells[8].Value = ((float)linfo.Odometers / 1000).ToString("0.000");
            // For the OBD fields, an all-ones value of the field's width (0xFF or 0xFFFF) is shown
            // as "-" instead of a number.
            row.Cells[9].Value = linfo.OBDInfo.Engine_RPM == 0xFFFF ? "-" : linfo.OBDInfo.Engine_RPM.ToString();
            row.Cells[10].Value = linfo.OBDInfo.Identifications == 0xFF ? "-" : linfo.OBDInfo.Identifications.ToString();
            row.Cells[11].Value = linfo.OBDInfo.Coolant_Temperature == 0xFF ? "-" : linfo.OBDInfo.Coolant_Temperature.ToString();
            // The raw value is divided by ten with one decimal: 87 becomes "8.7". Fuel pressure at
            // cell 14 uses the same scale.
            row.Cells[12].Value = linfo.OBDInfo.Fuel_Consumption == 0xFFFF ? "-" : (Convert.ToSingle(linfo.OBDInfo.Fuel_Consumption) / 10).ToString("0.0");
            row.Cells[13].Value = linfo.OBDInfo.Intake_Air_Temperature == 0xFF ? "-" : linfo.OBDInfo.Intake_Air_Temperature.ToString();
            row.Cells[14].Value = linfo.OBDInfo.Fuel_Pressure == 0xFFFF ? "-" : (Convert.ToSingle(linfo.OBDInfo.Fuel_Pressure) / 10).ToString("0.0");
            row.Cells[15].Value = linfo.OBDInfo.Air_Pressure == 0xFF ? "-" : linfo.OBDInfo.Air_Pressure.ToString();
            row.Cells[16].Value = linfo.OBDInfo.InAir_Pressure == 0xFF ? "-" : linfo.OBDInfo.InAir_Pressure.ToString();
            row.Cells[17].Value = linfo.OBDInfo.Air_Flow == 0xFF ? "-" : linfo.OBDInfo.Air_Flow.ToString();
            row.Cells[18].Value = linfo.OBDInfo.Throttle_Position == 0xFF ? "-" : linfo.OBDInfo.Throttle_Position.ToString();
            // Any value at or above 0x7FFFFFFF is shown as "-", not only an exact sentinel.
            row.Cells[19].Value = linfo.OBDInfo.Single_Odometers >= 0x7FFFFFFF ? "-" : linfo.OBDInfo.Single_Odometers.ToString();
            row.Cells[20].Value = linfo.OBDInfo.Fuel_Left == 0xFF ? "-" : linfo.OBDInfo.Fuel_Left.ToString() + "%";
            row.Cells[21].Value = linfo.DeviceState.Voltage1.ToString("0.00");
            grv.Rows.Add(row);

        }

        /// <summary>
        /// It is static so searchTrips can fill grids of other windows. Cells 0–2 (IMEI, begin,
        /// end) are read back by showTripOnMap.
        /// </summary>
        private static void grvAddTripInfo(DataGridView grv, ClsTripInfo tripinfo)
        {
            DataGridViewRow row = new DataGridViewRow();

            row.CreateCells(grv);
            row.Cells[0].Value = tripinfo.IMEI;
            row.Cells[1].Value = tripinfo.BeginTime.ToString("yyyy-MM-dd HH:mm:ss");
            row.Cells[2].Value = tripinfo.EndTime.ToString("yyyy-MM-dd HH:mm:ss");
            // TimeSpan.ToString gives "hh:mm:ss", with a "d." day prefix once the trip passes a
            // day, for example "1.02:03:04".
            row.Cells[3].Value = (tripinfo.EndTime - tripinfo.BeginTime).ToString();
            // The distance is the odometer difference divided by 1000: 5000 to 17500 gives
            // "12.500".
            row.Cells[4].Value = ((float)(tripinfo.EndOdometers - tripinfo.BeginOdometers) / 1000).ToString("0.000");
            row.Cells[5].Value = tripinfo.AverageSpeed.ToString("0.0000");
            grv.Rows.Add(row);
        }

        private void grvAddProblemInfo(DataGridView grv, ClsOBDProblemInfo proinfo)
        {
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(grv);
            row.Cells[0].Value = proinfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
            row.Cells[1].Value = proinfo.IMEI;
            row.Cells[2].Value = proinfo.Latitude.ToString("###0.000000");
            row.Cells[3].Value = proinfo.Longitude.ToString("####0.000000");
            row.Cells[4].Value = proinfo.ProblemID;
            // With no freeze frame, cell 5 stays empty.
            if (proinfo.FreezeFrame != null)
            {
                // The bytes are shown as hex pairs separated by spaces: {0x01, 0xAB} becomes "01
                // AB".
                row.Cells[5].Value = BitConverter.ToString(proinfo.FreezeFrame).Replace("-", " ");
            }
            grv.Rows.Add(row);

        }

        private void LoadGPSLogPageData()
        {
            // CurrentPageIndex is 1-based, so page 1 starts at index 0.
            int startIndex = CurrentPageIndex - 1;

            if (linfolist.Count > 0)
            {
                // The grid is cleared before the range check, so an out-of-range page leaves it
                // empty.
                grvDataInfo.Rows.Clear();

                // The maxima start at 0 with index 0. If no row on the page beats 0, the highlight
                // grids show linfolist[0].
                double MaxSpeed = 0;
                int MaxSpeedIndex = 0;

                int MaxHigh = 0;
                int MaxHighIndex = 0;

                double avespeed = 0;

                // The page covers [from, to). With PageSize 10000, page 2 is 10000 to 19999, cut
                // at linfolist.Count by the check inside the loop.
                int from = startIndex * PageSize;
                int to = (startIndex + 1) * PageSize;
                if (from >= TotalSize) return;
                for (int index = from; index < to; index++)
                {
                    if (index < linfolist.Count)
                    {
                        ClsLocationInfo linfo = linfolist[index];
                        grvAddLocatioInfo(grvDataInfo, linfo);
                        if (linfo.GpsInfo.Speed > MaxSpeed)
                        {
                            MaxSpeed = linfo.GpsInfo.Speed;
                            MaxSpeedIndex = index;
                        }
                        if (linfo.GpsInfo.Alititude > MaxHigh)
                        {
                            MaxHigh = linfo.GpsInfo.Alititude;
                            MaxHighIndex = index;
                        }
                        avespeed += linfo.GpsInfo.Speed;
                    }
                }

                grvMaxSpeed.Rows.Clear();
                grvMaxHigh.Rows.Clear();

                grvAddLocatioInfo(grvMaxSpeed, linfolist[MaxSpeedIndex]);
                grvAddLocatioInfo(grvMaxHigh, linfolist[MaxHighIndex]);

                // The count, odometer span and time span cover the whole result list, not the
                // page. Each is the first record minus the last.
                txtTotal.Text = linfolist.Count.ToString();
                txtOdometers.Text = ((float)(linfolist[0].Odometers - linfolist[linfolist.Count - 1].Odometers) / 1000).ToString("0.000");
                txtTotalTime.Text = (linfolist[0].GpsInfo.GPSTime - linfolist[linfolist.Count - 1].GpsInfo.GPSTime).ToString();
                // The speed sum covers only the current page, so it is divided by the page's rows.
                txtAverageSpeed.Text = (avespeed / (Math.Min(to, linfolist.Count) - from)).ToString("0.0");
            }
            else Program.MessageBoxShow(Message.NoData, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        #region **************** 读取日志数据 *****************

        private void butSearch_Click(object sender, EventArgs e)
        {
            // The connection's background activity is stopped with StopNoCommand and stopCheck
            // around the database work. It is restarted with StartNoCommand and startCheck at the
            // end.
            if (Program.g_ClsGPSLogCOM != null)
            {
                Program.g_ClsGPSLogCOM.StopNoCommand();
                Program.g_ClsGPSLogCOM.stopCheck();
            }
            grvTrip.Rows.Clear();
            grvDataInfo.Rows.Clear();
            grvMaxHigh.Rows.Clear();
            grvMaxSpeed.Rows.Clear();

            DateTime d1 = dtpAfter.Value;
            DateTime d2 = dtpBefore.Value;
            // Search type 0 lists location records. Any other index is a trip search.
            if (cmbSearchType.SelectedIndex == 0)
            {
                // PageSize is reset on every search, so paging is always in blocks of 10000.
                PageSize = 10000;
                grvDataInfo.Visible = true;
                grvTrip.Visible = false;
                panMaxSpeedAltitude.Visible = true;
                string carno = "";
                // A selected item supplies its Value. Otherwise the typed text is used, even when
                // empty, unlike searchTrips which rejects an empty IMEI.
                if (cmbSearchIMEI.SelectedItem != null) carno = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString(); else carno = cmbSearchIMEI.Text;
                linfolist = Program.g_DataBase.getLocationInfoRecord(d1, d2, 1, carno, -1);
                TotalSize = linfolist.Count;
                // Rounds up: 25000 records make 2 full pages plus a remainder, so 3 pages.
                TotalPageCount = linfolist.Count / PageSize;
                if (linfolist.Count % PageSize != 0)
                {
                    TotalPageCount++;
                }
                // The search always returns to page 1.
                CurrentPageIndex = 1;
                lblCurrentPageIndex.Text = CurrentPageIndex.ToString();
                lblTotalPage.Text = TotalPageCount.ToString();
                LoadGPSLogPageData();
            }
            else
            {
                grvDataInfo.Visible = false;
                grvTrip.Visible = true;
                panMaxSpeedAltitude.Visible = false;
                searchTrips(grvTrip, cmbSearchIMEI.SelectedItem, cmbSearchIMEI.Text, d1, d2, cmbSearchType.SelectedIndex);
            }
            if (Program.g_ClsGPSLogCOM != null)
            {
                Program.g_ClsGPSLogCOM.StartNoCommand();
                Program.g_ClsGPSLogCOM.startCheck();
            }
        }

        /// <summary>
        /// Fills grvTrip with the trips of the tracker chosen (imeiItem) or typed (imeiText) from
        /// d1 to d2: the route search of this window and of FrmMainOBD.
        /// </summary>
        internal static void searchTrips(DataGridView grvTrip, object imeiItem, string imeiText, DateTime d1, DateTime d2, int searchType)
        {
            string carno = "";
            // Same choice of selected Value or typed text as butSearch_Click.
            if (imeiItem != null) carno = ((ComboBoxItem)imeiItem).Value.ToString(); else carno = imeiText;
            if (carno != "")
            {
                // The combo's index 1 is passed as 0, and every other index as 1.
                List<ClsTripInfo> linfolist = Program.g_DataBase.getTripInfo(d1, d2, searchType == 1 ? 0 : 1, carno);
                // A null result leaves the grid as it was, without a message.
                if (linfolist != null)
                {
                    foreach (ClsTripInfo linfo in linfolist)
                    {
                        grvAddTripInfo(grvTrip, linfo);
                    }
                }
            }
            else Program.MessageBoxShow(Message.MustSelectOne, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        #endregion

        private void sendWriteName(bool sendnow)
        {
            byte[] data;
            #region 发送 设备ID
            if (txtIMEI.Visible)
            {
                // An IMEI that fails VildIMEINumber is skipped without a message, and IMEIRecord
                // is then left unchanged.
                if (VildIMEINumber(txtIMEI.Text.Trim()))
                {
                    IMEIRecord = txtIMEI.Text.Trim();
                    data = GetDataByText(txtIMEI.Text.Trim());
                    List<byte> listdata = new List<byte>();
                    listdata.AddRange(data);
                    // The ID is padded with zeros to 16 bytes: 15 bytes get one zero. Longer data
                    // is not cut, and its real length is sent.
                    for (int i = data.Length; i < 16; i++)
                    {
                        listdata.Add(0);
                    }
                    data = listdata.ToArray();
                    checkAndSendCommand(0x3000, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
            }
            #endregion

            #region 发送 车牌号
            if (txtTrackerName.Visible)
            {
                // The name is encoded as UTF-16, two bytes per character, while the length
                // argument is always 32.
                byte[] data1 = System.Text.Encoding.Unicode.GetBytes(txtTrackerName.Text);
                checkAndSendCommand(0xb09, 0x3002, data1, (ushort)32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            #endregion

            #region 发送 车辆类型
            // Vehicle type depends on the device type, not on a control's visibility, and needs a
            // selected item.
            if (Program.g_devicetype == BelvaTor.TC68CN || Program.g_devicetype == BelvaTor.TC68EN)
            {
                if (cmbVehicleType.SelectedItem != null)
                {
                    byte[] data2 = new byte[] { Convert.ToByte(((ComboBoxItem)cmbVehicleType.SelectedItem).Value) };
                    checkAndSendCommand(0x10D0, 0x500D, data2, (ushort)1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
            }
            #endregion

            #region 发送 充电用的ID
            if (txtDeviceID.Visible)
            {
                // The ID is ASCII-encoded, with the length argument fixed at 13.
                data = System.Text.Encoding.ASCII.GetBytes(txtDeviceID.Text);
                checkAndSendCommand(0xFFFF, 0x8102, data, (ushort)13, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            #endregion

            #region 发送写权限修改密码
            if (txtWritablePsw.Visible)
            {
                // The password is sent only when Program.Writable is set and the box is not empty.
                if (Program.Writable)
                {
                    if (!string.IsNullOrEmpty(txtWritablePsw.Text))
                    {
                        data = System.Text.Encoding.ASCII.GetBytes(txtWritablePsw.Text);
                        checkAndSendCommand(0xFFFF, 0x8105, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                }
            }
            #endregion
            if (sendnow && Program.g_ClsGPSLogCOM != null) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Same _readingdata guard as btnWriteAuth_Click.
        /// </summary>
        private void btnWriteName_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteName(true);
            }
        }

        private List<ClsLocationInfo> getTrackerInfoFromDataGridView(DataGridView drv)
        {
            // The records are rebuilt from the displayed text of the selected rows, so precision
            // is limited to the formatting in grvAddLocatioInfo. Only columns 0–6 are read.
            List<ClsLocationInfo> lstInfo = new List<ClsLocationInfo>();
            ClsLocationInfo info;
            foreach (DataGridViewRow row in drv.SelectedRows)
            {
                // The new-row placeholder has no values and is skipped.
                if (!row.IsNewRow)
                {
                    info = new ClsLocationInfo();
                    info.GpsInfo = new ClsGPSInfo();
                    info.GpsInfo.GPSTime = Convert.ToDateTime(row.Cells[0].Value);
                    info.IMEIID = row.Cells[1].Value.ToString();
                    // Every rebuilt point is marked valid, because the grid does not hold the
                    // validity flag.
                    info.GpsInfo.GPSValid = true;
                    info.GpsInfo.Latitude = Convert.ToDouble(row.Cells[2].Value);
                    info.GpsInfo.Longitude = Convert.ToDouble(row.Cells[3].Value);
                    info.GpsInfo.Speed = Convert.ToDouble(row.Cells[4].Value);
                    info.GpsInfo.Alititude = Convert.ToInt32(row.Cells[5].Value);
                    info.GpsInfo.Direction = Convert.ToInt16(row.Cells[6].Value);
                    lstInfo.Add(info);
                }
            }
            return lstInfo;
        }

        private void showHistoryOnMap(DataGridView drv)
        {
            List<ClsLocationInfo> lstv = getTrackerInfoFromDataGridView(drv);
            if (lstv.Count > 0)
            {
                // The map opens only for 1 to 499 selected rows. For 500 or more it silently does
                // nothing.
                if (lstv.Count < 500)
                {
                    FrmHistoryMap frm = new FrmHistoryMap();
                    frm.TrackerInfoAL = lstv;
                    frm.Show(Program.g_frmCommon);
                }
            }
        }

        internal static void showTripOnMap(DataGridView grvTrip, IWin32Window owner)
        {
            // Only the first selected row is used. Its IMEI, begin and end come from cells 0–2 as
            // written by grvAddTripInfo.
            if (grvTrip.SelectedRows.Count > 0)
            {
                string Carno = grvTrip.SelectedRows[0].Cells[0].Value.ToString();
                DateTime dd = Convert.ToDateTime(grvTrip.SelectedRows[0].Cells[1].Value);
                DateTime dd1 = Convert.ToDateTime(grvTrip.SelectedRows[0].Cells[2].Value);
                // The records are queried again for the trip's time span, not taken from the grid.
                List<ClsLocationInfo> lstv = Program.g_DataBase.getLocationInfoRecord(dd, dd1, 1, Carno,3);
                if (lstv != null)
                {
                    if (lstv.Count > 0)
                    {
                        FrmHistoryMap frm = new FrmHistoryMap();
                        // The points go to LineAL here, where showHistoryOnMap uses TrackerInfoAL.
                        frm.LineAL = lstv;
                        frm.Show(owner);
                    }
                }
            }
        }

        private void grv_DoubleClick(object sender, EventArgs e)
        {
            // This handler is shared by several grids. The sender is cast to find which one was
            // double-clicked.
            showHistoryOnMap(sender as DataGridView);
        }

        /// <summary>
        /// 找到第一个没有设置的禁区位置
        /// </summary>
        /// <returns>禁区编号</returns>
        private int findFirstNoSetGeoFenceIndex(bool isSMS)
        {
            // The chosen channel's flag (SMS or GPRS) skips slots already being set through that
            // channel. The remaining slots are checked in index order.
            for (int i = 0; i < Program.g_GeoFence.Length; i++)
            {
                bool isset;
                if (isSMS) isset = Program.g_GeoFence[i].inSetSMS; else isset = Program.g_GeoFence[i].inSetGPRS;
                if (!isset)
                {
                    // A slot counts as unset when its coordinates are both zero, out of range, or
                    // its radius is zero. A fence at (22.5, 114.0) with radius 200 is skipped, and
                    // the next slot with radius 0 is returned.
                    if ((Program.g_GeoFence[i].Latitude == 0 && Program.g_GeoFence[i].Longitude == 0) ||
                        Math.Abs(Program.g_GeoFence[i].Latitude) > 90 ||
                        Math.Abs(Program.g_GeoFence[i].Longitude) > 180 ||
                        Program.g_GeoFence[i].Radius == 0)
                    {
                        return i;
                    }
                }
            }
            // -1 means every slot is set or in use.
            return -1;
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            // The index is bounded by TotalPageCount from butSearch_Click, so this does nothing
            // before the first search.
            if (CurrentPageIndex < TotalPageCount)
            {
                CurrentPageIndex++;
                lblCurrentPageIndex.Text = CurrentPageIndex.ToString();
                LoadGPSLogPageData();
            }
        }

        /// <summary>
        /// Back to the previous page.
        /// </summary>
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            // It stops at page 1. Each move reloads the page and its statistics.
            if (CurrentPageIndex > 1)
            {
                CurrentPageIndex--;
                lblCurrentPageIndex.Text = CurrentPageIndex.ToString();
                LoadGPSLogPageData();
            }
        }
    }
}

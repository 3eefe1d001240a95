/*
 * Turns the settings shown on this form into write commands for the connected device and queues
 * them on the shared serial object Program.g_ClsGPSLogCOM. A device is addressed in one of two
 * ways, chosen by Program.g_deviceEEPtype: EEP mode writes raw bytes at fixed offsets through
 * checkAndSendCommand, while EEP2ID mode builds ClsEEP2WriteStruct items keyed by setting id,
 * keeps only ids found in IdDictionary, and hands them over as one list through
 * addCommandListToBuffer. Each send method takes a sendnow flag. When it is true the method calls
 * sendCommandInBuffer to transmit the queue; when it is false the commands stay queued, so several
 * methods can be batched before one flush. Button handlers first check _readingdata so no writes
 * start while data is being read. The file also holds the online version check, the command
 * progress display, input key filters for text boxes, and the resync and factory reset paths,
 * which re-read every setting through Program.readAllSettings.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Reflection;
using System.Threading;
using Galvovo;
using GPSLog.Resources;
using GPSLog.SerialPort;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
namespace GPSLog
{
    /// <summary>
    /// 提供哪些控件需要加载参数等功能
    /// </summary>
    public partial class FrmCommon : Form
    {
        #region System
        /// <summary>
        /// Asks the upgrade web service for the latest version, and if it is newer than the running
        /// assembly, offers to start the upgrade helper from the startup folder. inOldTellUs only
        /// decides whether the user is told that no newer version exists. Every exception,
        /// including a failed service call, is caught and only written to debug output.
        /// </summary>
        internal static void OnlineUpgrade(bool inOldTellUs)
        {
            // Set first so that the resource strings used in the message boxes below are looked up
            // in the language the program is configured for.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Program.g_strLanguage);//改变线程的语言
            UpgradeOnlineUpgrade upgrade = new UpgradeOnlineUpgrade();
            upgrade.StartUpgrade();
            try
            {
                string version1 = Assembly.GetExecutingAssembly().GetName().Version.ToString();

                GPSLog.SolviLia.Service1 upgradeService = new GPSLog.SolviLia.Service1();
                string version2 = upgradeService.GetLastSoftwareVersion();
                // Versions are compared as Version objects, not as strings.
                if (new Version(version2).CompareTo(new Version(version1)) > 0)//如果需要更新
                {
                    if (Program.MessageBoxShowTopMostYesNo(GPSLog.Resources.MSUpgradeResources.NewVersionComming + "(" + version1 + "---" + version2 + ")" + Program.g_strTitleName + GPSLog.Resources.MSUpgradeResources.ProcessClose, GPSLog.Resources.MSUpgradeResources.ProgramName) == DialogResult.Yes)
                    {
                        // If the helper executable is missing, answering Yes does nothing further.
                        if (File.Exists(Application.StartupPath + "\\MelsaRex.exe"))
                        {
                            Process p = new Process();
                            ProcessStartInfo psi = new ProcessStartInfo(Application.StartupPath + "\\MelsaRex.exe");
                            // Both branches pass the same arguments: "Z", a space, and the version
                            // that is running now.
                            if (inOldTellUs)
                                psi.Arguments = "Z " + version1;
                            else
                                psi.Arguments = "Z " + version1;
                            // Started through the shell and not awaited, so this method returns
                            // while the helper is still running.
                            psi.UseShellExecute = true;
                            p.StartInfo = psi;
                            p.Start();
                        }
                    }
                }
                else
                {
                    // With inOldTellUs false, an up-to-date check finishes silently.
                    if (inOldTellUs)
                        Program.MessageBoxShow(GPSLog.Resources.MSUpgradeResources.YouHaveNewestVersion, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }
        #endregion
        #region between command and form Control
        /// <summary>
        /// Shows how many queued commands are done as a progress bar and an "n/total" label. It can
        /// be called from any thread.
        /// </summary>
        public void CommandStatus(int commandleft, int total)
        {
            if (!InvokeRequired)
            {
                proCommandProcess.Maximum = total;
                // Done count is total minus remaining, floored at 0. With commandleft 3 and total
                // 10, the bar shows 7 and the label reads "7/10".
                proCommandProcess.Value = ((total - commandleft) >= 0) ? total - commandleft : 0;
                lblCommandLeft.Text = proCommandProcess.Value.ToString() + "/" + total.ToString();
            }
            else
            {
                // Invoke runs this same method again on the UI thread and waits for it, because
                // the controls may only be touched there.
                Invoke(new DeleCommandStatus(CommandStatus), new object[] { commandleft, total });
            }
        }
        #region 写入二进制0E 控制命令
        /// <summary>
        /// Queues one EEP write at a raw offset. It only queues after three checks pass: the serial
        /// object exists, the device is connected, and the device is ready to accept writes. Any
        /// failed check shows a warning, and nothing is queued.
        /// </summary>
        private void checkAndSendCommand(uint offsetEEP, byte[] data, ushort len, EnumReadWrite readwrite, EnumCommandType cmdtype)
        {
            if (Program.g_ClsGPSLogCOM != null)
            {
                if (Program.g_ClsGPSLogCOM.DeviceConnected)
                {
                    // When this flag is false, the message shown says a log read is in progress.
                    if (Program.g_ClsGPSLogCOM.ReadingPlused)// 这个变量在一次设置完命令时触发 代表设备可接受向设备写数据
                    {
                        Program.g_ClsGPSLogCOM.addCommandToBuffer(offsetEEP, data, len, readwrite, cmdtype);
                    }
                    else
                        Program.MessageBoxShow(GPSLog.Resources.Message.ReadingLogNow, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    Program.MessageBoxShow(GPSLog.Resources.Message.NoFindDevice, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Program.MessageBoxShow(GPSLog.Resources.Message.NoFindDevice, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        /// <summary>
        /// Same checks as the overload above. It then picks the address by mode: offsetEEP in EEP
        /// mode, and offsetEEP2ID for any other mode.
        /// </summary>
        private void checkAndSendCommand(uint offsetEEP, uint offsetEEP2ID, byte[] data, ushort len, EnumReadWrite readwrite, EnumCommandType cmdtype)
        {
            if (Program.g_ClsGPSLogCOM != null)
            {
                if (Program.g_ClsGPSLogCOM.DeviceConnected)
                {
                    if (Program.g_ClsGPSLogCOM.ReadingPlused)// 这个变量在一次设置完命令时触发 代表设备可接受向设备写数据
                    {
                        if (Program.g_deviceEEPtype == EnumEEPType.EEP)
                            Program.g_ClsGPSLogCOM.addCommandToBuffer(offsetEEP, data, len, readwrite, cmdtype);
                        else
                            Program.g_ClsGPSLogCOM.addCommandToBuffer(offsetEEP2ID, data, len, readwrite, cmdtype);
                    }
                    else
                        Program.MessageBoxShow(GPSLog.Resources.Message.ReadingLogNow, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    Program.MessageBoxShow(GPSLog.Resources.Message.NoFindDevice, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Program.MessageBoxShow(GPSLog.Resources.Message.NoFindDevice, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Turns the event config into bytes with Program.EventCFGTobytes and queues it at one raw
        /// offset. The length sent is the real byte count, not the len argument.
        /// </summary>
        private void checkAndSendCommand(uint offset, EVENTCFG cfg, ushort len, EnumReadWrite readwrite, EnumCommandType cmdtype)
        {
            bool isOBD = Program.g_devicetype == BelvaTor.TC68CN || Program.g_devicetype == BelvaTor.TC68SCN || Program.g_devicetype == BelvaTor.MT90CH || Program.g_devicetype == BelvaTor.MT90A_CH || Program.g_devicetype == BelvaTor.MT90S_CH;
            byte[] data = Program.EventCFGTobytes(cfg);
            checkAndSendCommand(offset, data, (ushort)data.Length, readwrite, cmdtype);
        }

        /// <summary>
        /// Writes one SMS authorization entry as two EEP blocks. The first block is 32 bytes: the
        /// phone number as ASCII from byte 0, and the 12 bytes from AuthTo12Bytes from byte 16. It
        /// goes to 384 plus 32 times index. The second block is 16 bytes from AuthToOBDSMS and goes
        /// to 4144 plus 16 times index.
        /// </summary>
        private void checkAndSendSMSAuth(DataStructure.ClsAuthConfig smsAuthconfig, int index)
        {
            ushort len = (ushort)8 * 4;
            byte[] b = new byte[len];
            byte[] phonebytes = System.Text.Encoding.ASCII.GetBytes(smsAuthconfig.Phone_Number);
            byte[] secondbytes = Program.AuthTo12Bytes(smsAuthconfig);
            // For index 3 the first block lands at 384 + 96 = 480. For index 4 it lands at 512.
            int j = ((ushort)len) * index;
            Array.Copy(phonebytes, b, phonebytes.Length);
            // Bytes that neither copy fills stay zero, so a short phone number ends up zero-padded
            // up to byte 16.
            Array.Copy(secondbytes, 0, b, 16, secondbytes.Length);
            checkAndSendCommand((ushort)(384 + j), b, len, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            len = 2 * 8;
            // For index 3 the second block lands at 4144 + 48 = 4192. For index 4 it lands at
            // 4208.
            j = ((ushort)len) * index;
            b = new byte[len];
            byte[] o = Program.AuthToOBDSMS(smsAuthconfig);
            Array.Copy(o, 0, b, 0, o.Length);
            checkAndSendCommand((ushort)(4144 + j), b, len, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
        }

        /// <summary>
        /// Encodes one fence as a 16-byte EEP record at 256 plus 16 times index. Bytes 0–3 hold
        /// longitude and bytes 4–7 latitude, each as an int in millionths of a degree. Bytes 8–11
        /// hold the radius, byte 12 the alarm flags, and the rest are zero.
        /// </summary>
        private void checkAndSendGeofence(DataStructure.ClsGeoFence geofence, int index)
        {
            byte[] b = new byte[16];
            // Adding half a millionth away from zero before scaling makes the truncating cast
            // round to the nearest millionth. 12.3456785 becomes 12.345679, giving 12345679.
            // -12.3456785 gives -12345679.
            int a = (int)((geofence.Longitude > 0 ? geofence.Longitude + 0.0000005d : geofence.Longitude - 0.0000005d) * 1000000);
            int c = (int)((geofence.Latitude > 0 ? geofence.Latitude + 0.0000005d : geofence.Latitude - 0.0000005d) * 1000000);
            // BitConverter uses the machine byte order, which is little-endian on x86 Windows.
            Array.Copy(System.BitConverter.GetBytes(a), b, 4);
            Array.Copy(System.BitConverter.GetBytes(c), 0, b, 4, 4);
            Array.Copy(System.BitConverter.GetBytes(geofence.Radius), 0, b, 8, 4);
            // Bit 0 is the enter alarm and bit 1 the exit alarm. With both set, the byte is 3.
            b[12] = Convert.ToByte(Convert.ToByte(geofence.InAlarm) + (Convert.ToByte(geofence.OutAlarm) << 1));
            // Index 2 writes at 256 + 32 = 288.
            checkAndSendCommand((ushort)(256 + (16 * (index))), b, (byte)b.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
        }

        /// <summary>
        /// eep 2 id写入地理位置
        /// </summary>
        private void checkAndSendGeofence(DataStructure.ClsGeoFence geofence, int index, ref ArrayList comList)
        {
            // The record layout depends on the fence length the device reports. Any value other
            // than 16 or 40 adds nothing to the list.
            if (Program.g_deviceEEP2GeoFenceLen == 16)
            {
                byte[] b = new byte[16];
                int a = (int)((geofence.Longitude > 0 ? geofence.Longitude + 0.0000005d : geofence.Longitude - 0.0000005d) * 1000000);
                int c = (int)((geofence.Latitude > 0 ? geofence.Latitude + 0.0000005d : geofence.Latitude - 0.0000005d) * 1000000);
                Array.Copy(System.BitConverter.GetBytes(a), b, 4);
                Array.Copy(System.BitConverter.GetBytes(c), 0, b, 4, 4);
                Array.Copy(System.BitConverter.GetBytes(geofence.Radius), 0, b, 8, 4);
                b[12] = Convert.ToByte(Convert.ToByte(geofence.InAlarm) + (Convert.ToByte(geofence.OutAlarm) << 1));
                // Same coordinate and flag encoding as the EEP record. The id is 0x3100 plus
                // index, so index 5 becomes 0x3105.
                ClsEEP2WriteStruct eep2id = new ClsEEP2WriteStruct((ushort)(0x3100 + (index)), (ushort)b.Length, b);
                comList.Add(eep2id);
            }
            else if (Program.g_deviceEEP2GeoFenceLen == 40)
            {
                // This 40-byte layout (the one SetGeoFence reads) puts the flags in byte 3, sets
                // byte 16 to 0x01, and writes longitude, latitude and radius at offsets 17, 21 and
                // 25. All other bytes stay zero.
                byte[] b = new byte[40];
                int a = (int)((geofence.Longitude > 0 ? geofence.Longitude + 0.0000005d : geofence.Longitude - 0.0000005d) * 1000000);
                int c = (int)((geofence.Latitude > 0 ? geofence.Latitude + 0.0000005d : geofence.Latitude - 0.0000005d) * 1000000);
                b[16] = 0x01;
                Array.Copy(System.BitConverter.GetBytes(a), 0, b, 17, 4);
                Array.Copy(System.BitConverter.GetBytes(c), 0, b, 21, 4);
                Array.Copy(System.BitConverter.GetBytes(geofence.Radius), 0, b, 25, 4);
                // Enter sets bit 3 (value 8) and exit sets bit 5 (value 32). With both set, byte 3
                // is 40, or 0x28.
                b[3] = Convert.ToByte((Convert.ToByte(geofence.InAlarm) << 3) + (Convert.ToByte(geofence.OutAlarm) << 5));
                ClsEEP2WriteStruct eep2id = new ClsEEP2WriteStruct((ushort)(0x3100 + (index)), (ushort)b.Length, b);
                comList.Add(eep2id);
            }
        }

        /// <summary>
        /// The click is ignored while data is being read.
        /// </summary>
        private void btnWriteGeoFence_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                SendWreteGeoFence(true);
            }
        }

        /// <summary>
        /// Copies every circular fence row shown into Program.g_GeoFence and queues it: at its EEP
        /// slot, or as its EEP2 id (0x3100 + index) when the device listed that id. A coordinate
        /// that is not a number is taken as 0.
        /// </summary>
        private void SendWreteGeoFence(bool sendnow)
        {
            ArrayList comList = new ArrayList();
            // Controls are named with a 1-based suffix, so fence i is read from txtLatitude(i+1),
            // txtLongitude(i+1) and so on. A fence with no latitude box on the panel is skipped,
            // and its entry in Program.g_GeoFence keeps its old values.
            for (int i = 0; i < Program.g_GeoFence.Length; i++)
            {
                string labIndex = (i + 1).ToString();
                Control[] txtLatitudes = tabPnlGeoFence.Controls.Find("txtLatitude" + labIndex, true);
                if (txtLatitudes.Length == 0)
                {
                    continue;
                }
                Control[] txtLongitudes = tabPnlGeoFence.Controls.Find("txtLongitude" + labIndex, true);
                Control[] numRadiuss = tabPnlGeoFence.Controls.Find("numRadius" + labIndex, true);
                Control[] chkEnters = tabPnlGeoFence.Controls.Find("chkEnter" + labIndex, true);
                Control[] chkExits = tabPnlGeoFence.Controls.Find("chkExit" + labIndex, true);
                double latitude, longitude;
                double.TryParse(txtLatitudes[0].Text, out latitude);
                double.TryParse(txtLongitudes[0].Text, out longitude);
                Program.g_GeoFence[i].Latitude = latitude;
                Program.g_GeoFence[i].Longitude = longitude;
                // The cast from decimal to uint drops any fraction of the radius.
                Program.g_GeoFence[i].Radius = (uint)(numRadiuss[0] as NumericUpDown).Value;
                Program.g_GeoFence[i].InAlarm = (chkEnters[0] as CheckBox).Checked;
                Program.g_GeoFence[i].OutAlarm = (chkExits[0] as CheckBox).Checked;
                // In EEP mode each fence is queued right away, with the connection checks applied
                // each time. In EEP2ID mode fences are gathered into comList and queued together
                // afterwards.
                if (Program.g_deviceEEPtype == EnumEEPType.EEP)
                {
                    checkAndSendGeofence(Program.g_GeoFence[i], i);
                }
                else if (IdDictionary.ContainsKey((ushort)(0x3100 + i)))
                {
                    checkAndSendGeofence(Program.g_GeoFence[i], i, ref comList);
                }
            }
            if (comList.Count > 0)
            {
                // The list is split according to maxBufferSize when it is queued. It is skipped
                // when empty, which always happens in EEP mode.
                Program.g_ClsGPSLogCOM.addCommandListToBuffer(comList, EnumReadWrite.Write, maxBufferSize);
            }
            if (sendnow && Program.g_ClsGPSLogCOM != null) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }


        #endregion

        #region 写入LED灯设置
        /// <summary>
        /// Writes the LED-off checkbox as one byte, 1 when checked and 0 when not. It goes to EEP
        /// offset 678 or id 0x3011.
        /// </summary>
        private void sendWriteLED(bool sendnow)
        {
            byte b = Convert.ToByte(chkLEDOff.Checked);
            checkAndSendCommand(678, 0x3011, new byte[] { b }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        private void chkBuzzerOff_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkLEDOff_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void gboxSMSSettings_Enter(object sender, EventArgs e)
        {

        }

        private void numPort2_ValueChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region 参数代码的隐藏等

        /// <summary>
        /// A one-shot timer: it stops itself first, then clears the status text.
        /// </summary>
        private void timClearStatusInfo_Tick(object sender, EventArgs e)
        {
            timClearStatusInfo.Stop();
            lblInfo.Text = "";
        }

        #endregion

        #region LED BUZZER 静音模式
        /// <summary>
        /// Writes the buzzer-off checkbox as one byte, 1 when checked. It goes to EEP offset 679 or
        /// id 0x3012.
        /// </summary>
        private void sendWriteBuzzer(bool sendnow)
        {
            byte b = Convert.ToByte(chkBuzzerOff.Checked);
            checkAndSendCommand(679, 0x3012, new byte[] { b }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow) Program.g_ClsGPSLogCOM.sendCommandInBuffer();

        }

        #endregion
        #region 命令 恢复出厂设置
        //写入命令
        private void btnFactory_Click(object sender, EventArgs e)
        {
            // Runs only after the user confirms, and only when no read is in progress. The T355
            // family gets an extra warning first, and afterwards the handler blocks for nine
            // seconds.
            if (MessageBox.Show(GPSLog.Resources.Message.SureResetFactory, Common.ProgramName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if (!_readingdata)//如果当前正在读取数据，则不能操作
                {
                    if (Program.g_devicetype == BelvaTor.T355 || Program.g_devicetype == BelvaTor.T355G || Program.g_devicetype == BelvaTor.T355V2)
                    {
                        MessageBox.Show(GPSLog.Resources.Message.FactoryT355, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    uint offsetEEP2ID = 0x3017;
                    uint offsetEEP = 0x0300;
                    // Queues four zero bytes at EEP 0x0300 or id 0x3017. sendWriteSMSSettings
                    // writes the SMS password to these same addresses.
                    checkAndSendCommand(offsetEEP, offsetEEP2ID, new byte[4], 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    // Empties the tire fields txtT_1 to txtT_152 so that the values read back
                    // afterwards are not mixed with old ones.
                    for (int i = 1; 152 >= i; i++)
                    {
                        Control c = new Control();
                        FindControl(pnlTPMS, "txtT_" + i.ToString(), ref c);
                        if (c != null)
                        {
                            c.Text = "";
                        }
                    }
                    // Re-reads every setting from the device so the form shows the state after the
                    // reset.
                    if (Program.g_ClsGPSLogCOM != null) Program.readAllSettings();
                    isSysByUser = true;
                    if (Program.g_devicetype == BelvaTor.T355 || Program.g_devicetype == BelvaTor.T355G || Program.g_devicetype == BelvaTor.T355V2)
                    {
                        // Sleep runs on the UI thread, so the form does not respond for 9000 ms.
                        Thread.Sleep(9000);
                    }
                }
            }
        }


        #endregion
        #region 命令 模式设置
        /// <summary>
        /// Writes the sleep mode as one byte at EEP offset 676 or id 0x3010. No sleep is 0, normal
        /// sleep is 1, and deep sleep is 2. If none of the three radios is checked, nothing is
        /// queued, but sendnow still flushes the buffer.
        /// </summary>
        private void sendWriteSleep(bool sendnow)
        {
            if (radNoSleep.Checked)
            {
                int oft = 676;//SLEEP
                byte[] d = new byte[1];
                checkAndSendCommand((ushort)oft, 0x3010, d, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            else if (radNormalSleep.Checked)
            {
                int oft = 676;//SLEEP
                byte[] d = new byte[1];
                d[0] = 1;
                checkAndSendCommand((ushort)oft, 0x3010, d, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            else if (radDeepSleep.Checked)
            {
                int oft = 676;//SLEEP
                byte[] d = new byte[1];
                d[0] = 2;
                checkAndSendCommand((ushort)oft, 0x3010, d, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            if (sendnow) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }


        private void radNoSleep_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radNormalSleep_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radDeepSleep_CheckedChanged(object sender, EventArgs e)
        {

        }

        #endregion
        #region command KeyPress
        /// <summary>
        /// Lets through backspace (char 8), digits, '+' and '-'. Every other key is marked handled
        /// so the text box ignores it.
        /// </summary>
        private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(8) && !char.IsDigit(e.KeyChar) && e.KeyChar != '+' && e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }
        private void DecimalOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Also allows '.', Ctrl+V (char 22) and Ctrl+C (char 3) on top of the characters
            // allowed above.
            if ((e.KeyChar != Convert.ToChar(8) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-' && e.KeyChar != '+' && e.KeyChar != Convert.ToChar(22)) && e.KeyChar != Convert.ToChar(3))
            {
                e.Handled = true;
            }

            // Ctrl+V is kept only when the clipboard text passes ClsValidate.ValidateNumber.
            if (e.KeyChar == Convert.ToChar(22))
            {
                if (!ClsValidate.ValidateNumber(Clipboard.GetText()))
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// An emptied box becomes "0" when it loses focus, so later number conversions of its text
        /// see a value.
        /// </summary>
        private void DecimalOnlyTextBox_Leave(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb.Text.Length == 0)
            {
                tb.Text = "0";
            }
        }
        private void ASCOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        #endregion

        #region SMS Settings sent
        /// <summary>
        /// Writes the SMS settings. In EEP2ID mode it sends each id the device listed as one batch.
        /// Otherwise it writes fixed offsets and puts monitor numbers 1 and 2 into SMS auth slots 3
        /// and 4.
        /// </summary>
        private void sendWriteSMSSettings(bool sendnow)
        {
            byte[] buffer;
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                ArrayList comList = new ArrayList();
                if (IdDictionary.ContainsKey((ushort)0x3017))
                {
                    // The password goes out as ASCII, with its length taken from the text itself.
                    buffer = System.Text.Encoding.ASCII.GetBytes(txtSMSPassword.Text);
                    ClsEEP2WriteStruct eep2id = new ClsEEP2WriteStruct(0x3017, (ushort)buffer.Length, buffer);
                    comList.Add(eep2id);
                }
                if (IdDictionary.ContainsKey((ushort)0x7000))// SMS时区
                {
                    buffer = System.BitConverter.GetBytes(Convert.ToInt32(numSMSTimeZone.Value));
                    ClsEEP2WriteStruct eep2id = new ClsEEP2WriteStruct(0x7000, (ushort)buffer.Length, buffer);
                    comList.Add(eep2id);
                }
                if (IdDictionary.ContainsKey((ushort)0x3018))// SMS跟踪密码
                {
                    buffer = System.Text.Encoding.ASCII.GetBytes(txtSMSTrackNO.Text);
                    // The declared length is fixed at 16 bytes, whatever the number of characters
                    // typed. The monitor numbers below follow the same rule.
                    ClsEEP2WriteStruct eep2id = new ClsEEP2WriteStruct(0x3018, 16, buffer);
                    comList.Add(eep2id);
                }
                if (IdDictionary.ContainsKey((ushort)0x3019))// 休眠间隔
                {
                    buffer = System.BitConverter.GetBytes(Convert.ToUInt16(numSMSInterval.Value));
                    ClsEEP2WriteStruct eep2id = new ClsEEP2WriteStruct(0x3019, (ushort)buffer.Length, buffer);
                    comList.Add(eep2id);
                }
                // If the text is not an integer, the report count is sent as 0.
                if (IdDictionary.ContainsKey((ushort)0xE004))// 汇报次数
                {
                    int result = 0;
                    if (int.TryParse(cmbSMSReportTimes.Text, out result))
                    {
                        buffer = System.BitConverter.GetBytes(Convert.ToUInt16(cmbSMSReportTimes.Text));
                    }
                    else
                    {
                        buffer = System.BitConverter.GetBytes((ushort)0);
                    }
                    ClsEEP2WriteStruct eep2id = new ClsEEP2WriteStruct(0xE004, (ushort)buffer.Length, buffer);
                    comList.Add(eep2id);
                }
                if (IdDictionary.ContainsKey((ushort)0x7004))// 监听号码1
                {
                    buffer = System.Text.Encoding.ASCII.GetBytes(txtMonitorNO1.Text);
                    ClsEEP2WriteStruct eep2id = new ClsEEP2WriteStruct(0x7004, 16, buffer);
                    comList.Add(eep2id);
                }
                if (IdDictionary.ContainsKey((ushort)0x7005))//监听号码2
                {
                    buffer = System.Text.Encoding.ASCII.GetBytes(txtMonitorNO2.Text);
                    ClsEEP2WriteStruct eep2id = new ClsEEP2WriteStruct(0x7005, 16, buffer);
                    comList.Add(eep2id);
                }
                if (IdDictionary.ContainsKey((ushort)0x7006))//监听号码3
                {
                    buffer = System.Text.Encoding.ASCII.GetBytes(txtMonitorNO3.Text);
                    ClsEEP2WriteStruct eep2id = new ClsEEP2WriteStruct(0x7006, 16, buffer);
                    comList.Add(eep2id);
                }
                if (IdDictionary.ContainsKey((ushort)0x7007))//监听号码4
                {
                    buffer = System.Text.Encoding.ASCII.GetBytes(txtMonitorNO4.Text);
                    ClsEEP2WriteStruct eep2id = new ClsEEP2WriteStruct(0x7007, 16, buffer);
                    comList.Add(eep2id);
                }
                if (IdDictionary.ContainsKey((ushort)0x7008))//监听号码5
                {
                    buffer = System.Text.Encoding.ASCII.GetBytes(txtMonitorNO5.Text);
                    ClsEEP2WriteStruct eep2id = new ClsEEP2WriteStruct(0x7008, 16, buffer);
                    comList.Add(eep2id);
                }
                // The super password at id 0x8101 is only included while its box is visible and
                // its button is disabled.
                if (txtSuperpsw.Visible && btnSuperpsw.Enabled == false)
                {
                    buffer = System.Text.Encoding.ASCII.GetBytes(txtSuperpsw.Text);
                    ClsEEP2WriteStruct eep2id = new ClsEEP2WriteStruct(0x8101, (ushort)buffer.Length, buffer);
                    comList.Add(eep2id);
                }
                // In this mode nothing goes through the connection checks of checkAndSendCommand.
                Program.g_ClsGPSLogCOM.addCommandListToBuffer(comList, EnumReadWrite.Write, maxBufferSize);
            }
            else
            {
                // In EEP mode each value goes through the two-address overload, which writes to
                // the first offset. Monitor numbers 3 to 5 are only written in EEP2ID mode.
                buffer = System.Text.Encoding.ASCII.GetBytes(txtSMSPassword.Text);
                checkAndSendCommand(0x300, 0x3017, buffer, (ushort)buffer.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//2  
                buffer = System.BitConverter.GetBytes(Convert.ToInt32(numSMSTimeZone.Value));
                checkAndSendCommand(0x280, 0x7000, buffer, (ushort)buffer.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//4
                buffer = System.Text.Encoding.ASCII.GetBytes(txtSMSTrackNO.Text);
                checkAndSendCommand(0x310, 0x3018, buffer, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//6
                buffer = System.BitConverter.GetBytes(Convert.ToUInt16(numSMSInterval.Value));
                checkAndSendCommand(0x320, 0x3019, buffer, (ushort)buffer.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//8
                int result = 0;
                if (int.TryParse(cmbSMSReportTimes.Text, out result))
                {
                    buffer = System.BitConverter.GetBytes(Convert.ToUInt16(cmbSMSReportTimes.Text));
                }
                else
                {
                    buffer = System.BitConverter.GetBytes((ushort)0);
                }
                checkAndSendCommand(0x322, 0xE004, buffer, (ushort)buffer.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0A
                // Changes the shared auth entries in Program.g_SMSAuth before writing them, so the
                // listen-in flag and these numbers stay in memory after the call.
                Program.g_SMSAuth[3].Listen_in_Enable = true;
                Program.g_SMSAuth[3].Phone_Number = txtMonitorNO1.Text;
                checkAndSendSMSAuth(Program.g_SMSAuth[3], 3);//0C
                Program.g_SMSAuth[4].Listen_in_Enable = true;
                Program.g_SMSAuth[4].Phone_Number = txtMonitorNO2.Text;
                checkAndSendSMSAuth(Program.g_SMSAuth[4], 4);//0E

            }
            // The flush happens only when the serial object exists. The queued writes above do not
            // check for it.
            if (sendnow && Program.g_ClsGPSLogCOM != null) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }
        #endregion FAS LTA IAS 这三个新增的设置


        /// <summary>
        /// Queues the FAS, IAS and license-type blocks, but only in EEP2ID mode and only for ids
        /// the device listed. In EEP mode it queues nothing, and at most flushes whatever is
        /// already queued.
        /// </summary>
        private void sendWriteFAS_LTA_IAS(bool sendnow)
        {
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                byte[] buffer;
                ArrayList comList = new ArrayList();
                if (IdDictionary.ContainsKey((ushort)0x810A))//0A,A4
                {
                    List<byte> b = new List<byte>();
                    // The 0x810A block is three little-endian ushorts, 6 bytes in all.
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numContinuousTimeFAS.Value)));
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numDurationAlarmFAS.Value)));
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numBreaktimeFAS.Value)));
                    buffer = b.ToArray();
                    ClsEEP2WriteStruct eep2id = new ClsEEP2WriteStruct(0x810A, (ushort)buffer.Length, buffer);
                    comList.Add(eep2id);
                }
                if (IdDictionary.ContainsKey((ushort)0x8109))//0A,A3
                {
                    List<byte> b = new List<byte>();
                    // The 0x8109 block is a ushort, a byte and a ushort, 5 bytes in all. The speed
                    // takes only one byte.
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numDurationSpeedIAS.Value)));
                    b.Add(Convert.ToByte(numIdlingSpeedIAS.Value));
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numDurationAlarmIAS.Value)));
                    buffer = b.ToArray();
                    ClsEEP2WriteStruct eep2id = new ClsEEP2WriteStruct(0x8109, (ushort)buffer.Length, buffer);
                    comList.Add(eep2id);
                }
                if (IdDictionary.ContainsKey((ushort)0x8108))//0x0B
                {
                    List<byte> b = new List<byte>();
                    // The 0x8108 block is sixteen ushorts, 32 bytes, in the order of controls 1 to
                    // 16.
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numLicenseTypeAuthorized1.Value)));
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numLicenseTypeAuthorized2.Value)));
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numLicenseTypeAuthorized3.Value)));
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numLicenseTypeAuthorized4.Value)));
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numLicenseTypeAuthorized5.Value)));
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numLicenseTypeAuthorized6.Value)));
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numLicenseTypeAuthorized7.Value)));
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numLicenseTypeAuthorized8.Value)));
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numLicenseTypeAuthorized9.Value)));
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numLicenseTypeAuthorized10.Value)));
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numLicenseTypeAuthorized11.Value)));
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numLicenseTypeAuthorized12.Value)));
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numLicenseTypeAuthorized13.Value)));
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numLicenseTypeAuthorized14.Value)));
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numLicenseTypeAuthorized15.Value)));
                    b.AddRange(System.BitConverter.GetBytes(Convert.ToUInt16(numLicenseTypeAuthorized16.Value)));
                    buffer = b.ToArray();
                    ClsEEP2WriteStruct eep2id = new ClsEEP2WriteStruct(0x8108, (ushort)buffer.Length, buffer);
                    comList.Add(eep2id);
                }
                if (IdDictionary.ContainsKey((ushort)0x810B))
                {
                    List<byte> b = new List<byte>();
                    // The 0x810B block is a single byte.
                    b.Add(Convert.ToByte(numWaitAuthorizeAlarmTime.Value));
                    buffer = b.ToArray();
                    ClsEEP2WriteStruct eep2id = new ClsEEP2WriteStruct(0x810B, (ushort)buffer.Length, buffer);
                    comList.Add(eep2id);
                }
                Program.g_ClsGPSLogCOM.addCommandListToBuffer(comList, EnumReadWrite.Write, maxBufferSize);
            }

            if (sendnow && Program.g_ClsGPSLogCOM != null) Program.g_ClsGPSLogCOM.sendCommandInBuffer();

        }
        #region 短信控制 DIESEL ORD THEFT MONITOR公用写入方法

        /// <summary>
        /// The password must be non-blank, accepted by int.TryParse and exactly four characters
        /// after trimming. "0123" passes, while "123" fails the length check. Only then, and only
        /// when no read is running, are the SMS settings written and sent.
        /// </summary>
        private void btnWriteMonitor_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSMSPassword.Text.Trim()))
            {
                MessageBox.Show(GPSLog.Resources.Message.PasswordMustNotNull, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int pwd = 0;
                if (!int.TryParse(txtSMSPassword.Text.Trim(), out pwd) || txtSMSPassword.Text.Trim().Length != 4) //否则;
                {
                    MessageBox.Show(GPSLog.Resources.Message.PasswordMustBe4Digital, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (!_readingdata)
                {
                    sendWriteSMSSettings(true);
                }
            }
        }
        #endregion

        #region 保养闹钟等write
        private void btnWriteFAS_LTA_IAS_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteFAS_LTA_IAS(true);
            }
        }

        #endregion

        #region ss Sync
        /// <summary>
        /// Drops any queued, unsent commands and re-reads all settings from the device.
        /// </summary>
        private void btnSyncParam_Click(object sender, EventArgs e)
        {
            // Clicks within 4 seconds of the last accepted one are ignored. The timestamp is
            // updated before the other checks, so a click refused for another reason still starts
            // a new 4-second window.
            TimeSpan ts = System.DateTime.Now.Subtract(currentTime);
            if (ts.TotalSeconds < 4)
            {
                return;
            }
            currentTime = System.DateTime.Now;
            isSysByUser = true;
            if (!_readingdata)//如果当前正在读取数据，则不能操作
            {
                if (Program.g_ClsGPSLogCOM != null)
                {
                    if (Program.g_ClsGPSLogCOM.DeviceConnected)
                    {
                        for (int i = 1; 152 >= i; i++)
                        {
                            Control c = new Control();
                            FindControl(pnlTPMS, "txtT_" + i.ToString(), ref c);
                            if (c != null)
                            {
                                c.Text = "";
                            }
                        }
                        // Queued writes that were not sent are discarded here, before the read is
                        // started.
                        Program.g_ClsGPSLogCOM.clearCommandList();

                        Program.readAllSettings();
                    }
                    else
                        Program.MessageBoxShow(GPSLog.Resources.Message.NoFindDevice, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    Program.MessageBoxShow(GPSLog.Resources.Message.NoFindDevice, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion


    }
}

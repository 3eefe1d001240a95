/*
 * Collects the GPRS settings entered on this form and writes them to the connected device through
 * the shared Program.g_ClsGPSLogCOM object. When Program.g_deviceEEPtype is EEP2ID, each setting
 * whose id is a key of IdDictionary becomes a ClsEEP2WriteStruct in one list, and that list is
 * queued with addCommandListToBuffer. For other EEP types, each setting goes through its own
 * checkAndSendCommand call with a fixed group number and address, and some of them only for the
 * listed device types. Either path can end with sendCommandInBuffer, so a caller can queue several
 * sections first and send them once. The write button runs the IP/domain and port checks before it
 * calls the writer, and the event handlers keep the time-zone and engine-off inputs enabled only
 * when they apply.
 */
using GPSLog.SerialPort;
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Message = GPSLog.Resources.Message;
using AlarmResource = GPSLog.Resources.AlarmResource;
using Common = GPSLog.Resources.Common;
using System.Net.Mime;

namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// 发送login参数指令
        /// </summary>
        /// <param name="sendnow"></param>
        public void sendWriteIP(bool sendnow)
        {
            // Does nothing at all, not even a send, when the device has no id 10247 in
            // IdDictionary.
            if (IdDictionary.ContainsKey((ushort)10247))
            {
                byte[] data;
                ArrayList commandlist = new ArrayList();
                if ((this.cmbIPDomain != null))
                {
                    ClsEEP2WriteStruct eepitem;
                    string str = cmbIPDomain.Text;
                    // IndexOf returns -1 when there is no colon, so Substring(0) keeps the whole
                    // text. With "label:host", index is 5 and only "host" is written.
                    int index = str.IndexOf(":");
                    // Text of length 0 or 1 skips the cut and is written as it stands.
                    if (str.Length > 1)
                    {
                        str = str.Substring(index + 1);
                    }
                    data = System.Text.Encoding.ASCII.GetBytes(str);
                    // The length argument is always 32, whatever the byte count of the encoded
                    // text.
                    eepitem = new ClsEEP2WriteStruct(10247, 32, data);
                    commandlist.Add(eepitem);
                    // The list holds only this one item. It is queued here with the form-wide
                    // maxBufferSize limit.
                    Program.g_ClsGPSLogCOM.addCommandListToBuffer(commandlist, EnumReadWrite.Write, FrmCommon.maxBufferSize);
                }

                // With sendnow false, the item stays in the buffer until a later
                // sendCommandInBuffer call.
                if (sendnow) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
            }
        }

        /// <summary>
        /// 发送GPRS参数指令
        /// </summary>
        /// <param name="sendnow"></param>
        public void sendWriteGPRSSettings(bool sendnow)
        {
            // Stays 0 when none of the three radio buttons is checked, which gives the same code
            // as radClose.
            byte bCommType = 0;
            if (radClose.Checked)
            {
                bCommType = 0;
            }
            else if (radTCP.Checked)
            {
                bCommType = 1;
            }
            else if (radUDP.Checked)
            {
                bCommType = 2;
            }
            // 卡1的通讯类型
            int groupno = 0;
            int address = 10240;
            // The card-1 communication type is written on every path and before any list is
            // queued. It is not part of the EEP2ID list built below.
            checkAndSendCommand((uint)groupno, (uint)address, new byte[] { bCommType }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);


            // Only the EEP2ID branch checks IdDictionary before it writes a setting. The else
            // branch picks its writes by device type and by null checks on the controls.
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                byte[] data;
                ArrayList commandlist = new ArrayList();
                if (IdDictionary.ContainsKey((ushort)10244))
                {
                    // Convert.ToUInt16 rounds the decimal value and throws if it is negative or
                    // above 65535. BitConverter then gives two bytes in machine byte order, so 60
                    // becomes {0x3C, 0x00} on a little-endian machine.
                    data = System.BitConverter.GetBytes(Convert.ToUInt16(numGPRSInterval.Value));
                    ClsEEP2WriteStruct eepitem = new ClsEEP2WriteStruct(10244, (ushort)data.Length, data);
                    commandlist.Add(eepitem);
                }

                if (IdDictionary.ContainsKey((ushort)10245))
                {
                    if ((this.numEngineOffInterval != null))
                    {
                        data = System.BitConverter.GetBytes(Convert.ToUInt16(numEngineOffInterval.Value));
                        ClsEEP2WriteStruct eepitem = new ClsEEP2WriteStruct(10245, (ushort)data.Length, data);
                        commandlist.Add(eepitem);
                    }
                }

                if (IdDictionary.ContainsKey((ushort)10253))
                {
                    //数据记录间隔(漫游状态)
                    data = System.BitConverter.GetBytes(Convert.ToUInt16(this.numGPRSIntervalForRoam.Value));
                    ClsEEP2WriteStruct eepitem = new ClsEEP2WriteStruct(10253, (ushort)data.Length, data);
                    commandlist.Add(eepitem);
                }

                if (IdDictionary.ContainsKey((ushort)10254))
                {
                    if ((this.numEngineOffInterval != null))
                    {
                        //数据记录间隔(漫游状态)(熄火状态)
                        data = System.BitConverter.GetBytes(Convert.ToUInt16(this.numEngineOffIntervalForRoam.Value));
                        ClsEEP2WriteStruct eepitem = new ClsEEP2WriteStruct(10254, (ushort)data.Length, data);
                        commandlist.Add(eepitem);

                    }
                }

                if (IdDictionary.ContainsKey((ushort)10241))
                {
                    try
                    {
                        // A failure in encoding or in building the item shows a message box. The
                        // APN is then left out and the rest of the list is still built.
                        data = System.Text.Encoding.ASCII.GetBytes(txtAPN.Text);
                        ClsEEP2WriteStruct eepitem = new ClsEEP2WriteStruct(10241, 32, data);
                        commandlist.Add(eepitem);
                    }
                    catch
                    {
                        MessageBox.Show("APN Write Error", GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }


                if (IdDictionary.ContainsKey((ushort)10242))
                {
                    data = System.Text.Encoding.ASCII.GetBytes(txtAPNUsername.Text);
                    ClsEEP2WriteStruct eepitem110242 = new ClsEEP2WriteStruct(10242, 32, data);
                    commandlist.Add(eepitem110242);
                }

                if (IdDictionary.ContainsKey((ushort)10243))
                {
                    data = System.Text.Encoding.ASCII.GetBytes(txtAPNPassword.Text);
                    ClsEEP2WriteStruct eepitem10243 = new ClsEEP2WriteStruct(10243, 32, data);
                    commandlist.Add(eepitem10243);
                }

                if (IdDictionary.ContainsKey((ushort)10247))
                {
                    if ((this.cmbIPDomain != null))
                    {
                        string str = cmbIPDomain.Text;
                        int index = str.IndexOf(":");
                        if (str.Length > 1)
                        {
                            str = str.Substring(index + 1);
                        }
                        data = System.Text.Encoding.ASCII.GetBytes(str);
                        ClsEEP2WriteStruct eepitem = new ClsEEP2WriteStruct(10247, 32, data);
                        commandlist.Add(eepitem);

                    }

                }

                if (IdDictionary.ContainsKey((ushort)10248))
                {
                    // The port is written as its ASCII digits with a length argument of 5. For
                    // example, "8080" gives four bytes.
                    data = System.Text.Encoding.ASCII.GetBytes(numPort1.Text);
                    ClsEEP2WriteStruct eepitem = new ClsEEP2WriteStruct(10248, 5, data);
                    commandlist.Add(eepitem);
                }

                if (IdDictionary.ContainsKey((ushort)10249))
                {
                    data = System.Text.Encoding.ASCII.GetBytes(txtIPDomain2.Text);
                    ClsEEP2WriteStruct eepitem = new ClsEEP2WriteStruct(10249, 32, data);
                    commandlist.Add(eepitem);
                }


                // With no protocol selected (SelectedIndex -1), id 10252 is not written.
                if (cmbProtocol.SelectedIndex >= 0)
                {
                    if (IdDictionary.ContainsKey((ushort)10252))
                    {
                        // The item's zero-based index in the list is stored as the byte value.
                        data = new byte[1] { Convert.ToByte(cmbProtocol.SelectedIndex) };
                        ClsEEP2WriteStruct eepitem = new ClsEEP2WriteStruct(10252, 1, data);
                        commandlist.Add(eepitem);

                    }

                }

                if (IdDictionary.ContainsKey((ushort)10250))
                {
                    data = System.Text.Encoding.ASCII.GetBytes(numPort2.Text);
                    ClsEEP2WriteStruct eepitem = new ClsEEP2WriteStruct(10250, 5, data);
                    commandlist.Add(eepitem);
                }

                if (IdDictionary.ContainsKey((ushort)20481))
                {
                    // Forces a selection first, because SelectedItem is null while the index is
                    // -1.
                    if ((cmbGprsMode.SelectedIndex == -1))
                    {
                        cmbGprsMode.SelectedIndex = 0;
                    }

                    // The displayed item text has the AlarmResource.IntervelMode text removed, and
                    // the rest is parsed as a byte. A remainder that is not a number from 0 to 255
                    // throws here.
                    data = new byte[1] { byte.Parse(this.cmbGprsMode.SelectedItem.ToString().Replace(AlarmResource.IntervelMode, "")) };
                    ClsEEP2WriteStruct eepitem = new ClsEEP2WriteStruct(20481, 1, data);
                    commandlist.Add(eepitem);

                }


                //增加MLG平台的
                if (Program.isMLGServer(cmbIPDomain.Text))
                {
                    // For an MLG server a zero is queued for 10251. The time-zone value for 10251
                    // further down is then not added.
                    if (IdDictionary.ContainsKey((ushort)10251))
                    {
                        // GetBytes on the int literal gives four zero bytes, which matches the
                        // length argument of 4.
                        data = System.BitConverter.GetBytes(0);
                        ClsEEP2WriteStruct eepitem = new ClsEEP2WriteStruct(10251, 4, data);
                        commandlist.Add(eepitem);

                    }

                }

                // When id 12344 exists, only the auto-APN flag is written, and the time zone in
                // the else part is skipped. Convert.ToByte gives 1 for checked and 0 for
                // unchecked.
                if (IdDictionary.ContainsKey((ushort)12344))
                {
                    data = new byte[1] { Convert.ToByte(chkAutoApn.Checked) };
                    ClsEEP2WriteStruct eepitem = new ClsEEP2WriteStruct(12344, 1, data);
                    commandlist.Add(eepitem);
                }
                else
                {
                    //GMT时区（新增）
                    if (IdDictionary.ContainsKey((ushort)10251) && !Program.isMLGServer(cmbIPDomain.Text))
                    {
                        // A negative offset is stored in two's complement. For example, -5 gives
                        // FB FF FF FF on a little-endian machine.
                        data = System.BitConverter.GetBytes(Convert.ToInt32(numGPRSTimezone.Value));
                        ClsEEP2WriteStruct eepitem2 = new ClsEEP2WriteStruct(10251, 4, data);
                        commandlist.Add(eepitem2);

                    }

                }

                if (IdDictionary.ContainsKey((ushort)12372))
                {
                    int index = this.cmbGPRSConnectMode.SelectedIndex;
                    // A missing selection (-1) is written as 0, the first mode.
                    data = new byte[1] { Convert.ToByte(index == -1 ? 0 : index) };

                    ClsEEP2WriteStruct eepitem2 = new ClsEEP2WriteStruct(12372, 1, data);
                    commandlist.Add(eepitem2);
                }


                if (IdDictionary.ContainsKey((ushort)11009))
                {
                    if (txtServerIP2 != null)
                    {
                        string str = txtServerIP2.Text;
                        // Uses the same "label:server" cut as the primary server above.
                        int index = str.IndexOf(":");
                        if (str.Length > 1)
                        {
                            str = str.Substring(index + 1);
                        }
                        data = System.Text.Encoding.ASCII.GetBytes(str);
                        ClsEEP2WriteStruct eepitem = new ClsEEP2WriteStruct(11009, 32, data);
                        commandlist.Add(eepitem);

                    }

                }

                if (IdDictionary.ContainsKey((ushort)11010))
                {
                    data = System.Text.Encoding.ASCII.GetBytes(txtServerPort2.Text);
                    ClsEEP2WriteStruct eepitem = new ClsEEP2WriteStruct(11010, 5, data);
                    commandlist.Add(eepitem);

                }

                // The card-2 type is written right away through checkAndSendCommand, not added to
                // the list, so it is issued before the list is queued at the end.
                if (IdDictionary.ContainsKey((ushort)11008))
                {
                    // Stays 0 when no card-2 radio button is checked.
                    byte bCommType2 = 0;
                    if (rdoClose2.Checked)
                    {
                        bCommType2 = 0;

                    }
                    else if (rdoTCP2.Checked)
                    {
                        bCommType2 = 1;

                    }
                    else if (rdoUDP2.Checked)
                    {
                        bCommType2 = 2;

                    }

                    // 卡2的通讯类型
                    int groupno2 = 0;
                    int address2 = 11008;
                    checkAndSendCommand((uint)groupno2, (uint)address2, new byte[] { bCommType2 }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                }


                if (IdDictionary.ContainsKey((ushort)11024))
                {
                    // Convert.ToInt16 takes a signed 16-bit value, so the value must lie from
                    // -32768 to 32767 or the call throws.
                    data = System.BitConverter.GetBytes(Convert.ToInt16(numGprsPackComp.Value));
                    ClsEEP2WriteStruct eepitem = new ClsEEP2WriteStruct(11024, 2, data);
                    commandlist.Add(eepitem);

                }

                if (IdDictionary.ContainsKey((ushort)12375))
                {
                    // This setting uses group 0xffff instead of the group 0 used by the other
                    // direct writes in this branch.
                    int lengroupno = 0xffff;
                    int lenaddress = 12375;
                    checkAndSendCommand((uint)lengroupno, (uint)lenaddress, new byte[] { Convert.ToByte(this.numGPRSIntervalUnit.Value) }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                // The whole list is queued in one call, in the order the items were added above.
                // If no id matched, the list is empty.
                Program.g_ClsGPSLogCOM.addCommandListToBuffer(commandlist, EnumReadWrite.Write, maxBufferSize);

            }
            else
            {
                //数据记录间隔
                byte[] data = System.BitConverter.GetBytes(Convert.ToUInt16(numGPRSInterval.Value));
                // Addresses are fixed for this layout. The first argument is the group number, for
                // example 3 for the record interval.
                checkAndSendCommand(3u, 10244u, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                if ((Program.g_devicetype == BelvaTor.MVT100) || (Program.g_devicetype == BelvaTor.T1)
                    || (Program.g_devicetype == BelvaTor.T3) || (Program.g_devicetype == BelvaTor.T1RFID)
                    || Program.g_devicetype == BelvaTor.T3S || Program.g_devicetype == BelvaTor.T3B
                    || Program.g_devicetype == BelvaTor.T333 || Program.g_devicetype == BelvaTor.T330G
                    || Program.g_devicetype == BelvaTor.T1A || Program.g_devicetype == BelvaTor.T1B
                    || Program.g_devicetype == BelvaTor.MVT600 || Program.g_devicetype == BelvaTor.MVT600A
                    || Program.g_devicetype == BelvaTor.MVT600A1 || Program.g_devicetype == BelvaTor.MVT600A2
                    || Program.g_devicetype == BelvaTor.T1YUENAN || Program.g_devicetype == BelvaTor.MVT800Zalrotro
                    || Program.g_devicetype == BelvaTor.T322A || Program.g_devicetype == BelvaTor.T322X
                    || Program.g_devicetype == BelvaTor.ZD_VT1 || Program.g_devicetype == BelvaTor.T32
                   )
                {
                    //熄火数据记录间隔
                    data = System.BitConverter.GetBytes(Convert.ToUInt16(numEngineOffInterval.Value));
                    // Both the engine-off interval and its enable flag are written only for the
                    // device types listed above.
                    checkAndSendCommand(5u, 10245u, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    //允许熄火记录标志
                    data = new byte[] { Convert.ToByte(!chkEngineOffIntervalDisable.Checked) };
                    checkAndSendCommand(696u, 20481u, data, (ushort)1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                // Only devices in this list get the send mode and the roaming interval.
                if (Program.g_devicetype == BelvaTor.MVT600 || Program.g_devicetype == BelvaTor.MVT600A
                    || Program.g_devicetype == BelvaTor.MT90CH || Program.g_devicetype == BelvaTor.MT90EN
                    || Program.g_devicetype == BelvaTor.MT90A_CH || Program.g_devicetype == BelvaTor.MT90A_CH
                    || Program.g_devicetype == BelvaTor.MT90S_CH || Program.g_devicetype == BelvaTor.MT90S_CH
                    || Program.g_devicetype == BelvaTor.T1 || Program.g_devicetype == BelvaTor.T3S
                    || Program.g_devicetype == BelvaTor.T3B || Program.g_devicetype == BelvaTor.T333
                    || Program.g_devicetype == BelvaTor.T330G || Program.g_devicetype == BelvaTor.T1A
                    || Program.g_devicetype == BelvaTor.T1B || Program.g_devicetype == BelvaTor.T1RFID
                    || Program.g_devicetype == BelvaTor.MT90G || Program.g_devicetype == BelvaTor.P99G
                    || Program.g_devicetype == BelvaTor.T32)
                {
                    //GRPS发送模式

                    int mode = cmbGprsMode.SelectedIndex;
                    // With no mode selected (-1), mode 0 is sent.
                    if (mode == -1) mode = 0;
                    if (Program.g_devicetype == BelvaTor.MT90CH
                        || Program.g_devicetype == BelvaTor.MT90EN
                        || Program.g_devicetype == BelvaTor.MT90A_CH
                        || Program.g_devicetype == BelvaTor.MT90A_CH
                        || Program.g_devicetype == BelvaTor.MT90S_CH
                        || Program.g_devicetype == BelvaTor.MT90S_CH
                        || Program.g_devicetype == BelvaTor.MT90G
                        || Program.g_devicetype == BelvaTor.P99G
                        )//如果MT90只有定距或关闭
                    {
                        // For these types, index 0 stays 0 and every higher index becomes 2. For
                        // example, a selected index of 1 is sent as 2.
                        if (mode > 0) mode = 2;
                    }
                    data = new byte[1] { (byte)mode };
                    // Each value from here on goes to 10244 or 10245 with its own group number
                    // (696, 704 or 706), so one address takes several settings.
                    checkAndSendCommand(696u, 10244u, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);


                    //漫游状态数据记录间隔
                    data = System.BitConverter.GetBytes(Convert.ToUInt16(numGPRSIntervalForRoam.Value));
                    checkAndSendCommand(704u, 10244u, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                    if (Program.g_devicetype == BelvaTor.MVT600 || Program.g_devicetype == BelvaTor.MVT600A
                        || Program.g_devicetype == BelvaTor.T1 || Program.g_devicetype == BelvaTor.T3S
                        || Program.g_devicetype == BelvaTor.T3B || Program.g_devicetype == BelvaTor.T333
                        || Program.g_devicetype == BelvaTor.T330G || Program.g_devicetype == BelvaTor.T1A
                        || Program.g_devicetype == BelvaTor.T1B || Program.g_devicetype == BelvaTor.T1RFID
                        || Program.g_devicetype == BelvaTor.T32
                    )
                    {
                        //漫游状态数据记录间隔(熄火状态)
                        data = System.BitConverter.GetBytes(Convert.ToUInt16(numEngineOffIntervalForRoam.Value));
                        checkAndSendCommand(706u, 10245u, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                }

                // In this branch, each text setting is written when its control exists, and
                // IdDictionary is not checked.
                if ((txtAPN != null))
                {
                    //apn name
                    data = System.Text.Encoding.ASCII.GetBytes(txtAPN.Text);
                    {
                        // Passes a length of 32 whatever the encoded APN length is, the same as
                        // the EEP2ID path.
                        checkAndSendCommand(7u, 10241u, data, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                }

                if ((txtAPNUsername != null))
                {
                    //SIM 卡1 APN 用户名
                    data = System.Text.Encoding.ASCII.GetBytes(txtAPNUsername.Text);
                    {
                        checkAndSendCommand(39u, 10242u, data, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                }


                if ((txtAPNPassword != null))
                {
                    //SIM 卡1 APN 密码
                    data = System.Text.Encoding.ASCII.GetBytes(txtAPNPassword.Text);
                    {
                        checkAndSendCommand(71u, 10243u, data, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                }


                if ((this.cmbIPDomain != null))
                {
                    // Same "label:server" cut as in sendWriteIP, so a combo entry such as
                    // "label:host" sends only "host".
                    string str = cmbIPDomain.Text;
                    int index = str.IndexOf(":");
                    if (str.Length > 1)
                    {
                        str = str.Substring(index + 1);
                    }
                    data = System.Text.Encoding.ASCII.GetBytes(str);
                    {
                        checkAndSendCommand(135u, 10247u, data, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                }

                if ((this.numPort1 != null))
                {
                    data = System.Text.Encoding.ASCII.GetBytes(numPort1.Text);
                    {
                        checkAndSendCommand(167u, 10248u, data, 5, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                }

                if ((this.txtIPDomain2 != null))
                {
                    data = System.Text.Encoding.ASCII.GetBytes(txtIPDomain2.Text);
                    {
                        checkAndSendCommand(172u, 10249u, data, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                }

                if ((this.numPort2 != null))
                {
                    data = System.Text.Encoding.ASCII.GetBytes(numPort2.Text);
                    {
                        checkAndSendCommand(204u, 10250u, data, 5, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                }

                // Program.isMLGServer reads the full combo text, label included. The time-zone
                // control value is then left out, and zero goes to the same group and address.
                if (Program.isMLGServer(cmbIPDomain.Text))
                {
                    data = System.BitConverter.GetBytes(0);
                    checkAndSendCommand(681u, 10251u, data, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
                else
                {
                    //GMT时区
                    data = System.BitConverter.GetBytes(Convert.ToInt32(numGPRSTimezone.Value));
                    {
                        checkAndSendCommand(681u, 10251u, data, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                }

                if ((this.cmbProtocol != null))
                {
                    // The protocol is never written for the T322 type, or when nothing is
                    // selected.
                    if (Program.g_devicetype != BelvaTor.T322 && cmbProtocol.SelectedIndex >= 0)
                    {
                        // The index is turned into a string and parsed back, which gives the same
                        // byte value as the index.
                        data = new byte[1] { Convert.ToByte(cmbProtocol.SelectedIndex.ToString()) };
                        {
                            checkAndSendCommand(685u, 10252u, data, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                        }
                    }
                }

            }


            // Sends everything queued above in one call. That includes the direct writes and the
            // EEP2ID list, and it happens only when the shared port object exists.
            if (sendnow && Program.g_ClsGPSLogCOM != null) Program.g_ClsGPSLogCOM.sendCommandInBuffer();

        }

        #region IMEI

        /// <summary>
        /// 检查Port号是否为数字
        /// </summary>
        /// <returns></returns>
        private bool VildPortNumber()
        {
            // Blank or whitespace-only port fields are accepted, so an empty port does not block
            // the write.
            bool bIsValid = true;
            if (!string.IsNullOrEmpty(numPort1.Text.Trim()))
            {
                // The pattern runs on the untrimmed text, so " 80" fails even though its trimmed
                // form is all digits.
                Match m = Regex.Match(numPort1.Text, "^[0-9]+$");
                if (!m.Success)
                {
                    bIsValid = false;
                }
            }

            if (!string.IsNullOrEmpty(numPort2.Text.Trim()))
            {
                Match m = Regex.Match(numPort2.Text, "^[0-9]+$");
                if (!m.Success)
                {
                    bIsValid = false;
                }
            }

            // Both ports are checked first, so one message box is shown even when both are wrong.
            if (!bIsValid)
            {
                MessageBox.Show(Message.PortNumberError, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return bIsValid;

        }
        /// <summary>
        /// 检查输入的IMEI号是否完全为数字
        /// </summary>
        /// <param name="imei"></param>
        /// <returns></returns>
        private bool VildIMEINumber(string imei)
        {
            bool bIsValid = true;
            // When id 33031 is present, every input passes, including an empty one, and no message
            // is shown.
            if (IdDictionary.ContainsKey((ushort)33031))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(imei))
            {
                Match m = Regex.Match(imei, "^[0-9]+$");

                if (!m.Success)
                {
                    bIsValid = false;
                }
            }
            else
            {
                // Null or empty input fails when id 33031 is absent.
                bIsValid = false;
            }

            if (!bIsValid)
            {
                MessageBox.Show(Message.IMEINumberError, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return bIsValid;
        }
        #endregion

        #region Event

        private void btnWriteGPRSBasic_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while _readingdata is set, so a write cannot start during a read.
            if (!this._readingdata)
            {
                // IP/domain validation runs first. The port check runs only if it passes, and the
                // port check shows its own message on failure.
                if (ValidateIPDomain())
                {
                    if (VildPortNumber())
                        sendWriteGPRSSettings(true);
                }
                else
                    Program.MessageBoxShow(Message.IPDomainWrong, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
        }

        #endregion


        /// <summary>
        /// The server list of cmbIPDomain, "label:server" as Program.isMLGServer reads it. The
        /// reads select index 0 before they show the device's server, so the list is never empty.
        /// </summary>
        private void LoadServerCombox()
        {
            // Clearing first means repeated calls leave exactly one entry instead of adding a copy
            // each time.
            cmbIPDomain.Items.Clear();
            // The text before the colon is the label. The write methods cut it off before they
            // encode the server.
            cmbIPDomain.Items.Add("MLG:203.0.113.7");
        }

        /// <summary>
        /// The GPRS time zone is locked for the vendor's own server, as the reads lock it.
        /// </summary>
        private void cmbIPDomain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks for the server text anywhere in the combo text, so the label part does not
            // matter.
            numGPRSTimezone.Enabled = !cmbIPDomain.Text.Contains("203.0.113.7");
        }

        private void cmbIPDomain_TextChanged(object sender, EventArgs e)
        {
            // Uses the same rule as SelectedIndexChanged, so typed text and a picked entry lock
            // the time zone the same way.
            numGPRSTimezone.Enabled = !cmbIPDomain.Text.Contains("203.0.113.7");
        }

        private void cmbGprsMode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void chkEngineOffIntervalDisable_CheckedChanged(object sender, EventArgs e)
        {
            // When engine-off records are disabled, the interval input is greyed out. Its value is
            // still written by sendWriteGPRSSettings.
            numEngineOffInterval.Enabled = !chkEngineOffIntervalDisable.Checked;
        }
    }
}

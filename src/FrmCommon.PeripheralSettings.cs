/*
 * Turns the values on the form's settings controls into byte payloads for device settings. It
 * hands them to checkAndSendCommand, or as lists to Program.g_ClsGPSLogCOM.addCommandListToBuffer,
 * and then calls sendCommandInBuffer. Selection and key handlers keep dependent controls in step:
 * a port's device type fills its serial setting list from Port1Set or Port2Set, the chosen input
 * reads and edits bits of InputCfg, and the maintenance boxes derive eight mileages and eight
 * dates. State is shared across handlers: the Port1Set and Port2Set records are edited by
 * SerialPortSetValueChanged and written by btnPerType_Click, and InputCfg.Input_Mode is edited
 * here and written by button1_Click. TPMSCmdList is a stack of addresses that WriteTPMS hands out
 * to tyre boxes and takes back, and LastBackupName is set by a backup and checked before a
 * restore. Two handlers also encrypt or decrypt a settings file beside the program.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

using GPSLog;


using GPSLog.SerialPort;
using GPSLog.Resources;

using MyCryptography;

using Message = GPSLog.Resources.Message;

namespace GPSLog
{
    /// <summary>
    /// 公用窗口
    /// </summary>
    public partial class FrmCommon : Form
    {
        private void cmbPort1Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (cmb.SelectedIndex >= 0)
            {
                // The type's index picks the record at the same position in Port1Set, so the type
                // list and Port1Set must stay in the same order.
                Struct_Usart_Property port_property = Port1Set[cmb.SelectedIndex];
                cmbSerialPort1Set.Items.Clear();
                // Enabled and SerialPortSetInfo are walked with the same index, so
                // SerialPortSetInfo needs at least as many entries as Enabled. Any nonzero flag
                // shows the setting, whether or not it is later locked.
                for (int i = 0; i < port_property.Enabled.Length; ++i)
                {
                    if (port_property.Enabled[i] != 0)
                    {
                        cmbSerialPort1Set.Items.Add(SerialPortSetInfo[i]);
                    }
                }
                if (cmbSerialPort1Set.Items.Count > 0)
                {
                    // Selecting the first setting lets the setting-list handler fill the value
                    // list for it. Clearing the items above has already reset the selection to -1,
                    // so this is a real change.
                    cmbSerialPort1Set.SelectedIndex = 0;
                    lblSerialPort1Set.Visible = true;
                    cmbSerialPort1Set.Visible = true;
                    cmbSerialPort1SetValue.Visible = true;
                }
                else
                {
                    // With no setting left to show, the label, the setting list and the value list
                    // are hidden together.
                    lblSerialPort1Set.Visible = false;
                    cmbSerialPort1Set.Visible = false;
                    cmbSerialPort1SetValue.Visible = false;
                }
            }
        }

        private void cmbPort2Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;

            if (cmb.SelectedIndex >= 0)
            {
                // Same steps as for port 1, against Port2Set and the port 2 controls.
                Struct_Usart_Property port_property = Port2Set[cmb.SelectedIndex];
                cmbSerialPort2Set.Items.Clear();
                for (int i = 0; i < port_property.Enabled.Length; ++i)
                {
                    if (port_property.Enabled[i] != 0)
                    {
                        cmbSerialPort2Set.Items.Add(SerialPortSetInfo[i]);
                    }
                }
                if (cmbSerialPort2Set.Items.Count > 0)
                {
                    cmbSerialPort2Set.SelectedIndex = 0;
                    lblSerialPort2Set.Visible = true;
                    cmbSerialPort2Set.Visible = true;
                    cmbSerialPort2SetValue.Visible = true;
                }
                else
                {
                    lblSerialPort2Set.Visible = false;
                    cmbSerialPort2Set.Visible = false;
                    cmbSerialPort2SetValue.Visible = false;
                }
            }
        }

        private void cmbInputSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbInputSelect.SelectedIndex >= 0)
            {
                int port;
                // Removing the WinFormResource.Port text must leave only a number: "3" gives port
                // 3, and anything else throws FormatException.
                port = int.Parse(cmbInputSelect.Text.Replace(WinFormResource.Port, ""));
                // Bit (port - 1) of Input_Mode is the trigger mode. For port 3 with Input_Mode
                // 0x0004, bit 2 is 1, so index 1 is selected. The trigger-mode handler then writes
                // that same bit back, which leaves it unchanged.
                cmbInputTriggerMode.SelectedIndex = ((InputCfg.Input_Mode >> (port - 1)) & 0x1);
                // The mode can be changed only when the port's bit is set in both ROM_Option and
                // PC_Option.
                cmbInputTriggerMode.Enabled = (((InputCfg.ROM_Option >> (port - 1)) & 0x1) == 0x1) && (((InputCfg.PC_Option >> (port - 1)) & 0x1) == 0x1);
            }
        }

        private void cmbInputTriggerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbInputTriggerMode.SelectedIndex >= 0)
            {
                int port = int.Parse(cmbInputSelect.Text.Replace(WinFormResource.Port, ""));
                if (cmbInputTriggerMode.SelectedIndex == 0)
                {
                    // Index 0 clears the port's bit. For port 2, 0xFF - 2 = 0xFD masks off bit 1
                    // and keeps the other low bits.
                    InputCfg.Input_Mode = Convert.ToInt16(InputCfg.Input_Mode & (0xFF - (1 << (port - 1))));
                }
                else
                {
                    // Any other index sets the bit; port 1 ORs in 0x01.
                    InputCfg.Input_Mode = Convert.ToInt16(InputCfg.Input_Mode | (1 << (port - 1)));
                }
            }
        }

        private void cmbOilMassSensor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 turns both oil limits off; every other sensor type enables them.
            if (cmbOilMassSensor.SelectedIndex == 0)
            {
                numFullOilValue.Enabled = false;
                numLowOilValue.Enabled = false;
            }
            else
            {
                numFullOilValue.Enabled = true;
                numLowOilValue.Enabled = true;
            }
        }

        private void btnParaTab_Click(object sender, EventArgs e)
        {
            if (cmbParTable.SelectedIndex >= 0)
            {
                // Answering No leaves the current table as it is and reads nothing.
                if (MessageBox.Show(Message.TableChange, Common.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                // The table number is stored on ClsGPSLogCOM before the parameter sync is started.
                ClsGPSLogCOM.ReadTableNo = Convert.ToInt16(cmbParTable.SelectedIndex);
                btnSyncParam_Click(btnSyncParam, e);
            }
        }

        private void btnPerType_Click(object sender, EventArgs e)
        {
            List<byte> ListBytes = new List<byte>();
            byte[] write_data;
            // The payload starts with one byte converted from grpPeriSet.Tag, so that Tag must
            // hold a number from 0 to 255.
            ListBytes.Add(Convert.ToByte(grpPeriSet.Tag));

            //Port1
            if (cmbPort1Type.SelectedIndex >= 0)
            {
                // The port's Int32 Tag goes in BitConverter's machine byte order, followed by one
                // device code byte.
                ListBytes.AddRange(BitConverter.GetBytes(Convert.ToInt32(cmbPort1Type.Tag)));

                // The shown type name picks the code, from 0 to 8. A name matching no branch adds
                // no code byte, and the record bytes then follow straight after the Tag.
                if (cmbPort1Type.Text == WinFormResource.A83_RS232)
                {
                    ListBytes.Add((byte)0);
                }
                else if (cmbPort1Type.Text == WinFormResource.HANDSET)
                {
                    ListBytes.Add((byte)1);
                }
                else if (cmbPort1Type.Text == WinFormResource.LEDSCREEN)
                {
                    ListBytes.Add((byte)2);
                }
                else if (cmbPort1Type.Text == WinFormResource.A21)
                {
                    ListBytes.Add((byte)3);
                }
                else if (cmbPort1Type.Text == WinFormResource.RFID)
                {
                    ListBytes.Add((byte)4);
                }
                else if (cmbPort1Type.Text == WinFormResource.GARMIN)
                {
                    ListBytes.Add((byte)5);
                }
                else if (cmbPort1Type.Text == WinFormResource.LLS)
                {
                    ListBytes.Add((byte)6);
                }
                else if (cmbPort1Type.Text == WinFormResource.Reserve)
                {
                    ListBytes.Add((byte)7);
                }
                else if (cmbPort1Type.Text == WinFormResource.Ultrasonic)
                {
                    ListBytes.Add((byte)8);
                }

                // Every record in Port1Set is appended in list order, not only the selected
                // type's. Each adds the ROM and PC property bytes, the baud rate, and then the
                // stop, parity, data-bit and flow bytes.
                foreach (Struct_Usart_Property item in Port1Set)
                {
                    Struct_Usart_Property Usart_Property = item;
                    ListBytes.Add(Usart_Property.ROM_Usart_Property);
                    ListBytes.Add(Usart_Property.PC_Usart_Property);
                    ListBytes.AddRange(BitConverter.GetBytes(Usart_Property.Baud));
                    ListBytes.Add(Usart_Property.StopBit);
                    ListBytes.Add(Usart_Property.Parity);
                    ListBytes.Add(Usart_Property.ByteSize);
                    ListBytes.Add(Usart_Property.FlowControl);
                }
            }

            //Port2
            if (cmbPort2Type.SelectedIndex >= 0)
            {
                // Port 2's block follows port 1's in the same layout. A port with no type selected
                // adds no block at all.
                ListBytes.AddRange(BitConverter.GetBytes(Convert.ToInt32(cmbPort2Type.Tag)));

                if (cmbPort2Type.Text == WinFormResource.A83_RS232)
                {
                    ListBytes.Add((byte)0);
                }
                else if (cmbPort2Type.Text == WinFormResource.HANDSET)
                {
                    ListBytes.Add((byte)1);
                }
                else if (cmbPort2Type.Text == WinFormResource.LEDSCREEN)
                {
                    ListBytes.Add((byte)2);
                }
                else if (cmbPort2Type.Text == WinFormResource.A21)
                {
                    ListBytes.Add((byte)3);
                }
                else if (cmbPort2Type.Text == WinFormResource.RFID)
                {
                    ListBytes.Add((byte)4);
                }
                else if (cmbPort2Type.Text == WinFormResource.GARMIN)
                {
                    ListBytes.Add((byte)5);
                }
                else if (cmbPort2Type.Text == WinFormResource.LLS)
                {
                    ListBytes.Add((byte)6);
                }
                else if (cmbPort2Type.Text == WinFormResource.Ultrasonic)
                {
                    ListBytes.Add((byte)8);
                }

                foreach (Struct_Usart_Property item in Port2Set)
                {
                    Struct_Usart_Property Usart_Property = item;
                    ListBytes.Add(Usart_Property.ROM_Usart_Property);
                    ListBytes.Add(Usart_Property.PC_Usart_Property);
                    ListBytes.AddRange(BitConverter.GetBytes(Usart_Property.Baud));
                    ListBytes.Add(Usart_Property.StopBit);
                    ListBytes.Add(Usart_Property.Parity);
                    ListBytes.Add(Usart_Property.ByteSize);
                    ListBytes.Add(Usart_Property.FlowControl);
                }
            }
            write_data = ListBytes.ToArray();
            // The register id fills both id arguments; the payload length is passed as a ushort.
            checkAndSendCommand((uint)IOSet.ROM_PERIPHERAL_TYPE, (uint)IOSet.ROM_PERIPHERAL_TYPE, write_data, (ushort)write_data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        private void btnOilType_Click(object sender, EventArgs e)
        {
            if (cmbOilMassSensor.SelectedIndex >= 0)
            {
                byte[] write_data;
                List<byte> ListBytes = new List<byte>();
                // Five bytes: the sensor index, then the full and low values as Int16, with
                // decimals rounded by Convert. Sensor 2 with full 500 and low 50 gives 02 F4 01 32
                // 00 on a little-endian machine.
                ListBytes.Add(Convert.ToByte(cmbOilMassSensor.SelectedIndex));
                ListBytes.AddRange(BitConverter.GetBytes(Convert.ToInt16(numFullOilValue.Value)));
                ListBytes.AddRange(BitConverter.GetBytes(Convert.ToInt16(numLowOilValue.Value)));
                write_data = ListBytes.ToArray();
                checkAndSendCommand((uint)IOSet.ROM_OIL_MASS_SENSOR, (uint)IOSet.ROM_OIL_MASS_SENSOR, write_data, (ushort)write_data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();
            }
        }

        private void btnGpsFilter_Click(object sender, EventArgs e)
        {
            // If the device did not list RTC_GPS_FILTER, the list stays empty but is still passed
            // on and the send is still called.
            ArrayList listNode = new ArrayList();
            if (IdDictionary.ContainsKey((ushort)IOSet.RTC_GPS_FILTER))
            {
                List<byte> ListBytes = new List<byte>();
                ClsEEP2WriteStruct EEP2WriteStruct;

                // Eight bytes: the on flag, minimum and maximum speed as Int16, the count byte,
                // then the precision times ten as Int16, so 2.5 is sent as 25.
                ListBytes.Add(chkGPSFilterOp.Checked ? (byte)1 : (byte)0);
                ListBytes.AddRange(BitConverter.GetBytes(Convert.ToInt16(numGPSFilterSpeed.Value)));
                ListBytes.AddRange(BitConverter.GetBytes(Convert.ToInt16(numGPSFilterSpeedMax.Value)));
                ListBytes.Add(Convert.ToByte(numGPSFilterNum.Value));
                ListBytes.AddRange(BitConverter.GetBytes(Convert.ToInt16(numGPSFilterPrecision.Value * 10)));

                byte[] buffer = ListBytes.ToArray();
                // The struct carries the id, the payload length and the payload itself.
                EEP2WriteStruct = new ClsEEP2WriteStruct((ushort)IOSet.RTC_GPS_FILTER, Convert.ToUInt16(buffer.Length), buffer);
                listNode.Add(EEP2WriteStruct);
            }
            Program.g_ClsGPSLogCOM.addCommandListToBuffer(listNode, EnumReadWrite.Write, maxBufferSize);
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        private void btnParaTableEn_Click(object sender, EventArgs e)
        {
            if (cmbParTable.SelectedIndex < 0)
            {
                return;
            }
            byte[] write_data;
            byte writeData;

            // The enable flag sits in bit 4 and the table number from Tag in the low bits. Enabled
            // with Tag 2 gives 16 + 2 = 0x12.
            writeData = Convert.ToByte(((chkParTableEn.Checked ? 1 : 0) << 4) + Convert.ToByte(cmbParTable.Tag));

            // The first byte is the number of tables minus one: a list of 4 tables sends 3.
            byte readLenth = Convert.ToByte(cmbParTable.Items.Count - 1);
            List<byte> ListBytes = new List<byte>();
            ListBytes.AddRange(new byte[] { readLenth, writeData });
            write_data = ListBytes.ToArray();
            checkAndSendCommand((uint)IOSet.ROM_TABLE_NUM, (uint)IOSet.ROM_TABLE_NUM, write_data, (ushort)write_data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        private void cmbParTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbParTable.SelectedIndex >= 0)
            {
                // The first selection, made while the form fills, only records m_OldTable and
                // clears isFirstIn, with no prompt and no read.
                if (isFirstIn == false)
                {
                    // This flag is set just before the selection is reverted, so the one change
                    // event the revert raises is swallowed here.
                    if (m_bIgnoreSelectedIndexChanged)
                    {
                        m_bIgnoreSelectedIndexChanged = false;
                        return;
                    }

                    string strMessage;
                    // Table 0 and the other tables use different confirmation texts.
                    if (cmbParTable.SelectedIndex != 0)
                    {
                        strMessage = Message.TableChange2;
                    }
                    else
                    {
                        strMessage = Message.TableChange;
                    }

                    if (MessageBox.Show(strMessage, Common.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        m_bIgnoreSelectedIndexChanged = true;
                        // Assigning SelectedIndex runs this handler again, which is why the flag
                        // must be set on the line before.
                        cmbParTable.SelectedIndex = m_OldTable;
                        return;
                    }
                    // On Yes the new table becomes the one to revert to next time. Then
                    // UpdateTableNo is cleared and ReadTableNo is set before the sync starts.
                    m_OldTable = cmbParTable.SelectedIndex;
                    ClsGPSLogCOM.UpdateTableNo = false;
                    ClsGPSLogCOM.ReadTableNo = Convert.ToInt16(cmbParTable.SelectedIndex);
                    btnSyncParam_Click(btnSyncParam, e);
                }
                else
                {
                    m_OldTable = cmbParTable.SelectedIndex;
                    isFirstIn = false;
                }
            }
        }

        private void btnWriteOilSet_Click(object sender, EventArgs e)
        {
            if (cmbUseModel.SelectedIndex < 0)
            {
                return;
            }
            byte[] write_data;
            List<byte> ListBytes = new List<byte>();
            // The BUF_CALIBRATION payload is 25 bytes. In order: a leading 1, the model Tag as
            // UInt16, and the model text's first character converted as a number ("3" gives 3; a
            // non-digit throws).
            ListBytes.Add(1);
            ListBytes.AddRange(BitConverter.GetBytes(Convert.ToUInt16(cmbUseModel.Tag)));
            ListBytes.Add(Convert.ToByte(cmbUseModel.Text.Substring(0, 1)));
            // Then come the add- and steal-oil Tags, the filter level, two zero bytes, and the
            // full, empty, high and low values, each as UInt16 where so written.
            ListBytes.AddRange(BitConverter.GetBytes(Convert.ToUInt16(grpAddOil.Tag)));
            ListBytes.AddRange(BitConverter.GetBytes(Convert.ToUInt16(grpStealOil.Tag)));
            ListBytes.Add(Convert.ToByte(cmbOilFiltersLevel.SelectedIndex));
            ListBytes.AddRange(new byte[2]);
            ListBytes.AddRange(BitConverter.GetBytes(Convert.ToUInt16(numFullOil.Value)));
            ListBytes.AddRange(BitConverter.GetBytes(Convert.ToUInt16(numEmptyOil.Value)));
            ListBytes.AddRange(BitConverter.GetBytes(Convert.ToUInt16(numHighOil.Value)));
            ListBytes.AddRange(BitConverter.GetBytes(Convert.ToUInt16(numLowOil.Value)));
            // Each change group is a one-byte range followed by a UInt16 value.
            ListBytes.Add(Convert.ToByte(numAddOilChgRange.Value));
            ListBytes.AddRange(BitConverter.GetBytes(Convert.ToUInt16(numAddOilChgValue.Value)));
            ListBytes.Add(Convert.ToByte(numStealOilChgRange.Value));
            ListBytes.AddRange(BitConverter.GetBytes(Convert.ToUInt16(numStealOilChgValue.Value)));

            write_data = ListBytes.ToArray();

            // Buffer writes pass 0xFFFF as the first id and the buffer id as the second.
            checkAndSendCommand(0xFFFF, (uint)IOSet.BUF_CALIBRATION, write_data, (ushort)write_data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        private void btnAccDecAlarm_Click(object sender, EventArgs e)
        {
            List<byte> ListBytes = new List<byte>();
            byte[] write_data;

            // With no Tag, nothing is sent.
            if (grpAccDecAlarm.Tag == null)
            {
                return;
            }
            // Tag "1" adds a single 1. Tag "2" adds a 2 and two bytes parsed from the Tags of
            // lblAccArmVal and numAccArmVal. Any other Tag adds no leading byte.
            if (grpAccDecAlarm.Tag.ToString() == "1")
            {
                ListBytes.Add(1);
            }
            else if (grpAccDecAlarm.Tag.ToString() == "2")
            {
                ListBytes.Add(2);
                ListBytes.Add(byte.Parse(lblAccArmVal.Tag.ToString()));
                ListBytes.Add(byte.Parse(numAccArmVal.Tag.ToString()));
            }
            // The acceleration and deceleration values go as Int16 and their durations as UInt16,
            // followed by eight zero bytes. That is 17 bytes in mode 1 and 19 in mode 2.
            ListBytes.AddRange(BitConverter.GetBytes(Convert.ToInt16(numAccArmVal.Value)));
            ListBytes.AddRange(BitConverter.GetBytes(Convert.ToUInt16(numAccArmDut.Value)));
            ListBytes.AddRange(BitConverter.GetBytes(Convert.ToInt16(numDecArmVal.Value)));
            ListBytes.AddRange(BitConverter.GetBytes(Convert.ToUInt16(numDecArmDut.Value)));
            var adc_unused = new byte[2];
            ListBytes.AddRange(adc_unused);
            ListBytes.AddRange(adc_unused);
            ListBytes.AddRange(adc_unused);
            ListBytes.AddRange(adc_unused);

            write_data = ListBytes.ToArray();

            checkAndSendCommand(0xFFFF, (uint)IOSet.BUF_ACC_DEC_ALM, write_data, (ushort)write_data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        private void btnBackupSettings_Click(object sender, EventArgs e)
        {
            byte[] write_data;
            List<byte> ListBytes = new List<byte>();
            // A leading 2 asks for a backup, named by the current local time.
            ListBytes.Add(2);

            LastBackupName = DateTime.Now.ToString("yyyyMMddHHmmss");
            // The name is 14 digits, so the loop below adds 18 zero bytes to fill a 32-byte name
            // field, for 33 bytes in all.
            ListBytes.AddRange(Encoding.Default.GetBytes(LastBackupName));

            for (int i = 0; i < (32 - LastBackupName.Length); i++)
            {
                ListBytes.Add(0);
            }

            write_data = ListBytes.ToArray();
            checkAndSendCommand(0xFFFF, (uint)IOSet.BUF_PARAM_BACKUP_CTL, write_data, (ushort)write_data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        private void btnRestoreBackup_Click(object sender, EventArgs e)
        {
            // A restore is offered only after a backup from this form has set LastBackupName.
            // Otherwise the user is warned and nothing is sent.
            if (string.IsNullOrEmpty(LastBackupName))
            {
                MessageBox.Show(Message.NoBackup, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show(string.Format(Message.LastBackTime, LastBackupName.ToString()), Common.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // bRestore is raised before the restore request is queued.
            bRestore = true;

            byte[] write_data;
            List<byte> ListBytes = new List<byte>();
            // A leading 1 asks for a restore, followed by an empty 32-byte name, the same 33-byte
            // length as the backup request.
            ListBytes.Add(1);
            for (int i = 0; i < 32; i++)
            {
                ListBytes.Add(0);
            }

            write_data = ListBytes.ToArray();
            checkAndSendCommand(0xFFFF, (uint)IOSet.BUF_PARAM_BACKUP_CTL, write_data, (ushort)write_data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }
        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnjiami_Click(object sender, EventArgs e)
        {
            // Reads cusset.mxml from the program folder as text, runs it through AES.AESDecrypt
            // and writes the result over the file. If the file is absent, nothing happens.
            string fileFullPath = Application.StartupPath+"\\cusset.mxml";
            if (File.Exists(fileFullPath))
            {
                string encstr;
                string decstr;
               
                FileInfo ecfile = new FileInfo(fileFullPath);
                // The reader is closed before the write, because WriteAllText opens the same path.
                TextReader reader = ecfile.OpenText();
                encstr = reader.ReadToEnd();
                reader.Close();
                decstr = AES.AESDecrypt(encstr);
                // The file is only overwritten when the result is not null, so a failed result
                // leaves it as it was.
                if(decstr!=null)    File.WriteAllText(fileFullPath, decstr);
            
            }
        }
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnjiemi_Click(object sender, EventArgs e)
        {
            // Does the reverse of btnjiami_Click: the file's text goes through AES.AESEncrypt and
            // replaces the file when the result is not null.
            string fileFullPath = Application.StartupPath + "\\cusset.mxml";
            if (File.Exists(fileFullPath))
            {
                string encstr;
                string decstr;
                FileInfo ecfile = new FileInfo(fileFullPath);
                TextReader reader = ecfile.OpenText();
                decstr = reader.ReadToEnd();
                reader.Close();
                 
                 encstr=AES.AESEncrypt(decstr);
                 if(encstr!=null)    File.WriteAllText(fileFullPath, encstr);
            }
        }
             private void cmbDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the first five device names set Tag. Any other name, or no selection (a
            // settings file without the device type), leaves the previous value in Tag.
            if (cmbDeviceType.SelectedItem == null)
                return;
            if (cmbDeviceType.SelectedItem.ToString() == WinFormResource.A83_RS232)
            {
                // These Tag codes, 0 to 4, match the codes btnPerType_Click sends for the same
                // names.
                cmbDeviceType.Tag = 0;
            }
            else if (cmbDeviceType.SelectedItem.ToString() == WinFormResource.HANDSET)
            {
                cmbDeviceType.Tag = 1;
            }
            else if (cmbDeviceType.SelectedItem.ToString() == WinFormResource.LEDSCREEN)
            {
                cmbDeviceType.Tag = 2;
            }
            else if (cmbDeviceType.SelectedItem.ToString() == WinFormResource.A21)
            {
                cmbDeviceType.Tag = 3;
            }
            else if (cmbDeviceType.SelectedItem.ToString() == WinFormResource.RFID)
            {
                cmbDeviceType.Tag = 4;
            }
        }

        private void btnSuperpsw_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only entry is rejected before any comparison.
            if(txtSuperpsw.Text.Trim().Length ==0)
            {
                MessageBox.Show(Message.PasswordMustNotNull, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);//密码不能为空
                return;
            }

            // The typed text must equal the Tag's text exactly, with no trimming and with case
            // counted.
            if (txtSuperpsw.Text == txtSuperpsw.Tag.ToString())
            {
                byte[] write_data;
                // On a match, four bytes (1, 0, 0, 0) go to SUPER_DEVICE_CTL, and the button is
                // then disabled so the request cannot be sent again from it.
                byte[] temp = new byte[] { 1, 0, 0, 0 };
                write_data = temp;
                checkAndSendCommand(0xFFFF, (uint)IOSet.SUPER_DEVICE_CTL, write_data, (ushort)write_data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();
                btnSuperpsw.Enabled = false;
            }
            else
            {
                MessageBox.Show(Message.SuperPasswordError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);//超级密码不正确
                // On a mismatch the box is emptied for another try.
                txtSuperpsw.Text = "";
            }
        }

        /// <summary>
        /// 刷新最后保养油量/油耗值
        /// </summary>
        private void txtLastMaintiamStone_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox txt = sender as TextBox;
            // The box passed in is not needed: RefreshStoneValue reads all three input boxes
            // itself.
            RefreshStoneValue(txt);
        }

        private void txtMonitorNO1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox txt = sender as TextBox;
            // An empty or blank number is allowed.
            if (!string.IsNullOrEmpty(txt.Text.Trim()))
            {
                // Only digits and '+' pass, so "+12345" is accepted and "123-45" is refused.
                // e.Cancel keeps the focus in the box.
                Match r = Regex.Match(txt.Text, "^[0-9+]+$");
                if (!r.Success)
                {
                    MessageBox.Show(Message.PhoneNumberError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// TPMS数值的校验 （只能输入0-9 A-F）
        /// </summary>
        private void txtH_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Letters, digits, backspace (8) and Enter (13) pass the first check.
            if (!char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != (char)13)
            {
                e.Handled = true;
            }

            // Letters beyond 'f', in either case, are blocked too, which leaves 0-9, a-f and A-F.
            if (char.IsLetter(e.KeyChar))
            {
                if (char.ToLowerInvariant(e.KeyChar) > 'f')
                {
                    e.Handled = true;
                }
            }
        }

        private void btnTPMS_Click(object sender, EventArgs e)
        {
            byte[] write_data;
            List<byte> ListBytes = new List<byte>();
            // Unless the TPMS picture is shown, nothing is queued, though the send at the end
            // still runs.
            if (pctTPMS.Visible)
            {
                // Each high limit must be strictly above its low limit. The first failing pair
                // warns and stops before anything is queued.
                if (numA1High.Value <= numA1Low.Value)
                {
                    GPSLog.Program.MessageBoxShow(WinFormResource.ValueError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (numA2High.Value <= numA2Low.Value)
                {
                    GPSLog.Program.MessageBoxShow(WinFormResource.ValueError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (numA3High.Value <= numA3Low.Value)
                {
                    GPSLog.Program.MessageBoxShow(WinFormResource.ValueError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (numA4High.Value <= numA4Low.Value)
                {
                    GPSLog.Program.MessageBoxShow(WinFormResource.ValueError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (numTrailerHigh.Value <= numTrailerLow.Value)
                {
                    GPSLog.Program.MessageBoxShow(WinFormResource.ValueError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //检测胎压传感器
                if (TPMSCmdList.Count == 0)
                {
                    MessageBox.Show(Message.TPMSNumberError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //发送胎压数值
                ListBytes.Add(Convert.ToByte(numA1High.Value * 10));
                ListBytes.Add(Convert.ToByte(numA1Low.Value * 10));

                ListBytes.Add(Convert.ToByte(numA2High.Value * 10));
                ListBytes.Add(Convert.ToByte(numA2Low.Value * 10));

                ListBytes.Add(Convert.ToByte(numA3High.Value * 10));
                ListBytes.Add(Convert.ToByte(numA3Low.Value * 10));

                ListBytes.Add(Convert.ToByte(numA4High.Value * 10));
                ListBytes.Add(Convert.ToByte(numA4Low.Value * 10));

                ListBytes.Add(Convert.ToByte(numTrailerHigh.Value * 10));
                ListBytes.Add(Convert.ToByte(numTrailerLow.Value * 10));

                // Temperature is offset by 50 to fit a byte: -20 is sent as 30, giving a range of
                // -50 to 205.
                ListBytes.Add(Convert.ToByte(numHighTemp.Value + 50));

                // That makes 11 bytes to BUF_TPMS, queued ahead of the per-sensor writes.
                write_data = ListBytes.ToArray();
                checkAndSendCommand(0xFFFF, (uint)IOSet.BUF_TPMS, write_data, (ushort)write_data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                // Indexes 0-13, then 32-55, 64-87, 96-119 and 128-151, go to boxes txtT_1 to
                // txtT_14, txtT_33 to txtT_56, and so on. ListBytes is reused as scratch, and
                // WriteTPMS clears it each time.
                for (int i = 0; i < 14; i++)
                {
                    WriteTPMS(ListBytes, i);
                }
                for (int i = 32; i < 56; i++)
                {
                    WriteTPMS(ListBytes, i);
                }
                for (int i = 64; i < 88; i++)
                {
                    WriteTPMS(ListBytes, i);
                }
                for (int i = 96; i < 120; i++)
                {
                    WriteTPMS(ListBytes, i);
                }
                for (int i = 128; i < 152; i++)
                {
                    WriteTPMS(ListBytes, i);
                }
            }
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        private void WriteTPMS(List<byte> ListBytes, int i)
        {
            // tagValue is the address this box writes to: its stored Tag, or one taken from
            // TPMSCmdList.
            ushort tagValue = 0;
            ListBytes.Clear();
            byte[] write_data;
            // The placeholder is passed by ref to FindControl to receive the box of that name.
            Control control = new Control();
            FindControl(pnlTPMS, "txtT_" + (i + 1).ToString(), ref control);
            // A non-null Tag means the box already owns an address from an earlier write.
            if (control.Tag != null)//发送成功
            {
                tagValue = Convert.ToUInt16(control.Tag);
                if ((control as TextBox).Text.Trim().Length > 0)
                {
                    //如果值为0，则移出
                    if (int.Parse((control as TextBox).Text, System.Globalization.NumberStyles.AllowHexSpecifier) == 0)
                    {
                        write_data = new byte[5];
                        // Pushing the address back lets a later box that gains a value reuse it in
                        // the same pass or a later one.
                        TPMSCmdList.Push((EnumCommandType)Convert.ToUInt16(control.Tag));//压回栈
                        control.Tag = null;
                    }
                    else
                    {
                        // The payload is five bytes: the box number from the name, then the Int32
                        // hex value. txtT_33 holding "1A2B" gives 33, 2B 1A 00 00 on a
                        // little-endian machine.
                        ListBytes.Add(Convert.ToByte(control.Name.Replace("txtT_", "")));
                        ListBytes.AddRange(BitConverter.GetBytes(int.Parse((control as TextBox).Text, System.Globalization.NumberStyles.AllowHexSpecifier)));
                        write_data = ListBytes.ToArray();
                    }
                }
                else
                {
                    // An emptied box is freed the same way as a box holding 0.
                    write_data = new byte[5];
                    TPMSCmdList.Push((EnumCommandType)Convert.ToUInt16(control.Tag));//压回栈
                    control.Tag = null;
                }
                checkAndSendCommand(0xFFFF, tagValue, write_data, (ushort)write_data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            else
            {
                // A box with no address writes only when it holds a nonzero value; an empty box is
                // skipped.
                if ((control as TextBox).Text.Trim().Length > 0)
                {
                    // This box has no address yet, so a zero here has nothing to free and
                    // nothing to write.
                    if (int.Parse((control as TextBox).Text, System.Globalization.NumberStyles.AllowHexSpecifier) == 0)
                    {
                        return;
                    }
                    else
                    {
                        // The next free address is taken from the stack and kept in the box's Tag,
                        // so later writes reuse it.
                        object popValue = TPMSCmdList.Pop(); //从一堆命令的index中弹出一个,依次处理TPMS的各个参数
                        tagValue = Convert.ToUInt16(popValue);
                        control.Tag = tagValue;
                        //处理命令
                        ListBytes.Add(Convert.ToByte(control.Name.Replace("txtT_", "")));
                        ListBytes.AddRange(BitConverter.GetBytes(int.Parse((control as TextBox).Text, System.Globalization.NumberStyles.AllowHexSpecifier)));
                        write_data = ListBytes.ToArray();
                    }
                    checkAndSendCommand(0xFFFF, tagValue, write_data, (ushort)write_data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
            }
        }

        #region maintenance reminder (mileage and time)

        private void txtFirtInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Whole kilometres: digits and backspace.
            if (!(Char.IsDigit(e.KeyChar) || e.KeyChar == 8))
            {
                e.Handled = true;
            }
        }

        private void txtSecondInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The second interval uses the same digits-only filter.
            txtFirtInterval_KeyPress(sender, e);
        }

        private void txtLastMaintiamStone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The last maintenance mileage uses the same digits-only filter.
            txtFirtInterval_KeyPress(sender, e);
        }

        private void txtFirtInterval_KeyUp(object sender, KeyEventArgs e)
        {
            // The eight mileages are recomputed on each key release, so they follow the typing.
            RefreshStoneValue(sender as TextBox);
        }

        private void txtSecondInterval_KeyUp(object sender, KeyEventArgs e)
        {
            RefreshStoneValue(sender as TextBox);
        }

        private void txtLastMaintiamStone_KeyUp(object sender, KeyEventArgs e)
        {
            RefreshStoneValue(sender as TextBox);
        }

        private void txtFirtInterval_Leave(object sender, EventArgs e)
        {
            DecimalOnlyTextBox_Leave(sender, e);
        }

        private void txtSecondInterval_Leave(object sender, EventArgs e)
        {
            DecimalOnlyTextBox_Leave(sender, e);
        }

        /// <summary>
        /// Works out the eight maintenance mileages (km) from the last maintenance and the two
        /// intervals, the reverse of the EEP2_CAR_BUT_TIME read: with no earlier maintenance (0)
        /// the first falls at the first interval, otherwise one following interval after the last;
        /// each next one is one following interval further. A box that is not a number counts as 0.
        /// </summary>
        private void RefreshStoneValue(TextBox txt)
        {
            int last, first, second;
            // TryParse leaves 0 in place of text that is not a number.
            int.TryParse(txtLastMaintiamStone.Text, out last);
            int.TryParse(txtFirtInterval.Text, out first);
            int.TryParse(txtSecondInterval.Text, out second);
            TextBox[] stones = new TextBox[] { txtStone1, txtStone2, txtStone3, txtStone4, txtStone5, txtStone6, txtStone7, txtStone8 };
            // With last 0, first 5000 and second 10000, the values are 5000, 15000 and so on up to
            // 75000. With last 12000 they are 22000 and so on up to 92000.
            int stone = last == 0 ? first : last + second;
            foreach (TextBox box in stones)
            {
                box.Text = stone.ToString();
                stone += second;
            }
        }

        /// <summary>
        /// Attaches the handler that moves the eight maintenance dates when the last maintenance
        /// date or the month interval changes; DisRegeditEvent detaches it while a read fills them.
        /// </summary>
        private void RegeditEvent()
        {
            // Each call adds another subscription, and each DisRegeditEvent call removes one.
            dateLastMaintiam.ValueChanged += RefreshDateValue;
            numTimeMonthInterval.ValueChanged += RefreshDateValue;
        }

        private void DisRegeditEvent()
        {
            dateLastMaintiam.ValueChanged -= RefreshDateValue;
            numTimeMonthInterval.ValueChanged -= RefreshDateValue;
        }

        /// <summary>
        /// The first date is one interval after the last maintenance, each next one an interval
        /// further, the reverse of the EEP2_CAR_MAINTIAN_TIME read.
        /// </summary>
        private void RefreshDateValue(object sender, EventArgs e)
        {
            DateTimePicker[] dates = new DateTimePicker[] { dateMainTime1, dateMainTime2, dateMainTime3, dateMainTime4, dateMainTime5, dateMainTime6, dateMainTime7, dateMainTime8 };
            int month = (int)numTimeMonthInterval.Value;
            for (int i = 0; i < dates.Length; i++)
            {
                // With an interval of 6, the dates fall 6, 12 and so on up to 48 months after the
                // last maintenance. AddMonths moves a day that does not exist in the target month
                // back to that month's last day.
                dates[i].Value = dateLastMaintiam.Value.AddMonths(month * (i + 1));
            }
        }

        private void btnWriteStoneAndTimePoint_Click(object sender, EventArgs e)
        {
            // While _readingdata is set, the button does nothing, so a read in progress cannot be
            // sent back half filled.
            if (!_readingdata)
            {
                SendWriteMaintiam(true);
            }
        }

        /// <summary>
        /// Queues the maintenance points the device listed, in the layouts the reads decode: the
        /// eight mileages as UInt32 metres, the eight dates as UInt16 days from 1990-01-01 and the
        /// first interval as Int32 metres.
        /// </summary>
        private void SendWriteMaintiam(bool sendnow)
        {
            ArrayList comList = new ArrayList();
            if (IdDictionary.ContainsKey((ushort)EnumCommandType.EEP2_CAR_MAINTIAN_LEN))
            {
                List<byte> b = new List<byte>();
                foreach (TextBox box in new TextBox[] { txtStone1, txtStone2, txtStone3, txtStone4, txtStone5, txtStone6, txtStone7, txtStone8 })
                {
                    // Kilometres become metres: 1500 becomes 1500000. The boxes hold whole numbers
                    // from RefreshStoneValue, and the eight values make 32 bytes.
                    b.AddRange(BitConverter.GetBytes(Convert.ToUInt32(box.Text) * 1000));
                }
                comList.Add(new ClsEEP2WriteStruct((ushort)EnumCommandType.EEP2_CAR_MAINTIAN_LEN, (ushort)b.Count, b.ToArray()));
            }
            if (IdDictionary.ContainsKey((ushort)EnumCommandType.EEP2_CAR_MAINTIAN_TIME))
            {
                // Dates are counted in whole days from this base, so a date 100 days later is sent
                // as 100. The eight dates make 16 bytes.
                DateTime baseTime = new DateTime(1990, 1, 1);
                List<byte> b = new List<byte>();
                foreach (DateTimePicker date in new DateTimePicker[] { dateMainTime1, dateMainTime2, dateMainTime3, dateMainTime4, dateMainTime5, dateMainTime6, dateMainTime7, dateMainTime8 })
                {
                    b.AddRange(BitConverter.GetBytes(Convert.ToUInt16((date.Value.Date - baseTime).Days)));
                }
                comList.Add(new ClsEEP2WriteStruct((ushort)EnumCommandType.EEP2_CAR_MAINTIAN_TIME, (ushort)b.Count, b.ToArray()));
            }
            if (IdDictionary.ContainsKey((ushort)EnumCommandType.EEP2_CAR_BUT_TIME))
            {
                // The first interval in kilometres is sent as Int32 metres, in 4 bytes.
                byte[] b = BitConverter.GetBytes(Convert.ToInt32(txtFirtInterval.Text) * 1000);
                comList.Add(new ClsEEP2WriteStruct((ushort)EnumCommandType.EEP2_CAR_BUT_TIME, (ushort)b.Length, b));
            }
            Program.g_ClsGPSLogCOM.addCommandListToBuffer(comList, EnumReadWrite.Write, maxBufferSize);
            // With sendnow false the writes stay queued for the caller to send with others.
            if (sendnow) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        #endregion

        #region serial peripherals, system outputs, GPS filter

        /// <summary>
        /// Fills the value list of the serial setting chosen (baud rate, stop bits, parity, data
        /// bits, flow control) with its choices and the value of the device type chosen, as A78_V1
        /// does; a setting the device marks 1 is locked. The designer wires the setting lists of
        /// both ports to this handler.
        /// </summary>
        private void cmbSerialPort1Set_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = sender as ComboBox;
            // The sender tells which port's type list, value list and record set apply.
            bool port2 = box == cmbSerialPort2Set;
            ComboBox typeBox = port2 ? cmbPort2Type : cmbPort1Type;
            ComboBox valueBox = port2 ? cmbSerialPort2SetValue : cmbSerialPort1SetValue;
            if (box.SelectedIndex < 0 || typeBox.SelectedIndex < 0)
            {
                return;
            }
            // The record is the one for the port's selected device type.
            Struct_Usart_Property port_property = (port2 ? Port2Set : Port1Set)[typeBox.SelectedIndex];
            // Setting Text or SelectedIndex below can raise the value list's change event. That
            // handler stores the shown value back into the same record.
            valueBox.Items.Clear();
            int setting = -1;
            // The setting numbers 0 to 4 follow the order of the flags in Enabled.
            if (box.Text == WinFormResource.BaudRate)
            {
                setting = 0;
                valueBox.Items.AddRange(new object[] { 1200, 2400, 4800, 7200, 9600, 14400, 19200, 38400, 57600, 115200 });
                valueBox.Text = port_property.Baud.ToString();
            }
            else if (box.Text == WinFormResource.StopBit)
            {
                setting = 1;
                valueBox.Items.AddRange(new object[] { 0.5, 1, 1.5, 2 });
                // Stop bits are stored in tenths: 15 is shown as 1.5.
                valueBox.Text = (port_property.StopBit / 10M).ToString();
            }
            else if (box.Text == WinFormResource.ParityBit)
            {
                setting = 2;
                valueBox.Items.AddRange(new object[] { "None", "Odd", "Even" });
                // A parity code beyond the three choices leaves no value selected.
                valueBox.SelectedIndex = port_property.Parity < valueBox.Items.Count ? port_property.Parity : -1;
            }
            else if (box.Text == WinFormResource.DataBit)
            {
                setting = 3;
                valueBox.Items.AddRange(new object[] { 8, 9 });
                valueBox.Text = port_property.ByteSize.ToString();
            }
            else if (box.Text == WinFormResource.FlowControl)
            {
                setting = 4;
                valueBox.Items.AddRange(new object[] { "None", "CTS", "RTS" });
                valueBox.SelectedIndex = port_property.FlowControl < valueBox.Items.Count ? port_property.FlowControl : -1;
            }
            if (setting >= 0)
            {
                // Only a flag of exactly 1 locks the value. Any other nonzero flag shows the
                // setting and leaves it editable.
                valueBox.Enabled = port_property.Enabled[setting] != 1;
            }
        }

        private void cmbSerialPort1SetValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            SerialPortSetValueChanged(cmbSerialPort1Set, cmbSerialPort1SetValue, cmbPort1Type, Port1Set);
        }

        private void cmbSerialPort2SetValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            SerialPortSetValueChanged(cmbSerialPort2Set, cmbSerialPort2SetValue, cmbPort2Type, Port2Set);
        }

        /// <summary>
        /// Stores the value chosen into the port's record of the device type chosen, which
        /// btnPerType_Click writes.
        /// </summary>
        private void SerialPortSetValueChanged(ComboBox setBox, ComboBox valueBox, ComboBox typeBox, List<Struct_Usart_Property> portSet)
        {
            if (valueBox.SelectedIndex < 0 || typeBox.SelectedIndex < 0)
            {
                return;
            }
            // Edits go to the record at the type's index, the same one the setting list was filled
            // from.
            Struct_Usart_Property port_property = portSet[typeBox.SelectedIndex];
            if (setBox.Text == WinFormResource.BaudRate)
                port_property.Baud = int.Parse(valueBox.Text);
            else if (setBox.Text == WinFormResource.StopBit)
                port_property.StopBit = Convert.ToByte(Convert.ToDecimal(valueBox.Text) * 10M);
            else if (setBox.Text == WinFormResource.ParityBit)
                port_property.Parity = Convert.ToByte(valueBox.SelectedIndex);
            else if (setBox.Text == WinFormResource.DataBit)
                port_property.ByteSize = byte.Parse(valueBox.Text);
            else if (setBox.Text == WinFormResource.FlowControl)
                port_property.FlowControl = Convert.ToByte(valueBox.SelectedIndex);
        }

        /// <summary>
        /// Duty ratio and period apply to the PWM mode only.
        /// </summary>
        private void cmbOp1TrigMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 is the only mode that enables both fields.
            numOp1DutyRt.Enabled = numOp1Period.Enabled = cmbOp1TrigMode.SelectedIndex == 2;
        }

        private void cmbOp2TrigMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            numOp2DutyRt.Enabled = numOp2Period.Enabled = cmbOp2TrigMode.SelectedIndex == 2;
        }

        private void cmbOp3TrigMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            numOp3DutyRt.Enabled = numOp3Period.Enabled = cmbOp3TrigMode.SelectedIndex == 2;
        }

        /// <summary>
        /// Writes the system outputs in the EEP2_SYS_OUT_SET layout the read decodes: a leading 1
        /// (write), then 14 bytes per output the device reported (output time Int32, mode, duty
        /// ratio, period Int32, 4 zero bytes), at the length the device listed for the id; the
        /// rest keeps the bytes the device sent. Then the input configuration, when the device
        /// reported it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Nothing is written while a read is filling the form or when the device did not list
            // EEP2_SYS_OUT_SET.
            if (!_readingdata && IdDictionary.ContainsKey((ushort)EnumCommandType.EEP2_SYS_OUT_SET))
            {
                List<byte> b = new List<byte>();
                b.Add(1);
                // Only as many outputs as Program.sys_output_number are packed: two outputs give 1
                // + 28 = 29 bytes.
                if (Program.sys_output_number > 0) b.AddRange(outputSetBytes(numOp1TrigTime, cmbOp1TrigMode, numOp1DutyRt, numOp1Period));
                if (Program.sys_output_number > 1) b.AddRange(outputSetBytes(numOp2TrigTime, cmbOp2TrigMode, numOp2DutyRt, numOp2Period));
                if (Program.sys_output_number > 2) b.AddRange(outputSetBytes(numOp3TrigTime, cmbOp3TrigMode, numOp3DutyRt, numOp3Period));
                // The buffer has the length the device listed for this id, whatever the count of
                // packed bytes.
                byte[] buffer = new byte[Convert.ToInt32(IdDictionary[(ushort)EnumCommandType.EEP2_SYS_OUT_SET])];
                // The bytes kept in the group's Tag from the last read fill the buffer first, so
                // the write below replaces only the front.
                if (gboxSysOutput.Tag != null) Array.Copy((byte[])gboxSysOutput.Tag, buffer, Math.Min(buffer.Length, ((byte[])gboxSysOutput.Tag).Length));
                // Packed bytes beyond the listed length are dropped.
                Array.Copy(b.ToArray(), buffer, Math.Min(b.Count, buffer.Length));
                checkAndSendCommand(0xFFFF, (uint)EnumCommandType.EEP2_SYS_OUT_SET, buffer, (ushort)buffer.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                if (IdDictionary.ContainsKey((ushort)EnumCommandType.EEP2_SYS_INPUT_CONFIG))
                {
                    List<byte> input = new List<byte>();
                    // Input_Mode here carries the trigger bits changed through the trigger mode
                    // list.
                    input.AddRange(BitConverter.GetBytes(InputCfg.ROM_Option));
                    input.AddRange(BitConverter.GetBytes(InputCfg.PC_Option));
                    input.AddRange(BitConverter.GetBytes(InputCfg.Input_Mode));
                    input.AddRange(BitConverter.GetBytes(InputCfg.Reserved));
                    checkAndSendCommand(0xFFFF, (uint)EnumCommandType.EEP2_SYS_INPUT_CONFIG, input.ToArray(), (ushort)input.Count, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();
            }
        }

        private byte[] outputSetBytes(NumericUpDown time, ComboBox mode, NumericUpDown duty, NumericUpDown period)
        {
            List<byte> b = new List<byte>();
            b.AddRange(BitConverter.GetBytes(Convert.ToInt32(time.Value)));
            // With no mode selected, mode 0 is sent.
            b.Add(mode.SelectedIndex < 0 ? (byte)0 : (byte)mode.SelectedIndex);
            b.Add(Convert.ToByte(duty.Value));
            // Each output is 14 bytes: a 4-byte time, a mode byte, a duty byte, a 4-byte period
            // and 4 zero bytes.
            b.AddRange(BitConverter.GetBytes(Convert.ToInt32(period.Value)));
            b.AddRange(new byte[4]);
            return b.ToArray();
        }

        /// <summary>
        /// The filter values apply only while the filter is on.
        /// </summary>
        private void chkGPSFilterOp_CheckedChanged(object sender, EventArgs e)
        {
            numGPSFilterSpeed.Enabled = chkGPSFilterOp.Checked;
            numGPSFilterSpeedMax.Enabled = chkGPSFilterOp.Checked;
            numGPSFilterNum.Enabled = chkGPSFilterOp.Checked;
            numGPSFilterPrecision.Enabled = chkGPSFilterOp.Checked;
        }

        #endregion
    }
}

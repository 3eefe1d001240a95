/*
 * Event handlers for the device-settings form that filter keystrokes, keep related controls
 * consistent and turn control values into byte payloads for write commands. Most write handlers
 * build a byte array and pass it to checkAndSendCommand with a command code. They then call
 * sendCommandInBuffer on the shared Program.g_ClsGPSLogCOM to send what was queued. The geofence
 * handler instead queues a list of ClsEEP2WriteStruct records through addCommandListToBuffer. The
 * upload-field checklist handlers cooperate: its first four items need confirmation before
 * unchecking, and indeterminate items cannot be changed.
 */
using GPSLog.CustControl;
using GPSLog.Resources;
using GPSLog.SerialPort;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        #region UserSetup

        #region 密碼設定

        private void txtWritablePsw_KeyPress(object sender, KeyPressEventArgs e)
        {//KeyPress
            // Only digits, backspace (8) and Enter (13) get through; marking any other key as
            // handled keeps it out of the box.
            if (!(Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == 13))
            {
                e.Handled = true;
            }
        }

        private void btnWritablePsw_Click(object sender, EventArgs e)
        {
            // An empty box sends nothing.
            if (!String.IsNullOrEmpty(txtWritablePsw.Text))
            {
                // ASCII gives one byte per character, so the length passed on is the number of
                // characters typed.
                byte[] buffer = System.Text.Encoding.ASCII.GetBytes(txtWritablePsw.Text);
                // Unlike the other writes here, this passes EnumReadWrite.CheckReadOnly rather
                // than Write.
                checkAndSendCommand(0xFFFF, 0x8105, buffer, (ushort)buffer.Length, EnumReadWrite.CheckReadOnly, EnumCommandType.WRITE_SETTINGS);//寫入
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();
            }
        }

        #endregion 密碼設定

        #region DataStorage

        private void txtIMEI_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Letters, digits and backspace are allowed; unlike the password box, Enter is
            // rejected.
            if (!(Char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == 8))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// While the IMEI box has the focus, the device-info packets leave it alone
        /// (isModifyIMEI), so the text being typed is not overwritten.
        /// </summary>
        private void txtIMEI_Enter(object sender, EventArgs e)
        {
            isModifyIMEI = true;
        }

        private void txtIMEI_Leave(object sender, EventArgs e)
        {
            isModifyIMEI = false;
        }

        private void lblTrackerIMEI_MouseHover(object sender, EventArgs e)
        {
        }
        #endregion DataStorage

        #region 輸入訊號設定

        private void btnIOConfig_Click(object sender, EventArgs e)
        {
            // Payload layout: a 0x1 byte, a count byte taken from pnlIOConfig.Tag, then the bytes
            // of controls IO0 to IO(count-1) in order.
            List<byte> sendData = new List<byte>();
            sendData.Add(0x1);
            sendData.Add(Convert.ToByte(pnlIOConfig.Tag));

            for (int i = 0; i < Convert.ToInt32(pnlIOConfig.Tag); i++)
            {
                sendData.AddRange((pnlIOConfig.Controls["IO" + i] as IO_V1).Get());
            }

            // Pads the payload with zeros to 210 bytes; a longer payload is neither padded nor
            // cut. For example, a count of 4 with 10 bytes per control gives 42 bytes plus 168
            // zeros.
            for (int i = sendData.Count(); i < 210; i++)
            {
                sendData.Add(0x0);
            }

            byte[] buffer = sendData.ToArray();
            checkAndSendCommand(0xFFFF, 0x303C, buffer, (ushort)buffer.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//寫入
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        #endregion 輸入訊號設定

        #region 幾何圍籬

        private void btnWriteGeofence2_Click(object sender, EventArgs e)
        {
            // Records are only collected inside the loop and queued after it, so an early return
            // sends nothing at all.
            ArrayList m_finalSendCommand = new ArrayList();

            foreach (Control control in pnlGeofence.Controls)
            {
                Geofence_V1 item = control as Geofence_V1;

                // A geofence with a shape and points but no name shows a warning and stops the
                // whole write, including valid geofences already collected.
                if (String.IsNullOrEmpty(item.txtName.Text) && item.cmbShape.SelectedIndex != -1 && item.Points.Count > 0)
                {
                    item.ShowWarning();
                    return;
                }
                // Clears the warning left by an earlier failed attempt.
                item.errorProvider1.Clear();

                // Geofences that produce no bytes are left out; each other one becomes a record
                // addressed by its id.
                if (item.Get().Count == 0)
                    continue;

                byte[] buffer = item.Get().ToArray();
                ClsEEP2WriteStruct m_EEP2EvenReportPara = new ClsEEP2WriteStruct((ushort)item.id, (ushort)buffer.Length, buffer);
                m_finalSendCommand.Add(m_EEP2EvenReportPara);
            }

            Program.g_ClsGPSLogCOM.addCommandListToBuffer(m_finalSendCommand, EnumReadWrite.Write, maxBufferSize);
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        #endregion 幾何圍籬

        #endregion UserSetup

        #region 20141111 FMB400上傳參數確認方式

        private void btnWriteUpField_Click(object sender, EventArgs e)
        {
            // Body layout: a 16-bit item count, then for each item its value (one byte if below
            // 254, otherwise two bytes in BitConverter order), a mode byte (2 for indeterminate,
            // else 1) and a checked byte.
            List<byte> buffer = new List<byte>();
            buffer.AddRange(BitConverter.GetBytes(Convert.ToInt16(chkListUpFieldSelect.Items.Count)));
            for (int i = 0; i < chkListUpFieldSelect.Items.Count; i++)
            {
                Program.CheckListItem item = chkListUpFieldSelect.Items[i] as Program.CheckListItem;

                if (Convert.ToInt16(item.Value) < 254)
                {
                    buffer.Add(Convert.ToByte(item.Value));
                }
                else
                {
                    buffer.AddRange(BitConverter.GetBytes(Convert.ToInt16(item.Value)));
                }

                if (chkListUpFieldSelect.GetItemCheckState(i) == CheckState.Indeterminate)
                {
                    buffer.Add(0x2);
                }
                else
                {
                    buffer.Add(0x1);
                }

                // GetItemChecked is also true for indeterminate items, so they end with 2 then 1.
                if (chkListUpFieldSelect.GetItemChecked(i))
                {
                    buffer.Add(0x1);
                }
                else
                {
                    buffer.Add(0x0);
                }
            }

            // The 16-bit length prefix counts only the body built above. For example, items with
            // values 5 and 300 give 2 + 3 + 4 = 9 bytes, so the prefix is 9 and 11 bytes are sent.
            buffer.InsertRange(0, BitConverter.GetBytes(Convert.ToInt16(buffer.Count)));

            byte[] getBuffer = buffer.ToArray();
            checkAndSendCommand(0xFFFF, 0x3059, getBuffer, (ushort)getBuffer.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        #region 檢查和確認

        private void numGPRSIntervalUnit_ValueChanged(object sender, EventArgs e)
        {
            // Only zh-CN gets the Chinese seconds suffix. The value is cast to int, so a unit of 3
            // shows as "X3" followed by the suffix on all four labels.
            if (Program.g_strLanguage != "zh-CN")
            {
                lbl10Seconds.Text = "X" + (int)numGPRSIntervalUnit.Value + " senconds";
                lbl10Seconds2.Text = "X" + (int)numGPRSIntervalUnit.Value + " senconds";
                lblRoam10Seconds.Text = "X" + (int)numGPRSIntervalUnit.Value + " senconds";
                lblRoamOff10Seconds.Text = "X" + (int)numGPRSIntervalUnit.Value + " senconds";
            }
            else
            {
                lbl10Seconds.Text = "X" + (int)numGPRSIntervalUnit.Value + " 秒";
                lbl10Seconds2.Text = "X" + (int)numGPRSIntervalUnit.Value + " 秒";
                lblRoam10Seconds.Text = "X" + (int)numGPRSIntervalUnit.Value + " 秒";
                lblRoamOff10Seconds.Text = "X" + (int)numGPRSIntervalUnit.Value + " 秒";
            }
        }

        private void chkListUpFieldSelect_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // The first four items ask for confirmation before a checked item is cleared. OK lets
            // it clear, Cancel keeps it checked. The prompt is skipped while _readingdata is set.
            if (e.Index < 4)
            {
                if (chkListUpFieldSelect.GetItemCheckState(e.Index) == System.Windows.Forms.CheckState.Checked)
                {
                    if (!_readingdata)
                    {
                        DialogResult td = MessageBox.Show(Resources.Message.CheckListBoxCheckChanged, Common.ProgramName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (td == System.Windows.Forms.DialogResult.OK)
                            e.NewValue = CheckState.Unchecked;
                        else
                            e.NewValue = CheckState.Checked;
                    }
                }
            }
            // An item that is already indeterminate is forced to stay so, overriding any change
            // made above.
            if (System.Windows.Forms.CheckState.Indeterminate == chkListUpFieldSelect.GetItemCheckState(e.Index))
                e.NewValue = CheckState.Indeterminate;
        }

        private void chkRFIDControlOut1_CheckedChanged(object sender, EventArgs e)
        {
            // The two radio buttons follow the checkbox only while the authorization panel is
            // visible; otherwise they keep their current visibility.
            if (panAuthorizationCtl.Visible)
            {
                if (chkRFIDControlOut1.Checked)
                {
                    radAuthorizationControl.Visible = true;
                    radUnauthorizationControl.Visible = true;
                }
                else
                {
                    radAuthorizationControl.Visible = false;
                    radUnauthorizationControl.Visible = false;
                }
            }
        }

        private void chkParamAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkListUpFieldSelect.Items.Count < 0)
                return;

            // Unchecking starts at index 4. This leaves the first four items alone, so clearing
            // all cannot trigger their confirmation prompt in ItemCheck. Checking all covers every
            // item.
            if (!chkParamAll.Checked)
            {
                for (int i = 4; i < chkListUpFieldSelect.Items.Count; i++)//抓出不為粗框的項目!!! Item is not indeterminate.
                {
                    if (chkListUpFieldSelect.GetItemCheckState(i) != CheckState.Indeterminate)
                        chkListUpFieldSelect.SetItemChecked(i, chkParamAll.Checked);
                }
            }
            else
            {
                for (int i = 0; i < chkListUpFieldSelect.Items.Count; i++)//抓出不為粗框的項目!!! Item is not indeterminate.
                {
                    if (chkListUpFieldSelect.GetItemCheckState(i) != CheckState.Indeterminate)
                        chkListUpFieldSelect.SetItemChecked(i, chkParamAll.Checked);
                }
            }
        }

        #endregion 檢查和確認

        #region UnitInterval

        private void numGPRSIntervalUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks the decimal point so the unit stays a whole number; other keys are not
            // filtered here.
            if (e.KeyChar == '.')
            {
                e.Handled = true;
            }
        }

        #endregion UnitInterval

        #region 20141114 A78 在車時參數

        private void btnExtendA78_Click(object sender, EventArgs e)
        {
            List<byte> lstextendInfo = new List<byte>();
            // Payload layout: one byte from grpPeriA78.Tag, then the Value bytes of the control
            // named "a78-1", "a78-2" and so on, one per tab page, in tab order.
            lstextendInfo.Add(Convert.ToByte(grpPeriA78.Tag));

            //貨運用A78在車參數，所有項目必須兩兩獨立不可共用，如果共用就不能寫入。
            for (int i = 0; i < tabA78Extend.TabPages.Count; i++)
            {
                A78_V1 controlPara = tabA78Extend.TabPages[i].Controls["a78-" + (i + 1)] as A78_V1;

                // If any page fails the RepetitionA78 check on its four serial-port selections,
                // the whole write is dropped.
                if (!controlPara.RepetitionA78(controlPara.cmb1SerialPortType1, controlPara.cmb1SerialPortType2, controlPara.cmb1SerialPortType3, controlPara.cmb1SerialPortType4))
                    return;

                lstextendInfo.AddRange(controlPara.Value);
            }

            byte[] contral = lstextendInfo.ToArray();
            // This call passes 0x6102 as its first argument, where the other writes pass 0xFFFF.
            checkAndSendCommand(0x6102, 0x6102, contral, (ushort)contral.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }
        #endregion

        #region 20150213 加入LLS與超音波系統

        private void cmbUseModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Models 0 to 3 hide the full/empty fuel fields. The LLS and ultrasonic entries are
            // matched against those checkboxes' current text.
            if (cmbUseModel.SelectedItem.ToString() == "0-None" ||
                cmbUseModel.SelectedItem.ToString() == "1-Model C" ||
                cmbUseModel.SelectedItem.ToString() == "2-Model R" ||
                cmbUseModel.SelectedItem.ToString() == "3-Model V")
            {
                lblFullOil.Visible = false;
                numFullOil.Visible = false;
                lblEmptyOil.Visible = false;
                numEmptyOil.Visible = false;
            }
            else if (cmbUseModel.SelectedItem.ToString() == "4-" + chkLLS.Text)
            {
                lblFullOil.Visible = true;
                numFullOil.Visible = true;
                lblEmptyOil.Visible = true;
                numEmptyOil.Visible = true;

                // For LLS, any "(mm)" suffix is removed from the two labels.
                lblFullOil.Text = lblFullOil.Text.Replace("(mm)", "");
                lblEmptyOil.Text = lblEmptyOil.Text.Replace("(mm)", "");
            }
            else if (cmbUseModel.SelectedItem.ToString() == "5-" + chkUltrasonic.Text)
            {
                lblFullOil.Visible = true;
                numFullOil.Visible = true;
                lblEmptyOil.Visible = true;
                numEmptyOil.Visible = true;

                // For ultrasonic, the suffix is removed before it is added back, so picking the
                // model again does not add "(mm)" twice.
                lblFullOil.Text = lblFullOil.Text.Replace("(mm)", "") + "(mm)";
                lblEmptyOil.Text = lblEmptyOil.Text.Replace("(mm)", "") + "(mm)";
            }
        }
        #endregion

        #endregion 20141111 FMB400上傳參數確認方式

        protected override void Dispose(bool disposing)
        {
            // Disposes the form's component container only on an explicit Dispose, then lets the
            // base Form release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Builds the rows of the tabpanAuth event table: each row has a labelled panel plus optional
 * header text box, number box and check boxes, and the table ends in an "add new" button that
 * appends geofence rows. Every addEventToPanel and addEventToTC68Panel overload fills the inputs
 * its caller lacks with fresh throwaway controls and false flags, then forwards to a fuller
 * overload; the string-based ones end in the full builder at the end of the file. That builder and
 * the add-new handler share tabpanAuth.RowCount, _fixSMSTableRowCount and the running tabindex
 * counter, so the fixed event rows must be built before the button handler runs.
 */
namespace GPSLog
{
    #region

    using System;
    using System.Linq;
    using System.Web;
    using System.Windows.Forms;
    using GPSLog.Resources;

    #endregion

    public partial class FrmCommon : Form
    {
        #region Hack
        /// <summary>
        /// Handles a click on the "add new" button. A Tag of 0 claims a free geofence slot for SMS;
        /// any other Tag claims it for GPRS. The row limit counts rows after the fixed event rows,
        /// minus the button's own row: with _fixSMSTableRowCount 20 and RowCount 25, 25-1-20 = 4
        /// &lt; 8, so a row is added, while at RowCount 29 the result is 8 and the warning box is
        /// shown instead.
        /// </summary>
        private void butAddNewGeoFence_click(object sender, EventArgs e)
        {
            var button = sender as Button;
            var t = Convert.ToInt32(button.Tag);
            // The target table is always tabpanAuth, whatever the button's Tag says.
            var tpanel = tabpanAuth;
            var inDefineRowIndex = _fixSMSTableRowCount;

            if (tpanel.RowCount - 1 - inDefineRowIndex < 8)
            {
                // t2 is 1 only for Tag 0, so findFirstNoSetGeoFenceIndex receives true for the SMS
                // case and false for the GPRS case.
                var t2 = t == 0 ? 1 : 0;
                var i = findFirstNoSetGeoFenceIndex(t2 > 0);

                if (t == 0)
                {
                    Program.g_GeoFence[i].inSetSMS = true;
                }
                else
                {
                    Program.g_GeoFence[i].inSetGPRS = true;
                }

                // Dropping one row from the count takes back the row the button was added in, so
                // the geofence row and a fresh button row are appended after it in that order.
                tpanel.RowCount = tpanel.RowCount - 1;
                autoAddGeoFence(tpanel, Program.g_GeoFence[i], i);
                addAddNewButtonToSMSTable(tpanel);
                // Scrolls to the bottom so the newly appended geofence row and button are in view.
                tpanel.VerticalScroll.Value = tpanel.VerticalScroll.Maximum;
                tpanel.VerticalScroll.Value = tpanel.VerticalScroll.Maximum;
            }
            else
            {
                Program.MessageBoxShow(GPSLog.Resources.Message.MaxGeoFence, GPSLog.Resources.Common.ProgramName, MessageBoxButtons.OK,
                                       MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Appends one row to the table and puts a new "add new" button in column 0 of that last
        /// row. The button's Tag records the table: 0 for tabpanAuth and 1 for any other, which is
        /// the value butAddNewGeoFence_click reads back.
        /// </summary>
        private void addAddNewButtonToSMSTable(TableLayoutPanel tpanel)
        {
            Button newBtn = new Button();
            newBtn.Anchor = AnchorStyles.Left;
            // The 200-pixel left margin shifts the button right within its cell, since Anchor is
            // Left and Location is overridden by the table layout.
            newBtn.Margin = new Padding(200, 0, 0, 0);
            newBtn.Location = new System.Drawing.Point(150, 63);
            newBtn.Size = new System.Drawing.Size(100, 23);
            newBtn.Name = "btnAddNew";
            newBtn.Text = WinFormResource.AddNew;
            if (tpanel == tabpanAuth)
            {
                newBtn.Tag = 0;
            }
            else
            {
                newBtn.Tag = 1;
            }
            newBtn.Click += butAddNewGeoFence_click;
            newBtn.UseVisualStyleBackColor = true;
            tpanel.RowCount = tpanel.RowCount + 1;
            tpanel.Controls.Add(newBtn, 0, tpanel.RowCount - 1);
        }
        #endregion


        /// <summary>
        /// Builds a row with only the name and, when isSMSEvent is set, the three SMS boxes; the
        /// header text box and GPRS box are placeholders that are never placed.
        /// </summary>
        private void addEventToPanel(string eventStr, bool isSMSEvent, ref CheckBox[] checkboxArray, string tipstr)
        {
            TextBox txtbox = new TextBox();
            CheckBox chkGPRS = new CheckBox();
            addEventToPanel(eventStr, isSMSEvent, ref checkboxArray, false, ref txtbox, false, ref chkGPRS, tipstr);
        }

        /// <summary>
        /// eep2id is not passed on; this forwards to the same plain string-based chain as the
        /// overload above.
        /// </summary>
        private void addEventToPanel(ushort eep2id, string eventStr, bool isSMSEvent, ref CheckBox[] checkboxArray, string tipstr)
        {
            TextBox txtbox = new TextBox();
            CheckBox chkGPRS = new CheckBox();
            addEventToPanel(eventStr, isSMSEvent, ref checkboxArray, false, ref txtbox, false, ref chkGPRS, tipstr);
        }

        /// <summary>
        /// Supplies throwaway text box and GPRS box, then forwards to the eight-reference overload
        /// that carries eep2id, the status and the call check boxes.
        /// </summary>
        private void addEventToPanel(ushort eep2id, GPSLog.SerialPort.AuthEventStatus authEventStatus, string eventStr,
            ref CheckBox[] checkboxArray, ref CheckBox[] checkboxArrayCall, string tipstr)
        {
            TextBox txtbox = new TextBox();
            CheckBox chkGPRS = new CheckBox();
            addEventToPanel(eep2id, authEventStatus, eventStr, ref checkboxArray, ref txtbox, ref chkGPRS, ref checkboxArrayCall, tipstr);
        }

        /// <summary>
        /// Lets a caller get a buzzer box but never a photo box: it passes false for photo and a
        /// local placeholder in the photo slot.
        /// </summary>
        private void addEventToTC68Panel(string eventStr, bool isSMSEvent, ref CheckBox[] checkboxArray, bool hasSMSHeader,
            ref TextBox txtbox, bool isGPRSEvent, ref CheckBox chkGPRS, bool isBuzzerEvent, ref CheckBox chkBuzzer, string tipstr)
        {
            var chkbuzzerPar = new CheckBox();
            addEventToPanel(eventStr, isSMSEvent, ref checkboxArray, hasSMSHeader, ref txtbox, isGPRSEvent, ref chkGPRS, false,
                            ref chkbuzzerPar, isBuzzerEvent, ref chkBuzzer, tipstr);
        }

        /// <summary>
        /// Supplies only a throwaway photo box and forwards to the overload that also takes eep2id,
        /// the status and the call check boxes.
        /// </summary>
        private void addEventToTC68Panel(ushort eep2id, GPSLog.SerialPort.AuthEventStatus authEventStatus, string eventStr,
            ref CheckBox[] checkboxArray, ref TextBox txtbox, ref CheckBox chkGPRS, ref CheckBox chkBuzzer, ref CheckBox[] checkboxArrayCall, 
            string tipstr)
        {
            var chkphoto = new CheckBox();
            addEventToPanel(eep2id, authEventStatus, eventStr, ref checkboxArray, ref txtbox, ref chkGPRS, ref chkphoto, ref chkBuzzer, ref checkboxArrayCall, tipstr);
        }

        /// <summary>
        /// Adds false photo and buzzer flags with placeholder boxes on top of the header and GPRS
        /// options.
        /// </summary>
        private void addEventToPanel(string eventStr, bool isSMSEvent, ref CheckBox[] checkboxArray, bool hasSMSHeader,
            ref TextBox txtbox, bool isGPRSEvent, ref CheckBox chkGPRS, string tipstr)
        {
            var chkphoto = new CheckBox();
            var chkbuzzer = new CheckBox();
            addEventToPanel(eventStr, isSMSEvent, ref checkboxArray, hasSMSHeader, ref txtbox, isGPRSEvent, ref chkGPRS, false,
                            ref chkphoto, false, ref chkbuzzer, tipstr);
        }

        /// <summary>
        /// Supplies placeholder photo and buzzer boxes, then forwards.
        /// </summary>
        private void addEventToPanel(ushort eep2id, GPSLog.SerialPort.AuthEventStatus authEventStatus, string eventStr,
            ref CheckBox[] checkboxArray, ref TextBox txtbox, ref CheckBox chkGPRS,
            ref CheckBox[] checkboxArrayCall, string tipstr)
        {
            var chkphoto = new CheckBox();
            var chkBuzzer = new CheckBox();
            addEventToPanel(eep2id, authEventStatus, eventStr, ref checkboxArray, ref txtbox, ref chkGPRS, ref chkphoto, ref chkBuzzer, ref checkboxArrayCall, tipstr);
        }

        /// <summary>
        /// Adds no number box: it passes hasValue false with a placeholder NumericUpDown, so
        /// maxvalue, unit and tipstr fall back to their defaults.
        /// </summary>
        private void addEventToPanel(string eventStr, bool isSMSEvent, ref CheckBox[] checkboxArray, bool hasSMSHeader,
            ref TextBox txtbox, bool isGPRSEvent, ref CheckBox chkGPRS, bool isPhotoEvent, ref CheckBox chkPhoto, 
            bool isBuzzerEvent, ref CheckBox chkBuzzer, string tipstr)
        {
            var numDumbParams = new NumericUpDown();
            addEventToPanel(eventStr, isSMSEvent, ref checkboxArray, hasSMSHeader, ref txtbox, isGPRSEvent, ref chkGPRS, 
                isPhotoEvent, ref chkPhoto, isBuzzerEvent, ref chkBuzzer, false, ref numDumbParams);
        }

        /// <summary>
        /// Forwards with hasValue false and a placeholder NumericUpDown, ahead of the call check
        /// box array.
        /// </summary>
        private void addEventToPanel(ushort eep2id, GPSLog.SerialPort.AuthEventStatus authEventStatus, string eventStr,
            ref CheckBox[] checkboxArray, ref TextBox txtbox, ref CheckBox chkGPRS,
            ref CheckBox chkPhoto, ref CheckBox chkBuzzer, ref CheckBox[] checkboxArrayCall, string tipstr)
        {
            var numDumbParams = new NumericUpDown();
            addEventToPanel(eep2id, authEventStatus, eventStr, ref checkboxArray, ref txtbox, ref chkGPRS, ref chkPhoto,
                            ref chkBuzzer, false, ref numDumbParams, ref checkboxArrayCall);
        }

        /// <summary>
        /// Full row builder. It grows the table by one row and places every control at RowCount -
        /// 2, so the last row stays free: with RowCount 5 it becomes 6, controls go into row 4, and
        /// row 5 stays last. A ref control is replaced only when its flag is set; otherwise the
        /// caller's object is left as it was and is not added to the table.
        /// </summary>
        private void addEventToPanel(string eventStr, bool isSMSEvent, ref CheckBox[] checkboxArray, bool hasSMSHeader,
            ref TextBox txtbox, bool isGPRSEvent, ref CheckBox chkGPRS, bool isPhotoEvent, ref CheckBox chkPhoto, 
            bool isBuzzerEvent, ref CheckBox chkBuzzer, bool hasValue, ref NumericUpDown numCtrl, uint maxvalue = 0,
            string unit = "", string tipstr = "")
        {             
            
            tabpanAuth.RowCount = tabpanAuth.RowCount + 1;
            // _fixSMSTableRowCount ends at the row count after the last fixed event row, which is
            // the baseline the add-new handler measures geofence rows against.
            currentTalRowCount = tabpanAuth.RowCount;
            _fixSMSTableRowCount = tabpanAuth.RowCount;
            tabpanAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));            
            //Add event's name to AUTH filed. Event's name come from parameters.
            Panel eventPanel = new Panel();            
            // Fill docking makes the panel occupy all of column 0 in its row, so the label and
            // text and number boxes sit at fixed offsets within it.
            eventPanel.Dock = DockStyle.Fill;

            Label eventLab = new Label();
            eventLab.Left = 17;
            eventLab.Top = 5;            
            eventLab.Text = eventStr;
            eventLab.AutoSize = false;
            eventLab.Width = 180;
            eventPanel.Controls.Add(eventLab);

            // The tipstr argument is overwritten with the label text here, and a tooltip is
            // attached only when the label exactly matches one of the known event names below,
            // each mapped to its own Tip resource.
            tipstr = eventLab.Text;
                        
            if (eventLab.Text == "SOS求救")
            {
                tipstr = Tip.SOSinput1Active;
                toolTip1.SetToolTip(eventLab, tipstr);
            }

            if (eventLab.Text == "终端电池低电")
            {
                tipstr = Tip.LowBattery;
                toolTip1.SetToolTip(eventLab, tipstr);
            }

            if (eventLab.Text == "超速")
            {
                tipstr = Tip.Speeding;
                toolTip1.SetToolTip(eventLab, tipstr);
            }

            if (eventLab.Text == "丢失GPS信号")
            {
                tipstr = Tip.EnterGPSBlindAlarm;
                toolTip1.SetToolTip(eventLab, tipstr);
            }

            if (eventLab.Text == "收到GPS信号")
            {
                tipstr = Tip.ExitGPSBlindAlarm;
                toolTip1.SetToolTip(eventLab, tipstr);
            }

            if (eventLab.Text == "进入休眠模式")
            {
                tipstr = Tip.EnterSleep;
                toolTip1.SetToolTip(eventLab, tipstr);
            }

            if (eventLab.Text == "退出休眠模式")
            {
                tipstr = Tip.ExitSleep;
                toolTip1.SetToolTip(eventLab, tipstr);
            }

            if (eventLab.Text == "终端开机")
            {
                tipstr = Tip.Reboot;
                toolTip1.SetToolTip(eventLab, tipstr);
            }

            if (eventLab.Text == "心跳")
            {
                tipstr = Tip.HwaetbearReport;
                toolTip1.SetToolTip(eventLab, tipstr);
            }

            if (eventLab.Text == "拐弯")
            {
                tipstr = Tip.HeadingChangeReport;
                toolTip1.SetToolTip(eventLab, tipstr);
            }

            if (eventLab.Text == "定距追踪")
            {
                tipstr = Tip.DistanceintervalReport;
                toolTip1.SetToolTip(eventLab, tipstr);
            }

            if (eventLab.Text == "拖车")
            {
                tipstr = Tip.TowAlarm;
                toolTip1.SetToolTip(eventLab, tipstr);
            }

            if (eventLab.Text == "求救打电话")
            {
                tipstr = Tip.SOSCall;
                toolTip1.SetToolTip(eventLab, tipstr);
            }

            if (eventLab.Text == "拒绝接听来电")
            {
                tipstr = Tip.ReportincomingCall;
                toolTip1.SetToolTip(eventLab, tipstr);
            }

            if (eventLab.Text == "自动接听来电")
            {
                tipstr = Tip.AutoAnswerlncomingCall;
                toolTip1.SetToolTip(eventLab, tipstr);
            }

            if (eventLab.Text == "来电后回复位置")
            {
                tipstr = Tip.ReportLocationafterCallingin;
                toolTip1.SetToolTip(eventLab, tipstr);
            }

           
            if (eventLab.Text == "进入电子围栏")
            {
                tipstr = Tip.EnterGeofence;
                toolTip1.SetToolTip(eventLab, tipstr);
            }

            if (eventLab.Text == "离开电子围栏")
            {
                tipstr = Tip.ExitGeofence;
                toolTip1.SetToolTip(eventLab, tipstr);
            }

            // The header box is positioned inside the panel beside the label, and its text is
            // limited to 16 characters.
            if (hasSMSHeader)
            {
                txtbox = new TextBox();
                txtbox.Left = 197;
                txtbox.Top = 3;
                txtbox.Text = "";
                txtbox.Width = 143;
                txtbox.MaxLength = 16;
                // The tab index is read and then incremented, so the name uses the next value:
                // with tabindex 10 the box gets TabIndex 10 and the name "TxtSMSHeader11". The
                // same pattern names every control below.
                txtbox.TabIndex = this.tabindex++;
                txtbox.Name = "TxtSMSHeader" + this.tabindex.ToString();                
                eventPanel.Controls.Add(txtbox);
            }

            // The number box's range is 0 to maxvalue; with the default maxvalue of 0 it can only
            // hold 0. A unit label is placed to its right.
            if (hasValue)
            {
                numCtrl = new NumericUpDown();
                numCtrl.Left = 357;
                numCtrl.Top = 5;                
                numCtrl.Width = 60;
                numCtrl.Maximum = maxvalue;
                numCtrl.Minimum = 0;
                numCtrl.TabIndex = this.tabindex++;
                numCtrl.Name = "NumSMSHeader" + this.tabindex.ToString();
                numCtrl.Leave += RecoverNum;
                Label numUnit = new Label();
                numUnit.Left = 415;
                numUnit.Top = 5;
                numUnit.Text = unit;
                numUnit.AutoSize = false;
                numUnit.Width = 90;
                
                eventPanel.Controls.Add(numCtrl);
                eventPanel.Controls.Add(numUnit);
            }
            tabpanAuth.Controls.Add(eventPanel, 0, tabpanAuth.RowCount - 2);

            // Needs checkboxArray to already have at least three slots; the new boxes go into
            // columns 1 to 3 of the row, in array order.
            if (isSMSEvent)
            {
                checkboxArray[0] = new CheckBox();
                checkboxArray[0].Anchor = AnchorStyles.None;
                checkboxArray[0].AutoSize = true;
                checkboxArray[0].Size = new System.Drawing.Size(15, 14);
                checkboxArray[0].TabIndex = this.tabindex++;
                checkboxArray[0].UseVisualStyleBackColor = true;
                checkboxArray[0].Name = "SMS1" + this.tabindex.ToString();
                checkboxArray[1] = new CheckBox();
                checkboxArray[1].Anchor = AnchorStyles.None;
                checkboxArray[1].AutoSize = true;
                checkboxArray[1].Size = new System.Drawing.Size(15, 14);
                checkboxArray[1].TabIndex = this.tabindex++;
                checkboxArray[1].UseVisualStyleBackColor = true;
                checkboxArray[1].Name = "SMS2" + this.tabindex.ToString();
                checkboxArray[2] = new CheckBox();
                checkboxArray[2].Anchor = AnchorStyles.None;
                checkboxArray[2].AutoSize = true;
                checkboxArray[2].Size = new System.Drawing.Size(15, 14);
                checkboxArray[2].TabIndex = this.tabindex++;
                checkboxArray[2].UseVisualStyleBackColor = true;
                checkboxArray[2].Name = "SMS3" + this.tabindex.ToString();
                
                tabpanAuth.Controls.Add(checkboxArray[0], 1, tabpanAuth.RowCount - 2);
                tabpanAuth.Controls.Add(checkboxArray[1], 2, tabpanAuth.RowCount - 2);
                tabpanAuth.Controls.Add(checkboxArray[2], 3, tabpanAuth.RowCount - 2);
            }

            // Column 4 holds the GPRS box, column 5 the photo box and column 6 the buzzer box,
            // each only when its flag is set.
            if (isGPRSEvent)
            {
                chkGPRS = new CheckBox();
                chkGPRS.Anchor = AnchorStyles.None;
                chkGPRS.AutoSize = true;
                chkGPRS.Size = new System.Drawing.Size(15, 14);
                chkGPRS.TabIndex = this.tabindex++;
                chkGPRS.UseVisualStyleBackColor = true;
                chkGPRS.Name = "GPRS" + this.tabindex.ToString();                
                tabpanAuth.Controls.Add(chkGPRS, 4, tabpanAuth.RowCount - 2);
            }

            if (isPhotoEvent)
            {
                chkPhoto = new System.Windows.Forms.CheckBox();
                chkPhoto.Anchor = AnchorStyles.None;
                chkPhoto.AutoSize = true;
                chkPhoto.Size = new System.Drawing.Size(15, 14);
                chkPhoto.TabIndex = this.tabindex++;
                chkPhoto.UseVisualStyleBackColor = true;
                chkPhoto.Name = "Photo" + this.tabindex.ToString();
                tabpanAuth.Controls.Add(chkPhoto, 5, tabpanAuth.RowCount - 2);
            }

            if (isBuzzerEvent)
            {
                chkBuzzer = new System.Windows.Forms.CheckBox();
                chkBuzzer.Anchor = AnchorStyles.None;
                chkBuzzer.AutoSize = true;
                chkBuzzer.Size = new System.Drawing.Size(15, 14);
                chkBuzzer.TabIndex = this.tabindex++;
                chkBuzzer.UseVisualStyleBackColor = true;
                chkBuzzer.Name = "Buzzer" + this.tabindex.ToString();
                tabpanAuth.Controls.Add(chkBuzzer, 6, tabpanAuth.RowCount - 2);
            }

            // The Count guards skip rows that have no RowStyle, and the two checks pin both the
            // row just filled and the last row to 30 pixels.
            if (tabpanAuth.RowStyles.Count > tabpanAuth.RowCount - 2)
                tabpanAuth.RowStyles[tabpanAuth.RowCount - 2].Height = 30;

            if (tabpanAuth.RowStyles.Count > tabpanAuth.RowCount - 1)
                tabpanAuth.RowStyles[tabpanAuth.RowCount - 1].Height = 30;
        }
    }
}

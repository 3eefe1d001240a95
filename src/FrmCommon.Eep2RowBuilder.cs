/*
 * Builds the runtime rows of two settings tables and drives geofence selection on a map and export
 * of stored positions to KML. addEventToPanel appends one event row to tabpanAuth with a name
 * label and optional header text box, numeric value, SMS/Call checkbox triplets and
 * GPRS/Photo/Buzzer/output checkboxes. It hands the new controls back through ref parameters and
 * numbers them from the shared tabindex counter. autoAddGeoFence adds a geofence row whose
 * controls carry a 1-based index suffix; ButtonGeoMap_click and setGeoFenceCallbackValue find
 * those controls by name and use _settingGeoFenceIndex to route the map's result into the right
 * row. butExportToKML_Click pauses serial polling, queries the database, writes a KML file and
 * then resumes polling.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DataStructure;
using GPSLog.Map;
using GPSLog.SerialPort;
using System.Web;

using System.Collections.Generic;
namespace GPSLog
{
    public partial class FrmCommon : Form
    {

        /// <summary>
        /// Appends one event row to tabpanAuth and returns the created controls through the ref
        /// parameters. A ref control whose flag is off keeps whatever the caller passed in. When
        /// SMS or Call boxes are shown, indices 0 to 2 of checkboxArray or checkboxArrayCall are
        /// written, so each array needs at least three slots. Columns are fixed: 0 holds the name,
        /// 1 to 3 the SMS/Call panels, 4 GPRS, 5 Photo, 6 Buzzer and 7 outputs.
        /// </summary>
        private void addEventToPanel(ushort eep2id, AuthEventStatus authEventStatus,
            String eventStr, ref CheckBox[] checkboxArray, ref TextBox txtbox,
            ref CheckBox chkGPRS, ref CheckBox chkPhoto, ref CheckBox chkBuzzer,
            bool hasValue, ref NumericUpDown numCtrl, ref CheckBox[] checkboxArrayCall,
            uint maxvalue = 0, string unit = "")
        {
            // Layout is suspended while the many controls are added and resumed once at the end,
            // so the table is laid out a single time.
            tabpanAuth.SuspendLayout();

          
            // Controls go into row RowCount - 2, one above the last, so a trailing row always
            // stays below the new one. For example, RowCount 3 becomes 4 and the controls land in
            // row 2, leaving row 3 as the trailing row.
            tabpanAuth.RowCount++;
            // Both fields hold the row count after the increment.
            currentTalRowCount = tabpanAuth.RowCount;
            _fixSMSTableRowCount = tabpanAuth.RowCount;
            // Each added row gets its own 30 px absolute style; the heights are set again near the
            // end of the method.
            tabpanAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));

            // 事件名稱
            Panel eventNamePanl = new Panel();
            eventNamePanl.Name = "eventNamePanl";
            eventNamePanl.Dock = DockStyle.Fill;
            Label label = new Label();
            label.Left = 17;
            label.Top = 5;
            label.Name = "eventName";
            label.Text = eventStr;
            // AutoSize is off and Width is 180, so a long event name is clipped at x 197 instead
            // of running under the header text box placed there.
            label.AutoSize = false;
            label.Width = 180;
            eventNamePanl.Controls.Add(label);

            // 是否顯示簡訊Header資訊
            if (authEventStatus.isShowSMSHeader)
            {
                // A new text box replaces the caller's reference; MaxLength caps the header at 16
                // characters.
                txtbox = new TextBox();
                txtbox.Left = 197;
                txtbox.Top = 3;
                txtbox.Text = "";
                txtbox.Width = 148;
                txtbox.MaxLength = 16;
                // tabindex is post-incremented, so each name suffix is one more than its TabIndex.
                // For example, with tabindex at 10 the box gets TabIndex 10 and the name
                // "TxtShowSMSHeader11"; the same pattern applies to every control below.
                txtbox.TabIndex = tabindex++;
                txtbox.Name = "TxtShowSMSHeader" + tabindex.ToString();
                eventNamePanl.Controls.Add(txtbox);
            }

            // 是否顯示數值輸入
            if (hasValue)
            {
                // The range is 0 to maxvalue; with the default maxvalue of 0 the only accepted
                // value is 0.
                numCtrl = new NumericUpDown();
                numCtrl.Left = 357;
                numCtrl.Top = 5;
                numCtrl.Width = 60;
                numCtrl.Maximum = maxvalue;
                numCtrl.Minimum = 0;
                numCtrl.TabIndex = tabindex++;
                numCtrl.Name = "NumShowSMSHeader" + tabindex.ToString();
                Label lblUnit = new Label();
                lblUnit.Left = 415;
                lblUnit.Top = 5;
                lblUnit.Text = unit;
                lblUnit.AutoSize = false;
                lblUnit.Width = 90;
                // For event 0x4013 the value box and unit label are still created and added but
                // start hidden. The label gets the fixed name "lblMaxSpeedV1" instead of an empty
                // name, so it can be looked up by that name.
                if (eep2id == 0x4013)
                {
                    lblUnit.Name = "lblMaxSpeedV1";
                    numCtrl.Visible = false;
                    lblUnit.Visible = false;
                }
                eventNamePanl.Controls.Add(numCtrl);
                eventNamePanl.Controls.Add(lblUnit);
            }

            // The name panel fills column 0 of the new row.
            tabpanAuth.Controls.Add(eventNamePanl, 0, tabpanAuth.RowCount - 2);

            // The three cell panels exist only when SMS or Call is shown. The inner blocks also
            // test the disable flags, but only inside this condition, so a disable flag alone
            // creates nothing here.
            if (authEventStatus.isShowSMS || authEventStatus.isShowCall)
            {
                // pan1, pan2 and pan3 fill columns 1, 2 and 3. Each holds the SMS box of the same
                // index at x 37 and the Call box at x 84.
                Panel pan1 = new Panel();
                pan1.Name = "pan0" + tabindex.ToString();
                pan1.Dock = DockStyle.Fill;
                pan1.Size = new System.Drawing.Size(134, 24);

                Panel pan2 = new Panel();
                pan2.Name = "pan1" + tabindex.ToString();
                pan2.Dock = DockStyle.Fill;
                pan2.Size = new System.Drawing.Size(134, 24);

                Panel pan3 = new Panel();
                pan3.Name = "pan2" + tabindex.ToString();
                pan3.Dock = DockStyle.Fill;
                pan3.Size = new System.Drawing.Size(134, 24);

                // 簡訊
                if (authEventStatus.isShowSMS || authEventStatus.isDisableSMS)
                {
                    // Slot 0 goes into pan1, slot 1 into pan2 and slot 2 into pan3. The same order
                    // holds for the Call array.
                    checkboxArray[0] = new CheckBox();
                    checkboxArray[0].Anchor = System.Windows.Forms.AnchorStyles.None;
                    checkboxArray[0].AutoSize = true;
                    checkboxArray[0].Size = new System.Drawing.Size(15, 14);
                    checkboxArray[0].TabIndex = tabindex++;
                    checkboxArray[0].UseVisualStyleBackColor = true;
                    checkboxArray[0].Name = "EEP2SMS1" + tabindex.ToString();
                    checkboxArray[0].Left = 37;
                    checkboxArray[0].Top = 3;
                    // A disabled box cannot be clicked. Disable_Checked_Changed also reverts
                    // changes made in code outside a data read, so the box keeps the state it was
                    // loaded with.
                    if (authEventStatus.isDisableSMS)
                    {
                        checkboxArray[0].Enabled = false;
                        checkboxArray[0].CheckedChanged += new EventHandler(Disable_Checked_Changed);
                    }
                    pan1.Controls.Add(checkboxArray[0]);


                    checkboxArray[1] = new CheckBox();
                    checkboxArray[1].Anchor = System.Windows.Forms.AnchorStyles.None;
                    checkboxArray[1].AutoSize = true;
                    checkboxArray[1].Size = new System.Drawing.Size(15, 14);
                    checkboxArray[1].TabIndex = tabindex++;
                    checkboxArray[1].UseVisualStyleBackColor = true;
                    checkboxArray[1].Name = "EEP2SMS2" + tabindex.ToString();
                    checkboxArray[1].Left = 37;
                    checkboxArray[1].Top = 3;
                    if (authEventStatus.isDisableSMS)
                    {
                        checkboxArray[1].Enabled = false;
                        checkboxArray[1].CheckedChanged += new EventHandler(Disable_Checked_Changed);
                    }
                    pan2.Controls.Add(checkboxArray[1]);

                    checkboxArray[2] = new CheckBox();
                    checkboxArray[2].Anchor = System.Windows.Forms.AnchorStyles.None;
                    checkboxArray[2].AutoSize = true;
                    checkboxArray[2].Size = new System.Drawing.Size(15, 14);
                    checkboxArray[2].TabIndex = tabindex++;
                    checkboxArray[2].UseVisualStyleBackColor = true;
                    checkboxArray[2].Name = "EEP2SMS3" + tabindex.ToString();
                    checkboxArray[2].Left = 37;
                    checkboxArray[2].Top = 3;
                    if (authEventStatus.isDisableSMS)
                    {
                        checkboxArray[2].Enabled = false;
                        checkboxArray[2].CheckedChanged += new EventHandler(Disable_Checked_Changed);
                    }
                    pan3.Controls.Add(checkboxArray[2]);


                    // The panels are placed here when the SMS block runs.
                    tabpanAuth.Controls.Add(pan1, 1, tabpanAuth.RowCount - 2);
                    tabpanAuth.Controls.Add(pan2, 2, tabpanAuth.RowCount - 2);
                    tabpanAuth.Controls.Add(pan3, 3, tabpanAuth.RowCount - 2);
                }

                // Call Record
                if (authEventStatus.isShowCall || authEventStatus.isDisableCall)
                {
                    checkboxArrayCall[0] = new CheckBox();
                    checkboxArrayCall[0].Anchor = System.Windows.Forms.AnchorStyles.None;
                    checkboxArrayCall[0].AutoSize = true;
                    checkboxArrayCall[0].Size = new System.Drawing.Size(15, 14);
                    checkboxArrayCall[0].TabIndex = tabindex++;
                    checkboxArrayCall[0].UseVisualStyleBackColor = true;
                    checkboxArrayCall[0].Name = "EEP2Call1" + tabindex.ToString();
                    // x 84 puts each Call box to the right of the SMS box at x 37 in the same cell
                    // panel.
                    checkboxArrayCall[0].Left = 84;
                    checkboxArrayCall[0].Top = 3;
                    if (authEventStatus.isDisableCall)
                    {
                        checkboxArrayCall[0].Enabled = false;
                        checkboxArrayCall[0].CheckedChanged += new EventHandler(Disable_Checked_Changed);
                    }
                    pan1.Controls.Add(checkboxArrayCall[0]);


                    checkboxArrayCall[1] = new CheckBox();
                    checkboxArrayCall[1].Anchor = System.Windows.Forms.AnchorStyles.None;
                    checkboxArrayCall[1].AutoSize = true;
                    checkboxArrayCall[1].Size = new System.Drawing.Size(15, 14);
                    checkboxArrayCall[1].TabIndex = tabindex++;
                    checkboxArrayCall[1].UseVisualStyleBackColor = true;
                    checkboxArrayCall[1].Name = "EEP2Call2" + tabindex.ToString();
                    checkboxArrayCall[1].Left = 84;
                    checkboxArrayCall[1].Top = 3;
                    if (authEventStatus.isDisableCall)
                    {
                        checkboxArrayCall[1].Enabled = false;
                        checkboxArrayCall[1].CheckedChanged += new EventHandler(Disable_Checked_Changed);
                    }
                    pan2.Controls.Add(checkboxArrayCall[1]);

                    checkboxArrayCall[2] = new CheckBox();
                    checkboxArrayCall[2].Anchor = System.Windows.Forms.AnchorStyles.None;
                    checkboxArrayCall[2].AutoSize = true;
                    checkboxArrayCall[2].Size = new System.Drawing.Size(15, 14);
                    checkboxArrayCall[2].TabIndex = tabindex++;
                    checkboxArrayCall[2].UseVisualStyleBackColor = true;
                    checkboxArrayCall[2].Name = "EEP2Call3" + tabindex.ToString();
                    checkboxArrayCall[2].Left = 84;
                    checkboxArrayCall[2].Top = 3;
                    if (authEventStatus.isDisableCall)
                    {
                        checkboxArrayCall[2].Enabled = false;
                        checkboxArrayCall[2].CheckedChanged += new EventHandler(Disable_Checked_Changed);
                    }
                    pan3.Controls.Add(checkboxArrayCall[2]);

                    // The same three panels are placed again at the same cells. This gives them a
                    // position when only the Call block runs.
                    tabpanAuth.Controls.Add(pan1, 1, tabpanAuth.RowCount - 2);
                    tabpanAuth.Controls.Add(pan2, 2, tabpanAuth.RowCount - 2);
                    tabpanAuth.Controls.Add(pan3, 3, tabpanAuth.RowCount - 2);
                }
            }

            // GPRS, Photo and Buzzer each take their own column: 4, 5 and 6. Each appears when its
            // show flag or its disable flag is set.
            if (authEventStatus.isShowGPRS || authEventStatus.isDisableGPRS)
            {
                chkGPRS = new CheckBox();
                chkGPRS.Anchor = System.Windows.Forms.AnchorStyles.None;
                chkGPRS.AutoSize = true;
                chkGPRS.Size = new System.Drawing.Size(15, 14);
                chkGPRS.TabIndex = tabindex++;
                chkGPRS.UseVisualStyleBackColor = true;
                chkGPRS.Name = "GPRS" + tabindex.ToString();
                if (authEventStatus.isDisableGPRS)
                {
                    chkGPRS.Enabled = false;
                    chkGPRS.CheckedChanged += new EventHandler(Disable_Checked_Changed);
                }
                tabpanAuth.Controls.Add(chkGPRS, 4, tabpanAuth.RowCount - 2);
            }

            if (authEventStatus.isShowPhoto || authEventStatus.isDisablePhoto)
            {
                chkPhoto = new CheckBox();
                chkPhoto.Anchor = System.Windows.Forms.AnchorStyles.None;
                chkPhoto.AutoSize = true;
                chkPhoto.Size = new System.Drawing.Size(15, 14);
                chkPhoto.TabIndex = tabindex++;
                chkPhoto.UseVisualStyleBackColor = true;
                chkPhoto.Name = "Photo" + tabindex.ToString();
                if (authEventStatus.isDisablePhoto)
                {
                    chkPhoto.Enabled = false;
                    chkPhoto.CheckedChanged += new EventHandler(Disable_Checked_Changed);
                }
                tabpanAuth.Controls.Add(chkPhoto, 5, tabpanAuth.RowCount - 2);
            }

            if (authEventStatus.isShowBuzzer || authEventStatus.isDisableBuzzer)
            {
                chkBuzzer = new CheckBox();
                chkBuzzer.Anchor = System.Windows.Forms.AnchorStyles.None;
                chkBuzzer.AutoSize = true;
                chkBuzzer.Size = new System.Drawing.Size(15, 14);
                chkBuzzer.TabIndex = tabindex++;
                chkBuzzer.UseVisualStyleBackColor = true;
                chkBuzzer.Name = "Buzzer" + tabindex.ToString();
                if (authEventStatus.isDisableBuzzer)
                {
                    chkBuzzer.Enabled = false;
                    chkBuzzer.CheckedChanged += new EventHandler(Disable_Checked_Changed);
                }
                tabpanAuth.Controls.Add(chkBuzzer, 6, tabpanAuth.RowCount - 2);
            }

            // pan4 is always added to column 7, even when it holds no output box. Its name carries
            // the row index, e.g. row 2 gives "Output_2".
            Panel pan4 = new Panel();
            pan4.Size = new System.Drawing.Size(109, 26);
            pan4.TabIndex = tabindex++;
            pan4.Name = "Output_" + (tabpanAuth.RowCount - 2);
            // Program.sys_output_number caps how many output boxes can appear. For example, a
            // value of 2 permits Output1 and Output2 but never Output3, whatever the flags say.
            if ((Program.sys_output_number >= 1) &&
                (authEventStatus.isShowOutput1 || authEventStatus.isDisableOutput1))
            {
                CheckBox chkOutput1 = new CheckBox();
                chkOutput1.Anchor = System.Windows.Forms.AnchorStyles.None;
                chkOutput1.AutoSize = true;
                chkOutput1.Size = new System.Drawing.Size(15, 14);
                chkOutput1.TabIndex = tabindex++;
                chkOutput1.UseVisualStyleBackColor = true;
                chkOutput1.Name = "Output1_" + (tabpanAuth.RowCount - 2);
                // The X coordinate is copied from the matching check-all box chkAllOutput1, so the
                // row's box lines up under it; Y is fixed at 6.
                chkOutput1.Location = new System.Drawing.Point(chkAllOutput1.Location.X, 6);
                // The Tag carries the event id so a handler can tell which event the output box
                // belongs to.
                chkOutput1.Tag = eep2id;
                if (authEventStatus.isDisableOutput1)
                {
                    chkOutput1.Enabled = false;
                    chkOutput1.CheckedChanged += new EventHandler(Disable_Checked_Changed);
                }
                pan4.Controls.Add(chkOutput1);
            }
            if ((Program.sys_output_number >= 2) &&
                (authEventStatus.isShowOutput2 || authEventStatus.isDisableOutput2))
            {
                CheckBox chkOutput2 = new CheckBox();
                chkOutput2.Anchor = System.Windows.Forms.AnchorStyles.None;
                chkOutput2.AutoSize = true;
                chkOutput2.Size = new System.Drawing.Size(15, 14);
                chkOutput2.TabIndex = tabindex++;
                chkOutput2.UseVisualStyleBackColor = true;
                chkOutput2.Name = "Output2_" + (tabpanAuth.RowCount - 2);
                chkOutput2.Location = new System.Drawing.Point(chkAllOutput2.Location.X, 6);
                chkOutput2.Tag = eep2id;
                if (authEventStatus.isDisableOutput2)
                {
                    chkOutput2.Enabled = false;
                    chkOutput2.CheckedChanged += new EventHandler(Disable_Checked_Changed);
                }
                pan4.Controls.Add(chkOutput2);
            }
            if ((Program.sys_output_number >= 3) &&
                (authEventStatus.isShowOutput3 || authEventStatus.isDisableOutput3))
            {
                CheckBox chkOutput3 = new CheckBox();
                chkOutput3.Anchor = System.Windows.Forms.AnchorStyles.None;
                chkOutput3.AutoSize = true;
                chkOutput3.Size = new System.Drawing.Size(15, 14);
                chkOutput3.TabIndex = tabindex++;
                chkOutput3.UseVisualStyleBackColor = true;
                chkOutput3.Name = "Output3_" + (tabpanAuth.RowCount - 2);
                chkOutput3.Location = new System.Drawing.Point(chkAllOutput3.Location.X, 6);
                chkOutput3.Tag = eep2id;
                if (authEventStatus.isDisableOutput3)
                {
                    chkOutput3.Enabled = false;
                    chkOutput3.CheckedChanged += new EventHandler(Disable_Checked_Changed);
                }
                pan4.Controls.Add(chkOutput3);
            }

            tabpanAuth.Controls.Add(pan4, 7, tabpanAuth.RowCount - 2);

            // Both the filled row and the trailing row are forced to 30 px. Each access is guarded
            // because RowStyles can hold fewer entries than RowCount.
            if (tabpanAuth.RowStyles.Count > tabpanAuth.RowCount - 2)
                tabpanAuth.RowStyles[tabpanAuth.RowCount - 2].Height = 30;
            if (tabpanAuth.RowStyles.Count > tabpanAuth.RowCount - 1)
            {
                tabpanAuth.RowStyles[tabpanAuth.RowCount - 1].Height = 30f;
            }
            tabpanAuth.ResumeLayout();
        }

        /// <summary>
        /// Appends a 90 px geofence row and places its panel in the last row, RowCount - 1. Control
        /// names end in index + 1, e.g. index 0 gives "lblIndex1", "chkEnter1", "chkExit1",
        /// "txtLatitude1", "txtLongitude1" and "numRadius1", which the map handlers rely on. Unlike
        /// addEventToPanel, this method does not suspend layout.
        /// </summary>
        private void autoAddGeoFence(TableLayoutPanel tpanel, 
            ClsGeoFence gfence,
            int index)
        {
            tpanel.RowCount++;
            tpanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 90));

            // 區域編號
            Label numLabel = new Label();
            numLabel.Left = 20;
            numLabel.Top = 5;
            // The visible number doubles as the name suffix and is what setGeoFenceCallbackValue
            // reads back to match a row.
            numLabel.Text = (index + 1).ToString();
            numLabel.AutoSize = true;
            numLabel.Name = "lblIndex" + numLabel.Text;
            // 進入警報
            CheckBox chkbox = new CheckBox();
            chkbox.Checked = gfence.InAlarm;
            chkbox.AutoSize = false;
            chkbox.Left = 55;
            chkbox.Top = 5;
            chkbox.Width = 80;
            chkbox.Text = GPSLog.Resources.WinFormResource.EnterAlarm;
            chkbox.Name = "chkEnter" + numLabel.Text;

            // 離開警報
            CheckBox chkbox2 = new CheckBox();
            chkbox2.Checked = gfence.OutAlarm;
            chkbox2.AutoSize = false;
            chkbox2.Left = 55;
            chkbox2.Top = 25;
            chkbox2.Width = 80;
            chkbox2.Text = GPSLog.Resources.WinFormResource.ExitAlarm;
            chkbox2.Name = "chkExit" + numLabel.Text;

            // 緯度
            Label latLabel = new Label();
            latLabel.Left = 135;
            latLabel.Top = 8;
            latLabel.Text = GPSLog.Resources.WinFormResource.Latitude;
            latLabel.AutoSize = true;

            TextBox latTxt = new LatLongTextBox();
            latTxt.Left = 200;
            latTxt.Top = 5;
            latTxt.Width = 80;
            // Coordinates are shown with six decimals, e.g. 121.5 becomes "121.500000". The extra
            // # in the longitude pattern only permits a third integer digit, which "#0" already
            // prints.
            latTxt.Text = gfence.Latitude.ToString("#0.000000");
            latTxt.Name = "txtLatitude" + numLabel.Text;

            // 經度
            Label longLabel = new Label();
            longLabel.Left = 135;
            longLabel.Top = 28;
            longLabel.AutoSize = true;
            longLabel.Text = GPSLog.Resources.WinFormResource.Longitude;

            TextBox longTxt = new LatLongTextBox();
            longTxt.Left = 200;
            longTxt.Top = 25;
            longTxt.Width = 80;
            longTxt.Text = gfence.Longitude.ToString("##0.000000");
            longTxt.Name = "txtLongitude" + numLabel.Text;

            // 半徑
            Label radiusLabel = new Label();
            radiusLabel.Left = 135;
            radiusLabel.Top = 50;
            radiusLabel.AutoSize = true;
            radiusLabel.Text = GPSLog.Resources.WinFormResource.Radius;

            NumericUpDown radiusNum = new NumericUpDown();
            radiusNum.Left = 200;
            radiusNum.Top = 50;
            radiusNum.Width = 70;
            // The range is 0 to UInt32.MaxValue. Assigning a radius outside it makes the Value
            // setter throw ArgumentOutOfRangeException.
            radiusNum.Maximum = UInt32.MaxValue;
            radiusNum.Minimum = 0;
            radiusNum.Value = gfence.Radius;
            radiusNum.Name = "numRadius" + numLabel.Text;

            Button button = new Button();
            button.Location = new Point(50, 50);
            button.AutoSize = true;
            button.Text = GPSLog.Resources.WinFormResource.MapShowSelect;
            // The Tag holds the zero-based index; the click handler adds 1 to match the name
            // suffixes.
            button.Tag = index;
            button.Click +=new EventHandler(ButtonGeoMap_click);
            
            Panel panel = new Panel();
            panel.Dock = DockStyle.Fill;
            panel.Controls.Add(numLabel);
            panel.Controls.Add(chkbox);
            panel.Controls.Add(chkbox2);
            panel.Controls.Add(latLabel);
            panel.Controls.Add(latTxt);
            panel.Controls.Add(longLabel);
            panel.Controls.Add(longTxt);
            panel.Controls.Add(radiusLabel);
            panel.Controls.Add(radiusNum);
            panel.Controls.Add(button);

            // Every geofence row panel shares this name, which is how setGeoFenceCallbackValue
            // collects them all with one Find.
            panel.Name = "panGeoContainer";
            tpanel.Controls.Add(panel, 0, tpanel.RowCount - 1);

        }

        /// <summary>
        /// Opens the map window for the clicked geofence row. A starting circle is passed only when
        /// latitude and longitude are non-empty and the radius is above zero. For example,
        /// "25.033000", "121.565000" and 500 give "25.033000,121.565000,500"; otherwise the text is
        /// empty.
        /// </summary>
        private void ButtonGeoMap_click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            // The 1-based index is kept in a field so the later map callback knows which row to
            // fill.
            _settingGeoFenceIndex = Convert.ToInt32(btn.Tag) + 1;

            
            // Placeholders give the ref arguments a non-null start before FindControl searches
            // tabPnlGeoFence.
            Control ctRadius=new Control();
            Control ctLatitude = new Control();
            Control ctLongitude = new Control();

            FindControl(tabPnlGeoFence,"numRadius" + _settingGeoFenceIndex.ToString(), ref ctRadius);
            FindControl(tabPnlGeoFence, "txtLatitude" + _settingGeoFenceIndex.ToString(), ref ctLatitude);
            FindControl(tabPnlGeoFence, "txtLongitude" + _settingGeoFenceIndex.ToString(), ref ctLongitude);
            string text = "";
            if (!string.IsNullOrEmpty(ctLatitude.Text) 
                && !string.IsNullOrEmpty(ctLongitude.Text)
                && (ctRadius as NumericUpDown).Value > 0)
            {
                text = ctLatitude.Text + "," + ctLongitude.Text + "," + (ctRadius as NumericUpDown).Value.ToString();
            }
            // A fresh map window is created on each click and published through
            // Program.g_frmGeoFence. Its tool type and title are set before it is shown, owned by
            // the main form.
            Program.g_frmGeoFence = new FrmMapInChrome(text);
            Program.g_frmGeoFence._tooltype = EnumToolType.GeoFence_InAlarm;
            Program.g_frmGeoFence._text = GPSLog.Resources.WinFormResource.SetGeoFence + " " + _settingGeoFenceIndex.ToString();
            if (!Program.g_frmGeoFence.Visible)
                Program.g_frmGeoFence.Show(Program.g_frmCommon);
        }

        /// <summary>
        /// Receives a circle chosen on the map. Off the UI thread it re-invokes itself through
        /// Invoke. On the UI thread it writes latitude, longitude and radius into the row whose
        /// index label equals _settingGeoFenceIndex.
        /// </summary>
        public void setGeoFenceCallbackValue(double latitude, double longitude, int radius)
        {
            if (!InvokeRequired)
            {
                Control[] ctrls = tabPnlGeoFence.Controls.Find("panGeoContainer", true);

                // The loop assumes at least eight "panGeoContainer" panels exist; with fewer,
                // ctrls[i] throws IndexOutOfRangeException.
                for (int i = 0; i < 8; i++)
                {
                    Panel panl = ctrls[i] as Panel;
                    Control[] ctlsIndex = panl.Controls.Find("lblIndex" + (i + 1).ToString(), true);
                    Control[] ctlsLat = panl.Controls.Find("txtLatitude" + (i + 1).ToString(), true);
                    Control[] ctlsLng = panl.Controls.Find("txtLongitude" + (i + 1).ToString(), true);
                    Control[] ctlsRadius = panl.Controls.Find("numRadius" + (i + 1).ToString(), true);
                    // The row is matched by its label text, not by loop position. For example,
                    // _settingGeoFenceIndex 3 selects the panel whose lblIndex3 reads "3".
                    int index = Convert.ToInt32((ctlsIndex[0] as Label).Text);
                    if (index == this._settingGeoFenceIndex)
                    {
                        (ctlsLat[0] as TextBox).Text = latitude.ToString("#0.000000");
                        (ctlsLng[0] as TextBox).Text = longitude.ToString("#0.000000");
                        (ctlsRadius[0] as NumericUpDown).Value = radius;
                    }
                }
                return;
            }
            // Invoke blocks the calling thread until the UI-thread pass has written the values.
            this.Invoke(new DeleCirclGeoFence(setGeoFenceCallbackValue),
                new object[] { latitude, longitude, radius });
        }

        /// <summary>
        /// Passes a polygon point string to the Geofence_V1 object held in Program.PublicObj. It
        /// then closes the map window, using Invoke so the close happens on this form's thread.
        /// </summary>
        public void SetPolygonGeoFence(string points)
        {
            
            (Program.PublicObj as GPSLog.CustControl.Geofence_V1).SetGeofence(points);
            if (Program.g_frmGeoFence != null)
            {
                this.Invoke(new Action(()=>Program.g_frmGeoFence.Close()));
            }
        }

        #region KML DEBUG


        private void txtEnterGPSBlind_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Exports either stored positions or trips for one IMEI over the picker date range. Serial
        /// polling is stopped first, and every exit path calls Program.resumeComCheck: the two
        /// delete-failure returns and the final line. Search type 0 exports location records; any
        /// other type exports trips.
        /// </summary>
        private void butExportToKML_Click(object sender, EventArgs e)
        {
            if (Program.g_ClsGPSLogCOM != null)
            {
                Program.g_ClsGPSLogCOM.StopNoCommand();
                Program.g_ClsGPSLogCOM.stopCheck();
            }
            Program.ChangeComCheck(false);

            DateTime dateafter = dtpAfter.Value;
            DateTime decedatebefore = dtpBefore.Value;
            if (cmbSearchType.SelectedIndex == 0)
            {
                // The IMEI comes from the selected ComboBoxItem's Value when an item is selected,
                // otherwise from the typed text.
                string imei = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    imei = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;
                // A null list is reported as a database read error and an empty list as no
                // matching data. Only a non-empty list opens the save dialog.
                List<ClsLocationInfo> loclist = Program.g_DataBase.getLocationInfoRecord(dateafter, decedatebefore, 1, imei, -1);
                if (loclist != null)
                {
                    if (loclist.Count > 0)
                    {
                        // The flag marks that a modal dialog is open while the save dialog runs;
                        // it is cleared afterwards on every path.
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog svfdialog = new SaveFileDialog();
                        svfdialog.Filter = GPSLog.Resources.WinFormResource.KMLFile + "|*.KML";
                        svfdialog.Title = GPSLog.Resources.WinFormResource.ExportToKML;
                        svfdialog.ShowDialog();
                        // A cancelled dialog leaves FileName empty, so nothing is written.
                        if (svfdialog.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            // An existing file is deleted before writing. If the delete throws,
                            // e.g. because the file is open elsewhere, the user is told, polling
                            // resumes and the method returns.
                            if (File.Exists(svfdialog.FileName))
                            {
                                try
                                {
                                    File.Delete(svfdialog.FileName);
                                }
                                catch (Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(GPSLog.Resources.WinFormResource.FileUsingNow,
                                        Resources.Common.ProgramName, MessageBoxButtons.OK, 
                                        MessageBoxIcon.Exclamation);
                                    Program.resumeComCheck();
                                    return;
                                }
                            }
                            writeKML(svfdialog.FileName, loclist);
                        }
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(GPSLog.Resources.WinFormResource.NoDataMatchSelection, 
                            Resources.Common.ProgramName, 
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                    Program.MessageBoxShow(GPSLog.Resources.WinFormResource.ReadingDBError, 
                        Resources.Common.ProgramName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);

                
            }
            else
            {
                string imei = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    imei = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;
                // Unlike the location branch, the trip branch requires a non-empty IMEI and
                // otherwise asks the user to select one.
                if (imei != "")
                {
                    List<ClsTripInfo> trips = Program.g_DataBase.getTripInfo(dateafter, decedatebefore,
                        cmbSearchType.SelectedIndex == 1 ? 0 : 1, imei);
                    // A null trip list ends the branch with no message. An empty list still opens
                    // the save dialog.
                    if (trips != null)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog svfdialog = new SaveFileDialog();
                        svfdialog.Filter = GPSLog.Resources.WinFormResource.KMLFile + "|*.KML";
                        svfdialog.Title = GPSLog.Resources.WinFormResource.ExportToKML;
                        svfdialog.ShowDialog();
                        if (svfdialog.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (File.Exists(svfdialog.FileName))
                            {
                                try
                                {
                                    File.Delete(svfdialog.FileName);
                                }
                                catch (Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(GPSLog.Resources.WinFormResource.FileUsingNow, 
                                        Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    Program.resumeComCheck();
                                    return;
                                }
                            }
                            writeTripKML(svfdialog.FileName, trips);
                        }
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                {
                    Program.MessageBoxShow(GPSLog.Resources.Message.MustSelectOne,
                        Resources.Common.ProgramName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }
            }
            // Resumes serial polling on every path that did not already return.
            Program.resumeComCheck();
        }

        /// <summary>
        /// A disabled checkbox marks a channel the device keeps fixed: outside a read, a change
        /// (from a check-all header) is undone.
        /// </summary>
        private void Disable_Checked_Changed(object sender, EventArgs e)
        {
            // While _readingdata is set, changes stand, so values loaded from the device reach
            // disabled boxes. At other times, such as a check-all header toggling them, the change
            // is undone.
            if (!_readingdata)
            {
                CheckBox chk = sender as CheckBox;
                // The handler is detached while the state is flipped back; otherwise setting
                // Checked would raise this event again and undo the revert.
                chk.CheckedChanged -= Disable_Checked_Changed;
                chk.Checked = !chk.Checked;
                chk.CheckedChanged += Disable_Checked_Changed;
            }
        }

        private void tabpanAuth_MouseClick(object sender, MouseEventArgs e)
        {
        }
    }
}

/*
 * Checks the alarm text fields, builds and fills a two-column grid of geofence editor panels,
 * records which event rows are ticked, queues event reads on the serial link, turns device text to
 * and from bytes, and lets the top panel drag and maximise the window. Geofence panels come either
 * in bulk from a count (DynamicAddGeoFence) or one at a time as device blocks arrive
 * (AddGeoFenceAndSetData). SetGeoFence decodes a block into Program.g_GeoFence[index] and then
 * copies that entry into the panel's controls, which it finds by a name suffix equal to index plus
 * one. SetGeoFenceBy_g_GeoFence refreshes a panel from that global array without decoding
 * anything, so both paths depend on the panels being added in index order.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using GPSLog.Resources;

namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Returns true unless the current device type is one of those tested below and some
        /// present text box fails the pattern. Every box is checked only while result is still
        /// true, so matching stops at the first failure and the later boxes are not read. A null
        /// field is skipped, not counted as a failure. For any other device type nothing is checked
        /// and the method returns true. Example: "SOS-1" and "Door open" pass, while "SOS!" or
        /// "Tür" fails.
        /// </summary>
        private bool VaildAllTextInput()
        {
            bool result = true;
            // Only these device types get the character check; for the rest the method falls
            // straight through to return true.
            if (Program.g_devicetype == BelvaTor.MVT600 || Program.g_devicetype == BelvaTor.MVT600A || Program.g_devicetype == BelvaTor.T1 || Program.g_devicetype == BelvaTor.MVT600A1 || Program.g_devicetype == BelvaTor.MVT600A2 || Program.g_devicetype == BelvaTor.MVT800Jalneria || Program.g_devicetype == BelvaTor.MVT800Zalrotro || Program.g_devicetype == BelvaTor.MVT100)
            {
                // The pattern allows hyphen, underscore, ASCII letters, digits and space. Because
                // of the * it also matches an empty string, so a blank field passes. The ^ and $
                // anchors make the whole text count, not just a part of it.
                Regex regex = new Regex("^[-_0-9a-zA-Z ]*$");
                if (_txtSOSAlarm != null && result)
                {
                    // Trim runs before matching, so leading or trailing tabs and newlines do not
                    // cause a failure; only characters inside the text are judged.
                    result &= regex.IsMatch(_txtSOSAlarm.Text.Trim());
                }
                if (_txtInput2Active != null && result)
                {
                    result &= regex.IsMatch(_txtInput2Active.Text.Trim());
                }
                if (_txtInput3Active != null && result)
                {
                    result &= regex.IsMatch(_txtInput3Active.Text.Trim());
                }
                if (_txtInput4Active != null && result)
                {
                    result &= regex.IsMatch(_txtInput4Active.Text.Trim());
                }
                if (_txtInput5Active != null && result)
                {
                    result &= regex.IsMatch(_txtInput5Active.Text.Trim());
                }

                if (_txtInput1Inactive != null && result)
                {
                    result &= regex.IsMatch(_txtInput1Inactive.Text.Trim());
                }
                if (_txtInput2Inactive != null && result)
                {
                    result &= regex.IsMatch(_txtInput2Inactive.Text.Trim());
                }
                if (_txtInput3Inactive != null && result)
                {
                    result &= regex.IsMatch(_txtInput3Inactive.Text.Trim());
                }
                if (_txtInput4Inactive != null && result)
                {
                    result &= regex.IsMatch(_txtInput4Inactive.Text.Trim());
                }
                if (_txtInput5Inactive != null && result)
                {
                    result &= regex.IsMatch(_txtInput5Inactive.Text.Trim());
                }



                if (_txtOutput1Active!= null && result)
                {
                    result &= regex.IsMatch(_txtOutput1Active.Text.Trim());
                }
                if (_txtOutput2Active != null && result)
                {
                    result &= regex.IsMatch(_txtOutput2Active.Text.Trim());
                }
                if (_txtOutput3Active != null && result)
                {
                    result &= regex.IsMatch(_txtOutput3Active.Text.Trim());
                }
                if (_txtOutput4Active != null && result)
                {
                    result &= regex.IsMatch(_txtOutput4Active.Text.Trim());
                }
                if (_txtOutput5Active != null && result)
                {
                    result &= regex.IsMatch(_txtOutput5Active.Text.Trim());
                }

                if (_txtOutput1Inactive != null && result)
                {
                    result &= regex.IsMatch(_txtOutput1Inactive.Text.Trim());
                }
                if (_txtOutput2Inactive != null && result)
                {
                    result &= regex.IsMatch(_txtOutput2Inactive.Text.Trim());
                }
                if (_txtOutput3Inactive != null && result)
                {
                    result &= regex.IsMatch(_txtOutput3Inactive.Text.Trim());
                }
                if (_txtOutput4Inactive != null && result)
                {
                    result &= regex.IsMatch(_txtOutput4Inactive.Text.Trim());
                }
                if (_txtOutput5Inactive != null && result)
                {
                    result &= regex.IsMatch(_txtOutput5Inactive.Text.Trim());
                }

                if (_txtLowBattery != null && result)
                {
                    result &= regex.IsMatch(_txtLowBattery.Text.Trim());
                }
                if (_txtLowExtPower != null && result)
                {
                    result &= regex.IsMatch(_txtLowExtPower.Text.Trim());
                }
                if (_txtSpeeding != null && result)
                {
                    result &= regex.IsMatch(_txtSpeeding.Text.Trim());
                }
                if (_txtReboot != null && result)
                {
                    result &= regex.IsMatch(_txtReboot.Text.Trim());
                }
                if (_txtEnterGeoFence != null && result)
                {
                    result &= regex.IsMatch(_txtEnterGeoFence.Text.Trim());
                }
                if (_txtExitGeoFence != null && result)
                {
                    result &= regex.IsMatch(_txtExitGeoFence.Text.Trim());
                }
                if (_txtExtPowerOn != null && result)
                {
                    result &= regex.IsMatch(_txtExtPowerOn.Text.Trim());
                }
                if (_txtExtPowerOff != null && result)
                {
                    result &= regex.IsMatch(_txtExtPowerOff.Text.Trim());
                }

                if (_txtExtPowerOff != null && result)
                {
                    result &= regex.IsMatch(_txtExtPowerOff.Text.Trim());
                }
                if (_txtStill != null && result)
                {
                    result &= regex.IsMatch(_txtStill.Text.Trim());
                }
                if (_txtMove != null && result)
                {
                    result &= regex.IsMatch(_txtMove.Text.Trim());
                }
                if (_txtFallDown != null && result)
                {
                    result &= regex.IsMatch(_txtFallDown.Text.Trim());
                }
                if (_txtInstall != null && result)
                {
                    result &= regex.IsMatch(_txtInstall.Text.Trim());
                }
                if (_txtDropOff != null && result)
                {
                    result &= regex.IsMatch(_txtDropOff.Text.Trim());
                }
                if (_txtGSMJamming != null && result)
                {
                    result &= regex.IsMatch(_txtGSMJamming.Text.Trim());
                }
                if (_txtGSMNOJamming != null && result)
                {
                    result &= regex.IsMatch(_txtGSMNOJamming.Text.Trim());
                }
                if (_txtEnterGPSBlind != null && result)
                {
                    result &= regex.IsMatch(_txtEnterGPSBlind.Text.Trim());
                }
                if (_txtExitGPSBlind != null && result)
                {
                    result &= regex.IsMatch(_txtExitGPSBlind.Text.Trim());
                }
                if (_txtEnterSleep != null && result)
                {
                    result &= regex.IsMatch(_txtEnterSleep.Text.Trim());
                }
                if (_txtExitSleep != null && result)
                {
                    result &= regex.IsMatch(_txtExitSleep.Text.Trim());
                }
                if (_txtGPSAntennaCut != null && result)
                {
                    result &= regex.IsMatch(_txtGPSAntennaCut.Text.Trim());
                }

                // This tests the caption text of a check box with the same pattern as the text
                // boxes.
                if (_chkGPRSReboot != null && result)
                {
                    result &= regex.IsMatch(_chkGPRSReboot.Text.Trim());
                }
                if (_txtHeartbeat != null && result)
                {
                    result &= regex.IsMatch(_txtHeartbeat.Text.Trim());
                }

                if (_txtHeadingChange != null && result)
                {
                    result &= regex.IsMatch(_txtHeadingChange.Text.Trim());
                }

                if (_txtDistance != null && result)
                {
                    result &= regex.IsMatch(_txtDistance.Text.Trim());
                }
                if (_txtTowAlarm != null && result)
                {
                    result &= regex.IsMatch(_txtTowAlarm.Text.Trim());
                }
                if (_txtRFID != null && result)
                {
                    result &= regex.IsMatch(_txtRFID.Text.Trim());
                }
                if (_txtHighTemperature != null && result)
                {
                    result &= regex.IsMatch(_txtHighTemperature.Text.Trim());
                }
                if (_txtLowTemperature != null && result)
                {
                    result &= regex.IsMatch(_txtLowTemperature.Text.Trim());
                }
                if (_txtTimeInterval != null && result)
                {
                    result &= regex.IsMatch(_txtTimeInterval.Text.Trim());
                }
                if (_txtOilSteal != null && result)
                {
                    result &= regex.IsMatch(_txtOilSteal.Text.Trim());
                }
                if (_txtOilAdd != null && result)
                {
                    result &= regex.IsMatch(_txtOilAdd.Text.Trim());
                }
                if (_txtOilSensorDrop != null && result)
                {
                    result &= regex.IsMatch(_txtOilSensorDrop.Text.Trim());
                }

                if (_txtLowFuel != null && result)
                {
                    result &= regex.IsMatch(_txtLowFuel.Text.Trim());
                }
                if (_txtHighFuel != null && result)
                {
                    result &= regex.IsMatch(_txtHighFuel.Text.Trim());
                }
                if (_txtOilSteal != null && result)
                {
                    result &= regex.IsMatch(_txtOilSteal.Text.Trim());
                }
                if (_txtOilAdd != null && result)
                {
                    result &= regex.IsMatch(_txtOilAdd.Text.Trim());
                }
                if (_txtOilSensorDrop != null && result)
                {
                    result &= regex.IsMatch(_txtOilSensorDrop.Text.Trim());
                }
                if (_txtArm != null && result)
                {
                    result &= regex.IsMatch(_txtArm.Text.Trim());
                }
                if (_txtDisarm != null && result)
                {
                    result &= regex.IsMatch(_txtDisarm.Text.Trim());
                }
                if (_txtSteal != null && result)
                {
                    result &= regex.IsMatch(_txtSteal.Text.Trim());
                }
                if (_txtIgnitionOn68S != null && result)
                {
                    result &= regex.IsMatch(_txtIgnitionOn68S.Text.Trim());
                }
                if (_txtIgnitionOff68S != null && result)
                {
                    result &= regex.IsMatch(_txtIgnitionOff68S.Text.Trim());
                }
                if (_txtTotalDrive10H != null && result)
                {
                    result &= regex.IsMatch(_txtTotalDrive10H.Text.Trim());
                }
                if (_txtSpeeding30S != null && result)
                {
                    result &= regex.IsMatch(_txtSpeeding30S.Text.Trim());
                }
                if (_txtSlowDownAcc != null && result)
                {
                    result &= regex.IsMatch(_txtSlowDownAcc.Text.Trim());
                }
                if (_txtHardAcc != null && result)
                {
                    result &= regex.IsMatch(_txtHardAcc.Text.Trim());
                }

                if (_txtEngineOverRPM != null && result)
                {
                    result &= regex.IsMatch(_txtEngineOverRPM.Text.Trim());
                }
                if (_txtEngineOverRPMBack != null && result)
                {
                    result &= regex.IsMatch(_txtEngineOverRPMBack.Text.Trim());
                }
                if (_txtParkingNotTurnOff != null && result)
                {
                    result &= regex.IsMatch(_txtParkingNotTurnOff.Text.Trim());
                }
                if (_txtParkingNotTurnOffBack != null && result)
                {
                    result &= regex.IsMatch(_txtParkingNotTurnOffBack.Text.Trim());
                }
                if (_txtFatigueDriving != null && result)
                {
                    result &= regex.IsMatch(_txtFatigueDriving.Text.Trim());
                }
                if (_txtFatigueDrivingBack != null && result)
                {
                    result &= regex.IsMatch(_txtFatigueDrivingBack.Text.Trim());
                }
                if (_txtCoolantTemperature != null && result)
                {
                    result &= regex.IsMatch(_txtCoolantTemperature.Text.Trim());
                }
                if (_txtSpeedingBack != null && result)
                {
                    result &= regex.IsMatch(_txtSpeedingBack.Text.Trim());
                }
                if (_txtMaintenanceReminder != null && result)
                {
                    result &= regex.IsMatch(_txtMaintenanceReminder.Text.Trim());
                }
                if (_txtFaultAlarm != null && result)
                {
                    result &= regex.IsMatch(_txtFaultAlarm.Text.Trim());
                }
                if (_txtReadyState != null && result)
                {
                    result &= regex.IsMatch(_txtReadyState.Text.Trim());
                }
                if (_txtDiagnostic != null && result)
                {
                    result &= regex.IsMatch(_txtDiagnostic.Text.Trim());
                }
                if (_txtHighFuelTC68 != null && result)
                {
                    result &= regex.IsMatch(_txtHighFuelTC68.Text.Trim());
                }
                if (_txtLowFuelTC68 != null && result)
                {
                    result &= regex.IsMatch(_txtLowFuelTC68.Text.Trim());
                }
                if (_txtIgnitionOn != null && result)
                {
                    result &= regex.IsMatch(_txtIgnitionOn.Text.Trim());
                }
                if (_txtIgnitionOff != null && result)
                {
                    result &= regex.IsMatch(_txtIgnitionOff.Text.Trim());
                }
                if (_txtStarting != null && result)
                {
                    result &= regex.IsMatch(_txtStarting.Text.Trim());
                }
                if (_txtStop != null && result)
                {
                    result &= regex.IsMatch(_txtStop.Text.Trim());
                }
            }
            // True also covers the case where every field was null or the device type was not in
            // the list.
            return result;
        }



        /// <summary>
        /// Builds one editor panel for fence index (zero-based): a number label, enter and exit
        /// check boxes, latitude and longitude boxes, a radius spinner and a map button. It places
        /// the panel in the given cell and returns it. Every child control gets the suffix index+1
        /// in its name, and SetGeoFence uses those names to find it again. Each call also appends
        /// an absolute 90-pixel row style to tpanel.
        /// </summary>
        private Panel AddGeoFence(TableLayoutPanel tpanel, int index, int row, int colum)
        {
            tpanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 90F));
            Label labIndex = new Label();
            labIndex.Left = 20;
            labIndex.Top = 5;
            // The shown number is one-based and serves as the name suffix. For index 0 the
            // controls are named lblIndex1, chkEnter1, chkExit1, txtLatitude1, txtLongitude1 and
            // numRadius1.
            labIndex.Text = (index + 1).ToString();
            labIndex.AutoSize = true;
            labIndex.Name = "lblIndex" + labIndex.Text;

            CheckBox check1 = new CheckBox();
            check1.AutoSize = false;
            check1.Left = 55;
            check1.Top = 5;
            check1.Width = 80;
            check1.Text = WinFormResource.EnterAlarm;
            check1.Name = "chkEnter" + labIndex.Text;

            CheckBox check2 = new CheckBox();
            check2.AutoSize = false;
            check2.Left = 55;
            check2.Top = 25;
            check2.Width = 80;
            check2.Text = WinFormResource.ExitAlarm;
            check2.Name = "chkExit" + labIndex.Text;

            Label label1 = new Label();
            label1.Left = 135;
            label1.Top = 8;
            label1.AutoSize = true;
            label1.Text = WinFormResource.Latitude;
            LatLongTextBox textbox1 = new LatLongTextBox();
            // Only the latitude box sets IsLat; the longitude box keeps the LatLongTextBox
            // default.
            textbox1.IsLat = true;
            textbox1.Left = 200;
            textbox1.Top = 5;
            textbox1.Width = 80;
            // Zero in the "##0.000000" format gives "0.000000", so a new panel shows six decimals
            // before any data arrives.
            textbox1.Text = ((double)0).ToString("##0.000000");
            textbox1.Name = "txtLatitude" + labIndex.Text;


            Label label2 = new Label();
            label2.Left = 135;
            label2.Top = 28;
            label2.AutoSize = true;
            label2.Text = WinFormResource.Longitude;
            TextBox textbox2 = new LatLongTextBox();
            textbox2.Left = 200;
            textbox2.Top = 25;
            textbox2.Width = 80;
            textbox2.Text = ((double)0).ToString("##0.000000");
            textbox2.Name = "txtLongitude" + labIndex.Text;

            Label label3 = new Label();
            label3.Left = 135;
            label3.Top = 50;
            label3.AutoSize = true;
            label3.Text = WinFormResource.Radius;
            NumericUpDown upDown1 = new NumericUpDown();
            upDown1.Left = 200;
            upDown1.Top = 50;
            upDown1.Width = 70;
            // The maximum is uint.MaxValue so that any radius decoded as UInt32 by SetGeoFence can
            // be assigned to Value without going out of range.
            upDown1.Maximum = uint.MaxValue;
            upDown1.Minimum = 0;
            upDown1.Value = 0;
            upDown1.Name = "numRadius" + labIndex.Text;

            Button buttonShowGmap = new Button();
            buttonShowGmap.Location = new Point(50, 50);
            buttonShowGmap.AutoSize = false;
            buttonShowGmap.Height = 23;
            buttonShowGmap.Width = 80;
            buttonShowGmap.Text = WinFormResource.MapShowSelect;
            // The zero-based fence index goes into Tag because every panel's map button shares one
            // click handler.
            buttonShowGmap.Tag = index;
            buttonShowGmap.Click += new EventHandler(ButtonGeoMap_click);

            Panel panel = new Panel();
            panel.Dock = DockStyle.Top;
            panel.Controls.Add(labIndex);
            panel.Controls.Add(check1);
            panel.Controls.Add(check2);
            panel.Controls.Add(label1);
            panel.Controls.Add(textbox1);
            panel.Controls.Add(label2);
            panel.Controls.Add(textbox2);
            panel.Controls.Add(label3);
            panel.Controls.Add(upDown1);
            panel.Controls.Add(buttonShowGmap);

            // All panels get this same name. Controls.Find then returns them in the order they
            // were added, and SetGeoFence picks the fence by its position in that result, so
            // panels must be added in ascending index order.
            panel.Name = "panGeoContainer";

            tpanel.Controls.Add(panel, colum, row);
            return panel;
        }
        /// <summary>
        /// Creates feoFenceCount panels in a two-column layout: even indices go in column 0, odd
        /// ones in column 1, and the row is i/2. For example, i = 5 goes to column 1, row 2. With a
        /// count of zero or less, no panel is added.
        /// </summary>
        private void DynamicAddGeoFence(int feoFenceCount)
        {
            int colum = 0;
            int row = 0;
            // Layout is suspended so the table does not lay itself out again after each of the
            // panels; ResumeLayout below does it once.
            tabPnlGeoFence.SuspendLayout();
            for (int i = 0; i < feoFenceCount; i++)
            {
                colum = i % 2 == 0 ? 0 : 1;
                row = i / 2;
                AddGeoFence(tabPnlGeoFence, i, row, colum);
            }
            tabPnlGeoFence.ResumeLayout();
        }
        /// <summary>
        /// Records the received block length globally even when no row is built. A row is created
        /// and filled only for blocks of 16 or 40 bytes, the two layouts SetGeoFence decodes.
        /// </summary>
        private void AddGeoFenceAndSetData(int index, byte[] data)
        {
            Program.g_deviceEEP2GeoFenceLen = data.Length;
            if (data.Length == 16 || data.Length == 40)
            {
                // The panel must exist before SetGeoFence runs, because SetGeoFence looks the
                // panel up and indexes into the result without checking.
                DynamicAddGeoFenceControl(index);
                SetGeoFence(data, index);
            }
        }
        /// <summary>
        /// Adds the panel for one index only if its grid cell is still empty, so a block that
        /// arrives again for the same index reuses the panel. Example: index 3 maps to column 1,
        /// row 1.
        /// </summary>
        private void DynamicAddGeoFenceControl(int index)
        {
            tabPnlGeoFence.SuspendLayout();
            int column = index % 2 == 0 ? 0 : 1;
            int row = index / 2;
            // An occupied cell is taken as proof that the panel for this index already exists; its
            // contents are not checked.
            Control container = tabPnlGeoFence.GetControlFromPosition(column, row);
            if (container == null)
                AddGeoFence(tabPnlGeoFence, index, row, column);
            tabPnlGeoFence.ResumeLayout();
        }
        /// <summary>
        /// Decodes one geofence block, stores it in Program.g_GeoFence[geoindex] and shows it in
        /// the matching panel. In a 16-byte block, longitude is the Int32 at offset 0, latitude at
        /// 4, radius the UInt32 at 8, the enter/exit flags are in byte 12 and byte 13 is the speed
        /// flag. In a 40-byte block these fields are read only when byte 16 equals 1: longitude at
        /// 17, latitude at 21, radius at 25, with flags from byte 3. Any other length, or byte 16
        /// not equal to 1, leaves everything zero or false. BitConverter reads in the machine's
        /// byte order.
        /// </summary>
        public void SetGeoFence(byte[] data, int geoindex)
        {
            double dlongitude = 0;
            double dlatitude = 0;
            if(data.Length == 16)
            {
                Int32 longitude = BitConverter.ToInt32(data, 0);
                Int32 latitude = BitConverter.ToInt32(data, 4);
                // Coordinates are integers scaled by one million. For example, 22543096 becomes
                // 22.543096 and -113987654 becomes -113.987654, giving the six decimals the text
                // boxes show.
                dlongitude = Convert.ToDouble(longitude) / 1000000.0;
                dlatitude = Convert.ToDouble(latitude) / 1000000.0;            
            }else if(data.Length ==40)
            {
                if (data[16] == 1)
                {
                    Int32 longitude = BitConverter.ToInt32(data, 17);
                    Int32 latitude = BitConverter.ToInt32(data, 21);
                    dlongitude = Convert.ToDouble(longitude) / 1000000.0;
                    dlatitude = Convert.ToDouble(latitude) / 1000000.0;            
                }
            }
            // An out-of-range value on either axis is reset to 0 on its own. For example, a
            // longitude of 200.5 becomes 0 while a valid latitude is kept.
            if (dlongitude > 180 || dlongitude < -180)
                dlongitude = 0;
            if (dlatitude > 90 || dlatitude < -90)
                dlatitude = 0;
            string longitudeText = dlongitude.ToString("##0.000000");
            string latitudeText = dlatitude.ToString("#0.000000");
            
            uint radius = 0;

            bool fencenter = false;
            bool fenceLeave = false;
            bool fenceSpeed = false;
            byte flag;
            // The radius and flags are decoded in a second pass, using the same length and byte-16
            // tests as the coordinates above.
            if(data.Length == 16)
            {
                radius = BitConverter.ToUInt32(data, 8);
                flag = data[12];
                // Masking leaves a nonzero int when the bit is set, and Convert.ToBoolean turns
                // any nonzero int into true. For example, flag 0x03 sets both enter and exit, and
                // 0x02 sets only exit.
                fencenter = Convert.ToBoolean(flag & 0x1);
                fenceLeave = Convert.ToBoolean(flag & 0x2);
                // Any nonzero value in byte 13 counts as true, not only 1.
                fenceSpeed = Convert.ToBoolean(data[13]);
            }else if(data.Length == 40)
            {
                // In this layout the flag byte comes from offset 3 of the whole block, before the
                // sub-record that starts at 16. Enter is bit 0x08, exit 0x20 and speed 0x40. For
                // example, 0x28 gives enter and exit but no speed.
                if(data[16] == 1)
                {
                    radius = BitConverter.ToUInt32(data, 25);
                    flag = data[3];
                    fencenter = Convert.ToBoolean(flag & 0x8);
                    fenceLeave = Convert.ToBoolean(flag & 0x20);
                    fenceSpeed = Convert.ToBoolean(flag & 0x40);
                }
            }


            #region  Fill g_GeoFence
            // A new object replaces any earlier entry for this index, so old fields not set here
            // go back to what a fresh ClsGeoFence holds. The global array must already be longer
            // than geoindex.
            Program.g_GeoFence[geoindex] = new DataStructure.ClsGeoFence();
            Program.g_GeoFence[geoindex].Latitude = dlatitude;
            Program.g_GeoFence[geoindex].Longitude = dlongitude;
            Program.g_GeoFence[geoindex].InAlarm = fencenter;
            Program.g_GeoFence[geoindex].OutAlarm = fenceLeave;
            Program.g_GeoFence[geoindex].isUnicodeName = false;
            Program.g_GeoFence[geoindex].Radius = radius;
            Program.g_GeoFence[geoindex].GeoFenceName = "";
            // The send flags are set only when at least one coordinate is nonzero. A fence decoded
            // as (0, 0), including one whose out-of-range coordinates were reset, keeps the values
            // of the new object.
            if (dlongitude != 0 || dlatitude != 0)
            {
                Program.g_GeoFence[geoindex].inSetSMS = true;
                Program.g_GeoFence[geoindex].inSetGPRS = true;
            }
            #endregion

            #region Fill Control

            string labIndex = (geoindex + 1).ToString();

            // The true argument searches nested controls too. The result lists every panel named
            // panGeoContainer in the order they were added, so panels[geoindex] throws
            // IndexOutOfRangeException if that panel was never created.
            Control[] panels = this.tabPnlGeoFence.Controls.Find("panGeoContainer", true);

            Panel panel = panels[geoindex] as Panel;

            // Each lookup uses the one-based suffix given by AddGeoFence. The [0] accesses below
            // expect every one of these controls to exist in the panel.
            Control[] numRadiuss = panel.Controls.Find("numRadius" + labIndex, true);
            Control[] labels = panel.Controls.Find("lblIndex" + labIndex, true);
            Control[] txtLatitudes = panel.Controls.Find("txtLatitude" + labIndex, true);
            Control[] txtLongitudes = panel.Controls.Find("txtLongitude" + labIndex, true);
            Control[] chkEnters = panel.Controls.Find("chkEnter" + labIndex, true);
            Control[] chkExits = panel.Controls.Find("chkExit" + labIndex, true);


            // The controls are filled from the global entry just written, not from the local
            // values. The coordinates use the default double format here, so 22.5 appears as
            // "22.5", while SetGeoFenceBy_g_GeoFence would show "22.500000".
            uint txtradius = Program.g_GeoFence[geoindex].Radius;
            double txtlatitude = Program.g_GeoFence[geoindex].Latitude;
            double txtlongitude = Program.g_GeoFence[geoindex].Longitude;
            bool chkenter = Program.g_GeoFence[geoindex].InAlarm;
            bool chkExit = Program.g_GeoFence[geoindex].OutAlarm;
            int index = Convert.ToInt32(labels[0].Text) - 1;

            (numRadiuss[0] as NumericUpDown).Value = txtradius;
            (txtLatitudes[0] as TextBox).Text = txtlatitude.ToString();
            (txtLongitudes[0] as TextBox).Text = txtlongitude.ToString();
            (chkEnters[0] as CheckBox).Checked = chkenter;
            (chkExits[0] as CheckBox).Checked = chkExit;
            #endregion
        }
        /// <summary>
        /// Copies Program.g_GeoFence[geoindex] into its panel without decoding any bytes. It is
        /// used when the global entry has changed and the editor must show it. Coordinates are
        /// shown with six decimals, for example 0 as "0.000000".
        /// </summary>
        public void SetGeoFenceBy_g_GeoFence(int geoindex)
        {
            string labIndex = (geoindex + 1).ToString();

            Control[] panels = this.tabPnlGeoFence.Controls.Find("panGeoContainer", true);
            // If fewer panels exist than geoindex + 1, the method does nothing, so calling it
            // before the panels are built is harmless. The global entry must still be non-null
            // once a panel is found.
            if (panels.Length > geoindex)
            {
                Panel panel = panels[geoindex] as Panel;

                Control[] numRadiuss = panel.Controls.Find("numRadius" + labIndex, true);
                Control[] labels = panel.Controls.Find("lblIndex" + labIndex, true);
                Control[] txtLatitudes = panel.Controls.Find("txtLatitude" + labIndex, true);
                Control[] txtLongitudes = panel.Controls.Find("txtLongitude" + labIndex, true);
                Control[] chkEnters = panel.Controls.Find("chkEnter" + labIndex, true);
                Control[] chkExits = panel.Controls.Find("chkExit" + labIndex, true);


                uint txtradius = Program.g_GeoFence[geoindex].Radius;
                double txtlatitude = Program.g_GeoFence[geoindex].Latitude;
                double txtlongitude = Program.g_GeoFence[geoindex].Longitude;
                bool chkenter = Program.g_GeoFence[geoindex].InAlarm;
                bool chkExit = Program.g_GeoFence[geoindex].OutAlarm;
                int index = Convert.ToInt32(labels[0].Text) - 1;

                (numRadiuss[0] as NumericUpDown).Value = txtradius;
                (txtLatitudes[0] as TextBox).Text = txtlatitude.ToString("##0.000000");
                (txtLongitudes[0] as TextBox).Text = txtlongitude.ToString("##0.000000");
                (chkEnters[0] as CheckBox).Checked = chkenter;
                (chkExits[0] as CheckBox).Checked = chkExit;
            }


        }
        /// <summary>
        /// get EEP2 Event flag, save to dictionary
        /// </summary>
        private void GetEventData()
        {
            // Rebuilds two tables keyed by the row number in tabpanAuth. eventNameDictional maps a
            // row to the text of its "eventName" label. eventDictional maps every row from 0
            // through RowCount inclusive to whether any check box in column 1 or later of that row
            // is ticked. Both tables are replaced on each call, so earlier results are dropped. A
            // row with no controls is recorded as false.
            eventDictional = new Hashtable();
            eventDictional.Clear();

            eventNameDictional = new Hashtable();
            eventNameDictional.Clear();

            int offset = 400;

            string controlName = "eventName";
            Panel[] ps = new Panel[this.tabpanAuth.RowCount];
            Control[] labs = this.tabpanAuth.Controls.Find(controlName, true);
            int row;
            foreach (Control ctrol in labs)
            {
                // The label sits inside a container that fills the cell, so the row is taken from
                // the label's parent. Hashtable.Add throws if two eventName labels resolve to the
                // same row.
                row = this.tabpanAuth.GetRow((ctrol as Label).Parent);
                eventNameDictional.Add(row, ctrol.Text);
            }

            for (row = 0; row <= this.tabpanAuth.RowCount; row++)
            {
                bool rowisChecked = false;
                int column = 0;
                // Column 0 is skipped, so only the columns after it count. The loop stops at the
                // first ticked box found, because one tick is enough to mark the row.
                for (column = 1; column < this.tabpanAuth.ColumnCount; column++)
                {
                    if (rowisChecked) break;
                    Control ctrol = this.tabpanAuth.GetControlFromPosition(column, row);
                    if (ctrol != null)
                    {
                        if (ctrol is CheckBox)
                        {
                            if ((ctrol as CheckBox).Checked)
                            {
                                rowisChecked = true;
                            }
                        }
                        else
                        {
                            // For a container in a cell, only its direct children are inspected. A
                            // check box nested one level deeper is not seen.
                            if (ctrol.HasChildren)
                            {
                                foreach (Control c in ctrol.Controls)
                                {
                                    if (c is CheckBox)
                                    {
                                        if ((c as CheckBox).Checked)
                                        {
                                            rowisChecked = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                eventDictional.Add(row, rowisChecked);
            }
        }
        /// <summary>
        /// Appends every current event property to allEventControlProperty without clearing it
        /// first, so calling this twice adds each entry twice.
        /// </summary>
        private void GetAllEventControls()
        {
            foreach (object each in currentEventControlProperty)
            {
                allEventControlProperty.Add(each);
            }
        }
        /// <summary>
        /// Builds one read request for each backed-up event property whose EEP2id is a key in
        /// IdDictionary, taking the length from that dictionary. It then queues the requests as
        /// reads and sends them at once. Properties whose id is not in the dictionary are skipped
        /// without notice.
        /// </summary>
        private void SendReadEventData()
        {
            ArrayList commandList = new ArrayList();
            foreach (object each in BackupEventControlProperty)
            {
                EventProperty prop = (EventProperty)each;
                if (IdDictionary.ContainsKey(prop.EEP2id))
                {
                    GPSLog.SerialPort.ClsEEP2Struct newstruct = new GPSLog.SerialPort.ClsEEP2Struct();
                    newstruct.EEP2ID = prop.EEP2id;
                    newstruct.EEP2Len = (UInt16)IdDictionary[prop.EEP2id];
                    newstruct.EEP2Property = 0;
                    // Duplicates are filtered with ArrayList.Contains, which compares using
                    // ClsEEP2Struct's Equals.
                    if(!commandList.Contains(newstruct))
                    {
                        commandList.Add(newstruct);
                    }
                }
            }
            Program.g_ClsGPSLogCOM.addCommandListToBuffer(commandList, GPSLog.SerialPort.EnumReadWrite.Read, 512);
            // isSendingData stays true only while sendCommandInBuffer runs, and is cleared as soon
            // as that call returns.
            Program.g_ClsGPSLogCOM.isSendingData = true;
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
            Program.g_ClsGPSLogCOM.isSendingData = false;
        }

        #region set and get device string for device type
        /// <summary>
        /// Converts text to device bytes. UTF-16 little-endian (Encoding.Unicode) is used when the
        /// current device type is one of the three tested and its own type setting is Unicode;
        /// otherwise ASCII is used. For example, "AB" becomes 41 00 42 00 in the first case and 41
        /// 42 in the second. Non-ASCII characters come out as '?' under ASCII.
        /// </summary>
        private byte[] GetDataByText(string text)
        {
            byte[] data;
            if ((Program.g_T322Type == EnumT322Type.Unicode && Program.g_devicetype == BelvaTor.T322) ||
                (Program.g_T322AType == EnumT322Type.Unicode && Program.g_devicetype == BelvaTor.T322A) ||
                (Program.g_T322XType == EnumT322Type.Unicode && Program.g_devicetype == BelvaTor.T322X))
            {

                data = Encoding.Unicode.GetBytes(text);
            }
            else
            {
                data = Encoding.ASCII.GetBytes(text);

            }
            return data;
        }

        /// <summary>
        /// Decodes len bytes starting at start. Both branches read UTF-16: little-endian for the
        /// same three device cases as GetDataByText, big-endian for all others. For example, bytes
        /// 41 00 give "A" in the first branch, and 00 41 give "A" in the second.
        /// </summary>
        private string GetUniCodeStringByDeviceType(byte[] data, int start, int len)
        {
            string text = string.Empty;
            if ((Program.g_T322Type == EnumT322Type.Unicode && Program.g_devicetype == BelvaTor.T322) ||
                (Program.g_T322AType == EnumT322Type.Unicode && Program.g_devicetype == BelvaTor.T322A) ||
                (Program.g_T322XType == EnumT322Type.Unicode && Program.g_devicetype == BelvaTor.T322X))
            {
                text = Encoding.Unicode.GetString(data, start, len);
            }
            else
            {
                text = Encoding.BigEndianUnicode.GetString(data, start, len);
            }
            return text;
        }
       
        #endregion

        private void picLogo_Paint(object sender, PaintEventArgs e)
        {

        }

        #region 窗体标题栏移动和双击
        /// <summary>
        /// Records that the button is down and where the pointer was within the panel; MouseMove
        /// uses this point as its drag anchor.
        /// </summary>
        private void panTop_MouseDown(object sender, MouseEventArgs e)
        {
            m_isMouseDown = true;
            m_mousePos = e.Location;
        }

        /// <summary>
        /// Drags the form only after a press on the top panel and only with the left button.
        /// </summary>
        private void panTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_isMouseDown)
            {
                // Mono has no user32, so there the window follows the mouse from where it was
                // pressed.
                if (e.Button == MouseButtons.Left && Type.GetType("Mono.Runtime") != null)
                    Location = new Point(Location.X + e.X - m_mousePos.X, Location.Y + e.Y - m_mousePos.Y);
                else if (e.Button == MouseButtons.Left)
                {
                    // Capture is released first so the panel no longer holds the mouse. The
                    // message then passes the press to the system as a press on the window
                    // caption, and the system moves the window itself.
                    ReleaseCapture();
                    SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                }
            }
        }

        /// <summary>
        /// Clearing the flag stops MouseMove from moving the window once the button is released.
        /// </summary>
        private void panTop_MouseUp(object sender, MouseEventArgs e)
        {
            m_isMouseDown = false;
        }

        /// <summary>
        /// A left double-click toggles between normal and maximised. A minimised window is not
        /// changed.
        /// </summary>
        private void panTop_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (WindowState == FormWindowState.Normal)
                    WindowState = FormWindowState.Maximized;
                else if (WindowState == FormWindowState.Maximized)
                    WindowState = FormWindowState.Normal;
            }
        }
        #endregion

        /// <summary>
        /// The handler is empty, so clicking the top panel does nothing beyond the mouse-down and
        /// drag handling above.
        /// </summary>
        private void panTop_Click(object sender, EventArgs e)
        {
        }

        private void pnlCenter_Click(object sender, EventArgs e)
        {
        }

        private void pnlCenter_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void pnlLog_Click(object sender, EventArgs e)
        {
        }

        private void pnlLog_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
    }
    
}

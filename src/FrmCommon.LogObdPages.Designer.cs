namespace GPSLog
{
    public partial class FrmCommon : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommon));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chkAllOutput3.CheckedChanged += new System.EventHandler(this.chkAllOutput3_CheckedChanged);
            // 
            // chkAllOutput2
            // 
            resources.ApplyResources(this.chkAllOutput2, "chkAllOutput2");
            this.chkAllOutput2.Name = "chkAllOutput2";
            this.chkAllOutput2.UseVisualStyleBackColor = true;
            this.chkAllOutput2.CheckedChanged += new System.EventHandler(this.chkAllOutput2_CheckedChanged);
            // 
            // chkAllOutput1
            // 
            resources.ApplyResources(this.chkAllOutput1, "chkAllOutput1");
            this.chkAllOutput1.Name = "chkAllOutput1";
            this.chkAllOutput1.UseVisualStyleBackColor = true;
            this.chkAllOutput1.CheckedChanged += new System.EventHandler(this.chkAllOutput1_CheckedChanged);
            // 
            // panAuthMain
            // 
            this.panAuthMain.Controls.Add(this.tabpanAuth);
            resources.ApplyResources(this.panAuthMain, "panAuthMain");
            this.panAuthMain.Name = "panAuthMain";
            // 
            // tabpanAuth
            // 
            resources.ApplyResources(this.tabpanAuth, "tabpanAuth");
            this.tabpanAuth.Name = "tabpanAuth";
            this.tabpanAuth.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabpanAuth_MouseClick);
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.btnWriteAuth, 3, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // btnWriteAuth
            // 
            resources.ApplyResources(this.btnWriteAuth, "btnWriteAuth");
            this.btnWriteAuth.Name = "btnWriteAuth";
            this.btnWriteAuth.UseVisualStyleBackColor = true;
            this.btnWriteAuth.Click += new System.EventHandler(this.btnWriteAuth_Click);
            // 
            // pagLog
            // 
            this.pagLog.BackColor = System.Drawing.Color.White;
            this.pagLog.Controls.Add(this.panel13);
            this.pagLog.Controls.Add(this.panGrid);
            this.pagLog.Controls.Add(this.panMaxSpeedAltitude);
            this.pagLog.Controls.Add(this.toolStrip1);
            resources.ApplyResources(this.pagLog, "pagLog");
            this.pagLog.Name = "pagLog";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.btnNextPage);
            this.panel13.Controls.Add(this.btnLastPage);
            this.panel13.Controls.Add(this.lblTotalPage);
            this.panel13.Controls.Add(this.label26);
            this.panel13.Controls.Add(this.lblCurrentPageIndex);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // btnNextPage
            // 
            resources.ApplyResources(this.btnNextPage, "btnNextPage");
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.UseVisualStyleBackColor = true;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // btnLastPage
            // 
            resources.ApplyResources(this.btnLastPage, "btnLastPage");
            this.btnLastPage.Name = "btnLastPage";
            this.btnLastPage.UseVisualStyleBackColor = true;
            this.btnLastPage.Click += new System.EventHandler(this.btnLastPage_Click);
            // 
            // lblTotalPage
            // 
            resources.ApplyResources(this.lblTotalPage, "lblTotalPage");
            this.lblTotalPage.Name = "lblTotalPage";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // lblCurrentPageIndex
            // 
            resources.ApplyResources(this.lblCurrentPageIndex, "lblCurrentPageIndex");
            this.lblCurrentPageIndex.Name = "lblCurrentPageIndex";
            // 
            // panGrid
            // 
            this.panGrid.Controls.Add(this.grvTrip);
            this.panGrid.Controls.Add(this.grvDataInfo);
            resources.ApplyResources(this.panGrid, "panGrid");
            this.panGrid.Name = "panGrid";
            // 
            // grvTrip
            // 
            this.grvTrip.AllowUserToAddRows = false;
            this.grvTrip.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvTrip.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grvTrip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvTrip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTripIMEI,
            this.colBeginTime,
            this.colEndTime,
            this.colTimeSpan,
            this.colOdometers,
            this.colAverageSpeed});
            resources.ApplyResources(this.grvTrip, "grvTrip");
            this.grvTrip.Name = "grvTrip";
            this.grvTrip.ReadOnly = true;
            this.grvTrip.RowHeadersVisible = false;
            this.grvTrip.RowTemplate.Height = 23;
            this.grvTrip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvTrip.DoubleClick += new System.EventHandler(this.grvTrip_DoubleClick);
            // 
            // colTripIMEI
            // 
            resources.ApplyResources(this.colTripIMEI, "colTripIMEI");
            this.colTripIMEI.Name = "colTripIMEI";
            this.colTripIMEI.ReadOnly = true;
            // 
            // colBeginTime
            // 
            resources.ApplyResources(this.colBeginTime, "colBeginTime");
            this.colBeginTime.Name = "colBeginTime";
            this.colBeginTime.ReadOnly = true;
            // 
            // colEndTime
            // 
            resources.ApplyResources(this.colEndTime, "colEndTime");
            this.colEndTime.Name = "colEndTime";
            this.colEndTime.ReadOnly = true;
            // 
            // colTimeSpan
            // 
            resources.ApplyResources(this.colTimeSpan, "colTimeSpan");
            this.colTimeSpan.Name = "colTimeSpan";
            this.colTimeSpan.ReadOnly = true;
            // 
            // colOdometers
            // 
            resources.ApplyResources(this.colOdometers, "colOdometers");
            this.colOdometers.Name = "colOdometers";
            this.colOdometers.ReadOnly = true;
            // 
            // colAverageSpeed
            // 
            resources.ApplyResources(this.colAverageSpeed, "colAverageSpeed");
            this.colAverageSpeed.Name = "colAverageSpeed";
            this.colAverageSpeed.ReadOnly = true;
            // 
            // grvDataInfo
            // 
            this.grvDataInfo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvDataInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grvDataInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvDataInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGPSTime,
            this.IMEI,
            this.colLatitude,
            this.colLongitude,
            this.colSpeed,
            this.colAltitude,
            this.colDirection,
            this.colEventCode,
            this.colOdometers1,
            this.colEngineRPM,
            this.colIdentifications,
            this.colCoolantTemperature,
            this.colFuelConsumption,
            this.colIntakeAirTemperature,
            this.colFuelPressure,
            this.colAirPressure,
            this.colInAirPressure,
            this.colAirFlow,
            this.colThrottlePosition,
            this.colSingleOdometers,
            this.colFuelLeft,
            this.colExtPower,
            this.colDataID});
            resources.ApplyResources(this.grvDataInfo, "grvDataInfo");
            this.grvDataInfo.Name = "grvDataInfo";
            this.grvDataInfo.ReadOnly = true;
            this.grvDataInfo.RowHeadersVisible = false;
            this.grvDataInfo.RowTemplate.Height = 23;
            this.grvDataInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvDataInfo.DoubleClick += new System.EventHandler(this.grv_DoubleClick);
            // 
            // colGPSTime
            // 
            resources.ApplyResources(this.colGPSTime, "colGPSTime");
            this.colGPSTime.Name = "colGPSTime";
            this.colGPSTime.ReadOnly = true;
            // 
            // IMEI
            // 
            resources.ApplyResources(this.IMEI, "IMEI");
            this.IMEI.Name = "IMEI";
            this.IMEI.ReadOnly = true;
            // 
            // colLatitude
            // 
            resources.ApplyResources(this.colLatitude, "colLatitude");
            this.colLatitude.Name = "colLatitude";
            this.colLatitude.ReadOnly = true;
            // 
            // colLongitude
            // 
            resources.ApplyResources(this.colLongitude, "colLongitude");
            this.colLongitude.Name = "colLongitude";
            this.colLongitude.ReadOnly = true;
            // 
            // colSpeed
            // 
            resources.ApplyResources(this.colSpeed, "colSpeed");
            this.colSpeed.Name = "colSpeed";
            this.colSpeed.ReadOnly = true;
            // 
            // colAltitude
            // 
            resources.ApplyResources(this.colAltitude, "colAltitude");
            this.colAltitude.Name = "colAltitude";
            this.colAltitude.ReadOnly = true;
            // 
            // colDirection
            // 
            resources.ApplyResources(this.colDirection, "colDirection");
            this.colDirection.Name = "colDirection";
            this.colDirection.ReadOnly = true;
            // 
            // colEventCode
            // 
            resources.ApplyResources(this.colEventCode, "colEventCode");
            this.colEventCode.Name = "colEventCode";
            this.colEventCode.ReadOnly = true;
            // 
            // colOdometers1
            // 
            resources.ApplyResources(this.colOdometers1, "colOdometers1");
            this.colOdometers1.Name = "colOdometers1";
            this.colOdometers1.ReadOnly = true;
            // 
            // colEngineRPM
            // 
            resources.ApplyResources(this.colEngineRPM, "colEngineRPM");
            this.colEngineRPM.Name = "colEngineRPM";
            this.colEngineRPM.ReadOnly = true;
            // 
            // colIdentifications
            // 
            resources.ApplyResources(this.colIdentifications, "colIdentifications");
            this.colIdentifications.Name = "colIdentifications";
            this.colIdentifications.ReadOnly = true;
            // 
            // colCoolantTemperature
            // 
            resources.ApplyResources(this.colCoolantTemperature, "colCoolantTemperature");
            this.colCoolantTemperature.Name = "colCoolantTemperature";
            this.colCoolantTemperature.ReadOnly = true;
            // 
            // colFuelConsumption
            // 
            resources.ApplyResources(this.colFuelConsumption, "colFuelConsumption");
            this.colFuelConsumption.Name = "colFuelConsumption";
            this.colFuelConsumption.ReadOnly = true;
            // 
            // colIntakeAirTemperature
            // 
            resources.ApplyResources(this.colIntakeAirTemperature, "colIntakeAirTemperature");
            this.colIntakeAirTemperature.Name = "colIntakeAirTemperature";
            this.colIntakeAirTemperature.ReadOnly = true;
            // 
            // colFuelPressure
            // 
            resources.ApplyResources(this.colFuelPressure, "colFuelPressure");
            this.colFuelPressure.Name = "colFuelPressure";
            this.colFuelPressure.ReadOnly = true;
            // 
            // colAirPressure
            // 
            resources.ApplyResources(this.colAirPressure, "colAirPressure");
            this.colAirPressure.Name = "colAirPressure";
            this.colAirPressure.ReadOnly = true;
            // 
            // colInAirPressure
            // 
            resources.ApplyResources(this.colInAirPressure, "colInAirPressure");
            this.colInAirPressure.Name = "colInAirPressure";
            this.colInAirPressure.ReadOnly = true;
            // 
            // colAirFlow
            // 
            resources.ApplyResources(this.colAirFlow, "colAirFlow");
            this.colAirFlow.Name = "colAirFlow";
            this.colAirFlow.ReadOnly = true;
            // 
            // colThrottlePosition
            // 
            resources.ApplyResources(this.colThrottlePosition, "colThrottlePosition");
            this.colThrottlePosition.Name = "colThrottlePosition";
            this.colThrottlePosition.ReadOnly = true;
            // 
            // colSingleOdometers
            // 
            resources.ApplyResources(this.colSingleOdometers, "colSingleOdometers");
            this.colSingleOdometers.Name = "colSingleOdometers";
            this.colSingleOdometers.ReadOnly = true;
            // 
            // colFuelLeft
            // 
            resources.ApplyResources(this.colFuelLeft, "colFuelLeft");
            this.colFuelLeft.Name = "colFuelLeft";
            this.colFuelLeft.ReadOnly = true;
            // 
            // colExtPower
            // 
            resources.ApplyResources(this.colExtPower, "colExtPower");
            this.colExtPower.Name = "colExtPower";
            this.colExtPower.ReadOnly = true;
            // 
            // colDataID
            // 
            resources.ApplyResources(this.colDataID, "colDataID");
            this.colDataID.Name = "colDataID";
            this.colDataID.ReadOnly = true;
            // 
            // panMaxSpeedAltitude
            // 
            this.panMaxSpeedAltitude.Controls.Add(this.lblTotal);
            this.panMaxSpeedAltitude.Controls.Add(this.lblTotalOdometers);
            this.panMaxSpeedAltitude.Controls.Add(this.lblTotalTime);
            this.panMaxSpeedAltitude.Controls.Add(this.txtAverageSpeed);
            this.panMaxSpeedAltitude.Controls.Add(this.gBoxMaxSpeed);
            this.panMaxSpeedAltitude.Controls.Add(this.gboxMaxHigh);
            this.panMaxSpeedAltitude.Controls.Add(this.lblAverageSpeed);
            this.panMaxSpeedAltitude.Controls.Add(this.txtTotal);
            this.panMaxSpeedAltitude.Controls.Add(this.txtTotalTime);
            this.panMaxSpeedAltitude.Controls.Add(this.txtOdometers);
            resources.ApplyResources(this.panMaxSpeedAltitude, "panMaxSpeedAltitude");
            this.panMaxSpeedAltitude.Name = "panMaxSpeedAltitude";
            // 
            // lblTotal
            // 
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.Name = "lblTotal";
            // 
            // lblTotalOdometers
            // 
            resources.ApplyResources(this.lblTotalOdometers, "lblTotalOdometers");
            this.lblTotalOdometers.Name = "lblTotalOdometers";
            // 
            // lblTotalTime
            // 
            resources.ApplyResources(this.lblTotalTime, "lblTotalTime");
            this.lblTotalTime.Name = "lblTotalTime";
            // 
            // txtAverageSpeed
            // 
            resources.ApplyResources(this.txtAverageSpeed, "txtAverageSpeed");
            this.txtAverageSpeed.Name = "txtAverageSpeed";
            this.txtAverageSpeed.ReadOnly = true;
            // 
            // gBoxMaxSpeed
            // 
            this.gBoxMaxSpeed.Controls.Add(this.grvMaxSpeed);
            resources.ApplyResources(this.gBoxMaxSpeed, "gBoxMaxSpeed");
            this.gBoxMaxSpeed.Name = "gBoxMaxSpeed";
            this.gBoxMaxSpeed.TabStop = false;
            // 
            // grvMaxSpeed
            // 
            this.grvMaxSpeed.AllowUserToAddRows = false;
            this.grvMaxSpeed.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvMaxSpeed.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grvMaxSpeed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvMaxSpeed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMaxSpeedGPSTime,
            this.colMaxSpeedIMEI,
            this.colMaxSpeedLatitude,
            this.colMaxSpeedLongitude,
            this.colMaxSpeedSpeed,
            this.colMaxSpeedAltitude,
            this.colMaxSpeedDirection,
            this.colMaxSpeedEventCode,
            this.colMaxSpeedOdometers,
            this.colMaxSpeedEngineRPM,
            this.colMaxSpeedIdentifications,
            this.colMaxSpeedCoolantTemperature,
            this.colMaxSpeedFuelConsumption,
            this.colMaxSpeedIntakeAirTemperature,
            this.colMaxSpeedFuelPressure,
            this.colMaxSpeedAirPressure,
            this.colMaxSpeedInAirPressure,
            this.colMaxSpeedAirFlow,
            this.colMaxSpeedThrottlePosition,
            this.colMaxSpeedSingleOdometers,
            this.colMaxSpeedFuelLeft,
            this.colMaxSpeedExtPower});
            resources.ApplyResources(this.grvMaxSpeed, "grvMaxSpeed");
            this.grvMaxSpeed.Name = "grvMaxSpeed";
            this.grvMaxSpeed.ReadOnly = true;
            this.grvMaxSpeed.RowHeadersVisible = false;
            this.grvMaxSpeed.RowTemplate.Height = 23;
            this.grvMaxSpeed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvMaxSpeed.DoubleClick += new System.EventHandler(this.grv_DoubleClick);
            // 
            // colMaxSpeedGPSTime
            // 
            resources.ApplyResources(this.colMaxSpeedGPSTime, "colMaxSpeedGPSTime");
            this.colMaxSpeedGPSTime.Name = "colMaxSpeedGPSTime";
            this.colMaxSpeedGPSTime.ReadOnly = true;
            // 
            // colMaxSpeedIMEI
            // 
            resources.ApplyResources(this.colMaxSpeedIMEI, "colMaxSpeedIMEI");
            this.colMaxSpeedIMEI.Name = "colMaxSpeedIMEI";
            this.colMaxSpeedIMEI.ReadOnly = true;
            // 
            // colMaxSpeedLatitude
            // 
            resources.ApplyResources(this.colMaxSpeedLatitude, "colMaxSpeedLatitude");
            this.colMaxSpeedLatitude.Name = "colMaxSpeedLatitude";
            this.colMaxSpeedLatitude.ReadOnly = true;
            // 
            // colMaxSpeedLongitude
            // 
            resources.ApplyResources(this.colMaxSpeedLongitude, "colMaxSpeedLongitude");
            this.colMaxSpeedLongitude.Name = "colMaxSpeedLongitude";
            this.colMaxSpeedLongitude.ReadOnly = true;
            // 
            // colMaxSpeedSpeed
            // 
            resources.ApplyResources(this.colMaxSpeedSpeed, "colMaxSpeedSpeed");
            this.colMaxSpeedSpeed.Name = "colMaxSpeedSpeed";
            this.colMaxSpeedSpeed.ReadOnly = true;
            // 
            // colMaxSpeedAltitude
            // 
            resources.ApplyResources(this.colMaxSpeedAltitude, "colMaxSpeedAltitude");
            this.colMaxSpeedAltitude.Name = "colMaxSpeedAltitude";
            this.colMaxSpeedAltitude.ReadOnly = true;
            // 
            // colMaxSpeedDirection
            // 
            resources.ApplyResources(this.colMaxSpeedDirection, "colMaxSpeedDirection");
            this.colMaxSpeedDirection.Name = "colMaxSpeedDirection";
            this.colMaxSpeedDirection.ReadOnly = true;
            // 
            // colMaxSpeedEventCode
            // 
            resources.ApplyResources(this.colMaxSpeedEventCode, "colMaxSpeedEventCode");
            this.colMaxSpeedEventCode.Name = "colMaxSpeedEventCode";
            this.colMaxSpeedEventCode.ReadOnly = true;
            // 
            // colMaxSpeedOdometers
            // 
            resources.ApplyResources(this.colMaxSpeedOdometers, "colMaxSpeedOdometers");
            this.colMaxSpeedOdometers.Name = "colMaxSpeedOdometers";
            this.colMaxSpeedOdometers.ReadOnly = true;
            // 
            // colMaxSpeedEngineRPM
            // 
            resources.ApplyResources(this.colMaxSpeedEngineRPM, "colMaxSpeedEngineRPM");
            this.colMaxSpeedEngineRPM.Name = "colMaxSpeedEngineRPM";
            this.colMaxSpeedEngineRPM.ReadOnly = true;
            // 
            // colMaxSpeedIdentifications
            // 
            resources.ApplyResources(this.colMaxSpeedIdentifications, "colMaxSpeedIdentifications");
            this.colMaxSpeedIdentifications.Name = "colMaxSpeedIdentifications";
            this.colMaxSpeedIdentifications.ReadOnly = true;
            // 
            // colMaxSpeedCoolantTemperature
            // 
            resources.ApplyResources(this.colMaxSpeedCoolantTemperature, "colMaxSpeedCoolantTemperature");
            this.colMaxSpeedCoolantTemperature.Name = "colMaxSpeedCoolantTemperature";
            this.colMaxSpeedCoolantTemperature.ReadOnly = true;
            // 
            // colMaxSpeedFuelConsumption
            // 
            resources.ApplyResources(this.colMaxSpeedFuelConsumption, "colMaxSpeedFuelConsumption");
            this.colMaxSpeedFuelConsumption.Name = "colMaxSpeedFuelConsumption";
            this.colMaxSpeedFuelConsumption.ReadOnly = true;
            // 
            // colMaxSpeedIntakeAirTemperature
            // 
            resources.ApplyResources(this.colMaxSpeedIntakeAirTemperature, "colMaxSpeedIntakeAirTemperature");
            this.colMaxSpeedIntakeAirTemperature.Name = "colMaxSpeedIntakeAirTemperature";
            this.colMaxSpeedIntakeAirTemperature.ReadOnly = true;
            // 
            // colMaxSpeedFuelPressure
            // 
            resources.ApplyResources(this.colMaxSpeedFuelPressure, "colMaxSpeedFuelPressure");
            this.colMaxSpeedFuelPressure.Name = "colMaxSpeedFuelPressure";
            this.colMaxSpeedFuelPressure.ReadOnly = true;
            // 
            // colMaxSpeedAirPressure
            // 
            resources.ApplyResources(this.colMaxSpeedAirPressure, "colMaxSpeedAirPressure");
            this.colMaxSpeedAirPressure.Name = "colMaxSpeedAirPressure";
            this.colMaxSpeedAirPressure.ReadOnly = true;
            // 
            // colMaxSpeedInAirPressure
            // 
            resources.ApplyResources(this.colMaxSpeedInAirPressure, "colMaxSpeedInAirPressure");
            this.colMaxSpeedInAirPressure.Name = "colMaxSpeedInAirPressure";
            this.colMaxSpeedInAirPressure.ReadOnly = true;
            // 
            // colMaxSpeedAirFlow
            // 
            resources.ApplyResources(this.colMaxSpeedAirFlow, "colMaxSpeedAirFlow");
            this.colMaxSpeedAirFlow.Name = "colMaxSpeedAirFlow";
            this.colMaxSpeedAirFlow.ReadOnly = true;
            // 
            // colMaxSpeedThrottlePosition
            // 
            resources.ApplyResources(this.colMaxSpeedThrottlePosition, "colMaxSpeedThrottlePosition");
            this.colMaxSpeedThrottlePosition.Name = "colMaxSpeedThrottlePosition";
            this.colMaxSpeedThrottlePosition.ReadOnly = true;
            // 
            // colMaxSpeedSingleOdometers
            // 
            resources.ApplyResources(this.colMaxSpeedSingleOdometers, "colMaxSpeedSingleOdometers");
            this.colMaxSpeedSingleOdometers.Name = "colMaxSpeedSingleOdometers";
            this.colMaxSpeedSingleOdometers.ReadOnly = true;
            // 
            // colMaxSpeedFuelLeft
            // 
            resources.ApplyResources(this.colMaxSpeedFuelLeft, "colMaxSpeedFuelLeft");
            this.colMaxSpeedFuelLeft.Name = "colMaxSpeedFuelLeft";
            this.colMaxSpeedFuelLeft.ReadOnly = true;
            // 
            // colMaxSpeedExtPower
            // 
            resources.ApplyResources(this.colMaxSpeedExtPower, "colMaxSpeedExtPower");
            this.colMaxSpeedExtPower.Name = "colMaxSpeedExtPower";
            this.colMaxSpeedExtPower.ReadOnly = true;
            // 
            // gboxMaxHigh
            // 
            this.gboxMaxHigh.Controls.Add(this.grvMaxHigh);
            resources.ApplyResources(this.gboxMaxHigh, "gboxMaxHigh");
            this.gboxMaxHigh.Name = "gboxMaxHigh";
            this.gboxMaxHigh.TabStop = false;
            // 
            // grvMaxHigh
            // 
            this.grvMaxHigh.AllowUserToAddRows = false;
            this.grvMaxHigh.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvMaxHigh.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grvMaxHigh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvMaxHigh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMaxHighGPSTime,
            this.colMaxHighIMEI,
            this.colMaxHighLatitude,
            this.colMaxHighLongitude,
            this.colMaxHighSpeed,
            this.colMaxHighAltitude,
            this.colMaxHighDiretcion,
            this.colMaxHighEvent,
            this.colMaxHighOdometers,
            this.colMaxHighEngineRPM,
            this.colMaxHighIdentifications,
            this.colMaxHighCoolantTemperature,
            this.colMaxHighFuelConsumption,
            this.colMaxHighIntakeAirTemperature,
            this.colMaxHighFuelPressure,
            this.colMaxHighAirPressure,
            this.colMaxHighInAirPressure,
            this.colMaxHighAirFlow,
            this.colMaxHighThrottlePosition,
            this.colMaxHighSingleOdometers,
            this.colMaxHighFuelLeft,
            this.colMaxHighExtPower});
            resources.ApplyResources(this.grvMaxHigh, "grvMaxHigh");
            this.grvMaxHigh.Name = "grvMaxHigh";
            this.grvMaxHigh.ReadOnly = true;
            this.grvMaxHigh.RowHeadersVisible = false;
            this.grvMaxHigh.RowTemplate.Height = 23;
            this.grvMaxHigh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvMaxHigh.DoubleClick += new System.EventHandler(this.grv_DoubleClick);
            // 
            // colMaxHighGPSTime
            // 
            resources.ApplyResources(this.colMaxHighGPSTime, "colMaxHighGPSTime");
            this.colMaxHighGPSTime.Name = "colMaxHighGPSTime";
            this.colMaxHighGPSTime.ReadOnly = true;
            // 
            // colMaxHighIMEI
            // 
            resources.ApplyResources(this.colMaxHighIMEI, "colMaxHighIMEI");
            this.colMaxHighIMEI.Name = "colMaxHighIMEI";
            this.colMaxHighIMEI.ReadOnly = true;
            // 
            // colMaxHighLatitude
            // 
            resources.ApplyResources(this.colMaxHighLatitude, "colMaxHighLatitude");
            this.colMaxHighLatitude.Name = "colMaxHighLatitude";
            this.colMaxHighLatitude.ReadOnly = true;
            // 
            // colMaxHighLongitude
            // 
            resources.ApplyResources(this.colMaxHighLongitude, "colMaxHighLongitude");
            this.colMaxHighLongitude.Name = "colMaxHighLongitude";
            this.colMaxHighLongitude.ReadOnly = true;
            // 
            // colMaxHighSpeed
            // 
            resources.ApplyResources(this.colMaxHighSpeed, "colMaxHighSpeed");
            this.colMaxHighSpeed.Name = "colMaxHighSpeed";
            this.colMaxHighSpeed.ReadOnly = true;
            // 
            // colMaxHighAltitude
            // 
            resources.ApplyResources(this.colMaxHighAltitude, "colMaxHighAltitude");
            this.colMaxHighAltitude.Name = "colMaxHighAltitude";
            this.colMaxHighAltitude.ReadOnly = true;
            // 
            // colMaxHighDiretcion
            // 
            resources.ApplyResources(this.colMaxHighDiretcion, "colMaxHighDiretcion");
            this.colMaxHighDiretcion.Name = "colMaxHighDiretcion";
            this.colMaxHighDiretcion.ReadOnly = true;
            // 
            // colMaxHighEvent
            // 
            resources.ApplyResources(this.colMaxHighEvent, "colMaxHighEvent");
            this.colMaxHighEvent.Name = "colMaxHighEvent";
            this.colMaxHighEvent.ReadOnly = true;
            // 
            // colMaxHighOdometers
            // 
            resources.ApplyResources(this.colMaxHighOdometers, "colMaxHighOdometers");
            this.colMaxHighOdometers.Name = "colMaxHighOdometers";
            this.colMaxHighOdometers.ReadOnly = true;
            // 
            // colMaxHighEngineRPM
            // 
            resources.ApplyResources(this.colMaxHighEngineRPM, "colMaxHighEngineRPM");
            this.colMaxHighEngineRPM.Name = "colMaxHighEngineRPM";
            this.colMaxHighEngineRPM.ReadOnly = true;
            // 
            // colMaxHighIdentifications
            // 
            resources.ApplyResources(this.colMaxHighIdentifications, "colMaxHighIdentifications");
            this.colMaxHighIdentifications.Name = "colMaxHighIdentifications";
            this.colMaxHighIdentifications.ReadOnly = true;
            // 
            // colMaxHighCoolantTemperature
            // 
            resources.ApplyResources(this.colMaxHighCoolantTemperature, "colMaxHighCoolantTemperature");
            this.colMaxHighCoolantTemperature.Name = "colMaxHighCoolantTemperature";
            this.colMaxHighCoolantTemperature.ReadOnly = true;
            // 
            // colMaxHighFuelConsumption
            // 
            resources.ApplyResources(this.colMaxHighFuelConsumption, "colMaxHighFuelConsumption");
            this.colMaxHighFuelConsumption.Name = "colMaxHighFuelConsumption";
            this.colMaxHighFuelConsumption.ReadOnly = true;
            // 
            // colMaxHighIntakeAirTemperature
            // 
            resources.ApplyResources(this.colMaxHighIntakeAirTemperature, "colMaxHighIntakeAirTemperature");
            this.colMaxHighIntakeAirTemperature.Name = "colMaxHighIntakeAirTemperature";
            this.colMaxHighIntakeAirTemperature.ReadOnly = true;
            // 
            // colMaxHighFuelPressure
            // 
            resources.ApplyResources(this.colMaxHighFuelPressure, "colMaxHighFuelPressure");
            this.colMaxHighFuelPressure.Name = "colMaxHighFuelPressure";
            this.colMaxHighFuelPressure.ReadOnly = true;
            // 
            // colMaxHighAirPressure
            // 
            resources.ApplyResources(this.colMaxHighAirPressure, "colMaxHighAirPressure");
            this.colMaxHighAirPressure.Name = "colMaxHighAirPressure";
            this.colMaxHighAirPressure.ReadOnly = true;
            // 
            // colMaxHighInAirPressure
            // 
            resources.ApplyResources(this.colMaxHighInAirPressure, "colMaxHighInAirPressure");
            this.colMaxHighInAirPressure.Name = "colMaxHighInAirPressure";
            this.colMaxHighInAirPressure.ReadOnly = true;
            // 
            // colMaxHighAirFlow
            // 
            resources.ApplyResources(this.colMaxHighAirFlow, "colMaxHighAirFlow");
            this.colMaxHighAirFlow.Name = "colMaxHighAirFlow";
            this.colMaxHighAirFlow.ReadOnly = true;
            // 
            // colMaxHighThrottlePosition
            // 
            resources.ApplyResources(this.colMaxHighThrottlePosition, "colMaxHighThrottlePosition");
            this.colMaxHighThrottlePosition.Name = "colMaxHighThrottlePosition";
            this.colMaxHighThrottlePosition.ReadOnly = true;
            // 
            // colMaxHighSingleOdometers
            // 
            resources.ApplyResources(this.colMaxHighSingleOdometers, "colMaxHighSingleOdometers");
            this.colMaxHighSingleOdometers.Name = "colMaxHighSingleOdometers";
            this.colMaxHighSingleOdometers.ReadOnly = true;
            // 
            // colMaxHighFuelLeft
            // 
            resources.ApplyResources(this.colMaxHighFuelLeft, "colMaxHighFuelLeft");
            this.colMaxHighFuelLeft.Name = "colMaxHighFuelLeft";
            this.colMaxHighFuelLeft.ReadOnly = true;
            // 
            // colMaxHighExtPower
            // 
            resources.ApplyResources(this.colMaxHighExtPower, "colMaxHighExtPower");
            this.colMaxHighExtPower.Name = "colMaxHighExtPower";
            this.colMaxHighExtPower.ReadOnly = true;
            // 
            // lblAverageSpeed
            // 
            resources.ApplyResources(this.lblAverageSpeed, "lblAverageSpeed");
            this.lblAverageSpeed.Name = "lblAverageSpeed";
            // 
            // txtTotal
            // 
            resources.ApplyResources(this.txtTotal, "txtTotal");
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            // 
            // txtTotalTime
            // 
            resources.ApplyResources(this.txtTotalTime, "txtTotalTime");
            this.txtTotalTime.Name = "txtTotalTime";
            this.txtTotalTime.ReadOnly = true;
            // 
            // txtOdometers
            // 
            resources.ApplyResources(this.txtOdometers, "txtOdometers");
            this.txtOdometers.Name = "txtOdometers";
            this.txtOdometers.ReadOnly = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butReadData,
            this.proReadingData,
            this.lblSearch,
            this.cmbSearchIMEI,
            this.cmbSearchType,
            this.lblFrom,
            this.lblTo,
            this.butSearch,
            this.butExportToKML,
            this.butExportToExcel,
            this.butExportToCSV});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // butReadData
            // 
            this.butReadData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.butReadData, "butReadData");
            this.butReadData.Name = "butReadData";
            this.butReadData.Click += new System.EventHandler(this.butReadData_Click);
            // 
            // proReadingData
            // 
            this.proReadingData.Name = "proReadingData";
            resources.ApplyResources(this.proReadingData, "proReadingData");
            this.proReadingData.Step = 1;
            this.proReadingData.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.proReadingData.Paint += new System.Windows.Forms.PaintEventHandler(this.proReadingData_Paint);
            // 
            // lblSearch
            // 
            this.lblSearch.ForeColor = System.Drawing.Color.White;
            this.lblSearch.Name = "lblSearch";
            resources.ApplyResources(this.lblSearch, "lblSearch");
            // 
            // cmbSearchIMEI
            // 
            this.cmbSearchIMEI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchIMEI.Name = "cmbSearchIMEI";
            resources.ApplyResources(this.cmbSearchIMEI, "cmbSearchIMEI");
            this.cmbSearchIMEI.Click += new System.EventHandler(this.cmbSearchIMEI_Click);
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchType.Name = "cmbSearchType";
            resources.ApplyResources(this.cmbSearchType, "cmbSearchType");
            // 
            // lblFrom
            // 
            this.lblFrom.ForeColor = System.Drawing.Color.White;
            this.lblFrom.Name = "lblFrom";
            resources.ApplyResources(this.lblFrom, "lblFrom");
            // 
            // lblTo
            // 
            this.lblTo.ForeColor = System.Drawing.Color.White;
            this.lblTo.Name = "lblTo";
            resources.ApplyResources(this.lblTo, "lblTo");
            // 
            // butSearch
            // 
            this.butSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.butSearch, "butSearch");
            this.butSearch.Name = "butSearch";
            this.butSearch.Click += new System.EventHandler(this.butSearch_Click);
            // 
            // butExportToKML
            // 
            this.butExportToKML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.butExportToKML, "butExportToKML");
            this.butExportToKML.Name = "butExportToKML";
            this.butExportToKML.Click += new System.EventHandler(this.butExportToKML_Click);
            // 
            // butExportToExcel
            // 
            this.butExportToExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.butExportToExcel, "butExportToExcel");
            this.butExportToExcel.Name = "butExportToExcel";
            this.butExportToExcel.Click += new System.EventHandler(this.butExportToExcel_Click);
            // 
            // butExportToCSV
            // 
            this.butExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.butExportToCSV, "butExportToCSV");
            this.butExportToCSV.Name = "butExportToCSV";
            this.butExportToCSV.Click += new System.EventHandler(this.butExportToCSV_Click);
            // 
            // pagOBD
            // 
            this.pagOBD.BackColor = System.Drawing.Color.White;
            this.pagOBD.Controls.Add(this.gboxOBD);
            resources.ApplyResources(this.pagOBD, "pagOBD");
            this.pagOBD.Name = "pagOBD";
            // 
            // gboxOBD
            // 
            this.gboxOBD.Controls.Add(this.gboxDiagnostic);
            this.gboxOBD.Controls.Add(this.gboxAlarmValue);
            this.gboxOBD.Controls.Add(this.panel37);
            resources.ApplyResources(this.gboxOBD, "gboxOBD");
            this.gboxOBD.Name = "gboxOBD";
            this.gboxOBD.TabStop = false;
            // 
            // gboxDiagnostic
            // 
            this.gboxDiagnostic.Controls.Add(this.lblIdentifications);
            this.gboxDiagnostic.Controls.Add(this.btnWriteOBDDiagnostic);
            this.gboxDiagnostic.Controls.Add(this.chkDiagnostic);
            this.gboxDiagnostic.Controls.Add(this.numIdentificationsHigh);
            this.gboxDiagnostic.Controls.Add(this.numVoltageHigh);
            this.gboxDiagnostic.Controls.Add(this.numAirPressureHigh);
            this.gboxDiagnostic.Controls.Add(this.numVaporPressureHigh);
            this.gboxDiagnostic.Controls.Add(this.numFuelLeftHigh);
            this.gboxDiagnostic.Controls.Add(this.numThrottlePositionHigh);
            this.gboxDiagnostic.Controls.Add(this.numIdentificationsLow);
            this.gboxDiagnostic.Controls.Add(this.numVoltageLow);
            this.gboxDiagnostic.Controls.Add(this.numAirPressureLow);
            this.gboxDiagnostic.Controls.Add(this.lblVoltage);
            this.gboxDiagnostic.Controls.Add(this.numVaporPressureLow);
            this.gboxDiagnostic.Controls.Add(this.lblAirPressure);
            this.gboxDiagnostic.Controls.Add(this.numFuelLeftLow);
            this.gboxDiagnostic.Controls.Add(this.lblVaporPressure);
            this.gboxDiagnostic.Controls.Add(this.numThrottlePositionLow);
            this.gboxDiagnostic.Controls.Add(this.lblFuelLeft);
            this.gboxDiagnostic.Controls.Add(this.numAirFlowHigh);
            this.gboxDiagnostic.Controls.Add(this.lblThrottlePosition);
            this.gboxDiagnostic.Controls.Add(this.numAirFlowLow);
            this.gboxDiagnostic.Controls.Add(this.numIntakeAirTemperatureHigh);
            this.gboxDiagnostic.Controls.Add(this.lblAirFlow);
            this.gboxDiagnostic.Controls.Add(this.numIntakeAirTemperatureLow);
            this.gboxDiagnostic.Controls.Add(this.numIgnitionTimingAdvanceHigh);
            this.gboxDiagnostic.Controls.Add(this.lblIntakeAirTemperature);
            this.gboxDiagnostic.Controls.Add(this.numIgnitionTimingAdvanceLow);
            this.gboxDiagnostic.Controls.Add(this.numEngineRPMHigh);
            this.gboxDiagnostic.Controls.Add(this.lblIgnitionTimingAdvance);
            this.gboxDiagnostic.Controls.Add(this.numEngineRPMLow);
            this.gboxDiagnostic.Controls.Add(this.numInAirPressureHigh);
            this.gboxDiagnostic.Controls.Add(this.lblEngineRPM);
            this.gboxDiagnostic.Controls.Add(this.label19);
            this.gboxDiagnostic.Controls.Add(this.numInAirPressureLow);
            this.gboxDiagnostic.Controls.Add(this.label23);
            this.gboxDiagnostic.Controls.Add(this.numFuelPressureHigh);
            this.gboxDiagnostic.Controls.Add(this.label21);
            this.gboxDiagnostic.Controls.Add(this.lblInAirPressure);
            this.gboxDiagnostic.Controls.Add(this.label18);
            this.gboxDiagnostic.Controls.Add(this.numFuelPressureLow);
            this.gboxDiagnostic.Controls.Add(this.label17);
            this.gboxDiagnostic.Controls.Add(this.lblFuelPressure);
            this.gboxDiagnostic.Controls.Add(this.numLongBank2High);
            this.gboxDiagnostic.Controls.Add(this.label16);
            this.gboxDiagnostic.Controls.Add(this.numLongBank2Low);
            this.gboxDiagnostic.Controls.Add(this.lblTemp2);
            this.gboxDiagnostic.Controls.Add(this.lblLongBank2);
            this.gboxDiagnostic.Controls.Add(this.numShortBank2High);
            this.gboxDiagnostic.Controls.Add(this.label14);
            this.gboxDiagnostic.Controls.Add(this.numShortBank2Low);
            this.gboxDiagnostic.Controls.Add(this.label13);
            this.gboxDiagnostic.Controls.Add(this.lblShortBank2);
            this.gboxDiagnostic.Controls.Add(this.numLongBank1High);
            this.gboxDiagnostic.Controls.Add(this.label11);
            this.gboxDiagnostic.Controls.Add(this.numLongBank1Low);
            this.gboxDiagnostic.Controls.Add(this.label9);
            this.gboxDiagnostic.Controls.Add(this.lblLongBank1);
            this.gboxDiagnostic.Controls.Add(this.numShortBank1High);
            this.gboxDiagnostic.Controls.Add(this.label12);
            this.gboxDiagnostic.Controls.Add(this.numShortBank1Low);
            this.gboxDiagnostic.Controls.Add(this.label10);
            this.gboxDiagnostic.Controls.Add(this.lblShortBank1);
            this.gboxDiagnostic.Controls.Add(this.label8);
            this.gboxDiagnostic.Controls.Add(this.label1);
            this.gboxDiagnostic.Controls.Add(this.label2);
            this.gboxDiagnostic.Controls.Add(this.lblHigh);
            this.gboxDiagnostic.Controls.Add(this.lblLow);
            resources.ApplyResources(this.gboxDiagnostic, "gboxDiagnostic");
            this.gboxDiagnostic.Name = "gboxDiagnostic";
            this.gboxDiagnostic.TabStop = false;
            this.gboxDiagnostic.Enter += new System.EventHandler(this.gboxDiagnostic_Enter);
            // 
            // lblIdentifications
            // 
            resources.ApplyResources(this.lblIdentifications, "lblIdentifications");
            this.lblIdentifications.Name = "lblIdentifications";
            // 
            // btnWriteOBDDiagnostic
            // 
            resources.ApplyResources(this.btnWriteOBDDiagnostic, "btnWriteOBDDiagnostic");
            this.btnWriteOBDDiagnostic.Name = "btnWriteOBDDiagnostic";
            this.btnWriteOBDDiagnostic.UseVisualStyleBackColor = true;
            this.btnWriteOBDDiagnostic.Click += new System.EventHandler(this.btnWriteOBDDiagnostic_Click);
            // 
            // chkDiagnostic
            // 
            resources.ApplyResources(this.chkDiagnostic, "chkDiagnostic");
            this.chkDiagnostic.Name = "chkDiagnostic";
            this.chkDiagnostic.UseVisualStyleBackColor = true;
            // 
            // numIdentificationsHigh
            // 
            resources.ApplyResources(this.numIdentificationsHigh, "numIdentificationsHigh");
            this.numIdentificationsHigh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numIdentificationsHigh.Name = "numIdentificationsHigh";
            this.numIdentificationsHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numVoltageHigh
            // 
            this.numVoltageHigh.DecimalPlaces = 1;
            resources.ApplyResources(this.numVoltageHigh, "numVoltageHigh");
            this.numVoltageHigh.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numVoltageHigh.Name = "numVoltageHigh";
            this.numVoltageHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numAirPressureHigh
            // 
            resources.ApplyResources(this.numAirPressureHigh, "numAirPressureHigh");
            this.numAirPressureHigh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numAirPressureHigh.Name = "numAirPressureHigh";
            this.numAirPressureHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numVaporPressureHigh
            // 
            resources.ApplyResources(this.numVaporPressureHigh, "numVaporPressureHigh");
            this.numVaporPressureHigh.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numVaporPressureHigh.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.numVaporPressureHigh.Name = "numVaporPressureHigh";
            this.numVaporPressureHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numFuelLeftHigh
            // 
            resources.ApplyResources(this.numFuelLeftHigh, "numFuelLeftHigh");
            this.numFuelLeftHigh.Name = "numFuelLeftHigh";
            this.numFuelLeftHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numThrottlePositionHigh
            // 
            resources.ApplyResources(this.numThrottlePositionHigh, "numThrottlePositionHigh");
            this.numThrottlePositionHigh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numThrottlePositionHigh.Name = "numThrottlePositionHigh";
            this.numThrottlePositionHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numIdentificationsLow
            // 
            resources.ApplyResources(this.numIdentificationsLow, "numIdentificationsLow");
            this.numIdentificationsLow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numIdentificationsLow.Name = "numIdentificationsLow";
            this.numIdentificationsLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numVoltageLow
            // 
            this.numVoltageLow.DecimalPlaces = 1;
            resources.ApplyResources(this.numVoltageLow, "numVoltageLow");
            this.numVoltageLow.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numVoltageLow.Name = "numVoltageLow";
            this.numVoltageLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numAirPressureLow
            // 
            resources.ApplyResources(this.numAirPressureLow, "numAirPressureLow");
            this.numAirPressureLow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numAirPressureLow.Name = "numAirPressureLow";
            this.numAirPressureLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblVoltage
            // 
            resources.ApplyResources(this.lblVoltage, "lblVoltage");
            this.lblVoltage.Name = "lblVoltage";
            // 
            // numVaporPressureLow
            // 
            resources.ApplyResources(this.numVaporPressureLow, "numVaporPressureLow");
            this.numVaporPressureLow.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numVaporPressureLow.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.numVaporPressureLow.Name = "numVaporPressureLow";
            this.numVaporPressureLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblAirPressure
            // 
            resources.ApplyResources(this.lblAirPressure, "lblAirPressure");
            this.lblAirPressure.Name = "lblAirPressure";
            // 
            // numFuelLeftLow
            // 
            resources.ApplyResources(this.numFuelLeftLow, "numFuelLeftLow");
            this.numFuelLeftLow.Name = "numFuelLeftLow";
            this.numFuelLeftLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblVaporPressure
            // 
            resources.ApplyResources(this.lblVaporPressure, "lblVaporPressure");
            this.lblVaporPressure.Name = "lblVaporPressure";
            // 
            // numThrottlePositionLow
            // 
            resources.ApplyResources(this.numThrottlePositionLow, "numThrottlePositionLow");
            this.numThrottlePositionLow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numThrottlePositionLow.Name = "numThrottlePositionLow";
            this.numThrottlePositionLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblFuelLeft
            // 
            resources.ApplyResources(this.lblFuelLeft, "lblFuelLeft");
            this.lblFuelLeft.Name = "lblFuelLeft";
            // 
            // numAirFlowHigh
            // 
            resources.ApplyResources(this.numAirFlowHigh, "numAirFlowHigh");
            this.numAirFlowHigh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numAirFlowHigh.Name = "numAirFlowHigh";
            this.numAirFlowHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblThrottlePosition
            // 
            resources.ApplyResources(this.lblThrottlePosition, "lblThrottlePosition");
            this.lblThrottlePosition.Name = "lblThrottlePosition";
            // 
            // numAirFlowLow
            // 
            resources.ApplyResources(this.numAirFlowLow, "numAirFlowLow");
            this.numAirFlowLow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numAirFlowLow.Name = "numAirFlowLow";
            this.numAirFlowLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numIntakeAirTemperatureHigh
            // 
            resources.ApplyResources(this.numIntakeAirTemperatureHigh, "numIntakeAirTemperatureHigh");
            this.numIntakeAirTemperatureHigh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numIntakeAirTemperatureHigh.Name = "numIntakeAirTemperatureHigh";
            this.numIntakeAirTemperatureHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblAirFlow
            // 
            resources.ApplyResources(this.lblAirFlow, "lblAirFlow");
            this.lblAirFlow.Name = "lblAirFlow";
            // 
            // numIntakeAirTemperatureLow
            // 
            resources.ApplyResources(this.numIntakeAirTemperatureLow, "numIntakeAirTemperatureLow");
            this.numIntakeAirTemperatureLow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numIntakeAirTemperatureLow.Name = "numIntakeAirTemperatureLow";
            this.numIntakeAirTemperatureLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numIgnitionTimingAdvanceHigh
            // 
            resources.ApplyResources(this.numIgnitionTimingAdvanceHigh, "numIgnitionTimingAdvanceHigh");
            this.numIgnitionTimingAdvanceHigh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numIgnitionTimingAdvanceHigh.Name = "numIgnitionTimingAdvanceHigh";
            this.numIgnitionTimingAdvanceHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblIntakeAirTemperature
            // 
            resources.ApplyResources(this.lblIntakeAirTemperature, "lblIntakeAirTemperature");
            this.lblIntakeAirTemperature.Name = "lblIntakeAirTemperature";
            // 
            // numIgnitionTimingAdvanceLow
            // 
            resources.ApplyResources(this.numIgnitionTimingAdvanceLow, "numIgnitionTimingAdvanceLow");
            this.numIgnitionTimingAdvanceLow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numIgnitionTimingAdvanceLow.Name = "numIgnitionTimingAdvanceLow";
            this.numIgnitionTimingAdvanceLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numEngineRPMHigh
            // 
            resources.ApplyResources(this.numEngineRPMHigh, "numEngineRPMHigh");
            this.numEngineRPMHigh.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numEngineRPMHigh.Name = "numEngineRPMHigh";
            this.numEngineRPMHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblIgnitionTimingAdvance
            // 
            resources.ApplyResources(this.lblIgnitionTimingAdvance, "lblIgnitionTimingAdvance");
            this.lblIgnitionTimingAdvance.Name = "lblIgnitionTimingAdvance";
            // 
            // numEngineRPMLow
            // 
            resources.ApplyResources(this.numEngineRPMLow, "numEngineRPMLow");
            this.numEngineRPMLow.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numEngineRPMLow.Name = "numEngineRPMLow";
            this.numEngineRPMLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numInAirPressureHigh
            // 
            resources.ApplyResources(this.numInAirPressureHigh, "numInAirPressureHigh");
            this.numInAirPressureHigh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numInAirPressureHigh.Name = "numInAirPressureHigh";
            this.numInAirPressureHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblEngineRPM
            // 
            resources.ApplyResources(this.lblEngineRPM, "lblEngineRPM");
            this.lblEngineRPM.Name = "lblEngineRPM";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // numInAirPressureLow
            // 
            resources.ApplyResources(this.numInAirPressureLow, "numInAirPressureLow");
            this.numInAirPressureLow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numInAirPressureLow.Name = "numInAirPressureLow";
            this.numInAirPressureLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // numFuelPressureHigh
            // 
            this.numFuelPressureHigh.DecimalPlaces = 1;
            resources.ApplyResources(this.numFuelPressureHigh, "numFuelPressureHigh");
            this.numFuelPressureHigh.Maximum = new decimal(new int[] {
            6552,
            0,
            0,
            0});
            this.numFuelPressureHigh.Name = "numFuelPressureHigh";
            this.numFuelPressureHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // lblInAirPressure
            // 
            resources.ApplyResources(this.lblInAirPressure, "lblInAirPressure");
            this.lblInAirPressure.Name = "lblInAirPressure";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // numFuelPressureLow
            // 
            this.numFuelPressureLow.DecimalPlaces = 1;
            resources.ApplyResources(this.numFuelPressureLow, "numFuelPressureLow");
            this.numFuelPressureLow.Maximum = new decimal(new int[] {
            6552,
            0,
            0,
            0});
            this.numFuelPressureLow.Name = "numFuelPressureLow";
            this.numFuelPressureLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // lblFuelPressure
            // 
            resources.ApplyResources(this.lblFuelPressure, "lblFuelPressure");
            this.lblFuelPressure.Name = "lblFuelPressure";
            // 
            // numLongBank2High
            // 
            resources.ApplyResources(this.numLongBank2High, "numLongBank2High");
            this.numLongBank2High.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numLongBank2High.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numLongBank2High.Name = "numLongBank2High";
            this.numLongBank2High.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // numLongBank2Low
            // 
            resources.ApplyResources(this.numLongBank2Low, "numLongBank2Low");
            this.numLongBank2Low.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numLongBank2Low.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numLongBank2Low.Name = "numLongBank2Low";
            this.numLongBank2Low.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblTemp2
            // 
            resources.ApplyResources(this.lblTemp2, "lblTemp2");
            this.lblTemp2.Name = "lblTemp2";
            // 
            // lblLongBank2
            // 
            resources.ApplyResources(this.lblLongBank2, "lblLongBank2");
            this.lblLongBank2.Name = "lblLongBank2";
            // 
            // numShortBank2High
            // 
            resources.ApplyResources(this.numShortBank2High, "numShortBank2High");
            this.numShortBank2High.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numShortBank2High.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numShortBank2High.Name = "numShortBank2High";
            this.numShortBank2High.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // numShortBank2Low
            // 
            resources.ApplyResources(this.numShortBank2Low, "numShortBank2Low");
            this.numShortBank2Low.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numShortBank2Low.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numShortBank2Low.Name = "numShortBank2Low";
            this.numShortBank2Low.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // lblShortBank2
            // 
            resources.ApplyResources(this.lblShortBank2, "lblShortBank2");
            this.lblShortBank2.Name = "lblShortBank2";
            // 
            // numLongBank1High
            // 
            resources.ApplyResources(this.numLongBank1High, "numLongBank1High");
            this.numLongBank1High.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numLongBank1High.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numLongBank1High.Name = "numLongBank1High";
            this.numLongBank1High.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // numLongBank1Low
            // 
            resources.ApplyResources(this.numLongBank1Low, "numLongBank1Low");
            this.numLongBank1Low.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numLongBank1Low.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numLongBank1Low.Name = "numLongBank1Low";
            this.numLongBank1Low.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // lblLongBank1
            // 
            resources.ApplyResources(this.lblLongBank1, "lblLongBank1");
            this.lblLongBank1.Name = "lblLongBank1";
            // 
            // numShortBank1High
            // 
            resources.ApplyResources(this.numShortBank1High, "numShortBank1High");
            this.numShortBank1High.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numShortBank1High.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numShortBank1High.Name = "numShortBank1High";
            this.numShortBank1High.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // numShortBank1Low
            // 
            resources.ApplyResources(this.numShortBank1Low, "numShortBank1Low");
            this.numShortBank1Low.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numShortBank1Low.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numShortBank1Low.Name = "numShortBank1Low";
            this.numShortBank1Low.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // lblShortBank1
            // 
            resources.ApplyResources(this.lblShortBank1, "lblShortBank1");
            this.lblShortBank1.Name = "lblShortBank1";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblHigh
            // 
            resources.ApplyResources(this.lblHigh, "lblHigh");
            this.lblHigh.Name = "lblHigh";
            // 
            // lblLow
            // 
            resources.ApplyResources(this.lblLow, "lblLow");
            this.lblLow.Name = "lblLow";
            // 
            // gboxAlarmValue
            // 
            this.gboxAlarmValue.Controls.Add(this.pnlOBDMaintian);
            this.gboxAlarmValue.Controls.Add(this.lblShowDownValue);
            this.gboxAlarmValue.Controls.Add(this.btnWriteOBDAlarm);
            this.gboxAlarmValue.Controls.Add(this.lblHardAcceleration);
            this.gboxAlarmValue.Controls.Add(this.lblT);
            this.gboxAlarmValue.Controls.Add(this.label6);
            this.gboxAlarmValue.Controls.Add(this.numCoolantMaxTemperature);
            this.gboxAlarmValue.Controls.Add(this.lblEngineMaxRPM);
            this.gboxAlarmValue.Controls.Add(this.lblTemp1);
            this.gboxAlarmValue.Controls.Add(this.lblCoolantMaxTemperature);
            this.gboxAlarmValue.Controls.Add(this.numSlowDownValue);
            this.gboxAlarmValue.Controls.Add(this.lblParkingNotTurnOffTime);
            this.gboxAlarmValue.Controls.Add(this.numHardAccelerationValue);
            this.gboxAlarmValue.Controls.Add(this.lblmin2);
            this.gboxAlarmValue.Controls.Add(this.lblFatigueDrivingTime);
            this.gboxAlarmValue.Controls.Add(this.lblMinute);
            this.gboxAlarmValue.Controls.Add(this.numMaxRPM);
            this.gboxAlarmValue.Controls.Add(this.lblm5);
            this.gboxAlarmValue.Controls.Add(this.lblFatigueDriveingParkingTime);
            this.gboxAlarmValue.Controls.Add(this.lblRPM);
            this.gboxAlarmValue.Controls.Add(this.lblms22);
            this.gboxAlarmValue.Controls.Add(this.numParkingNotTurnOffTime);
            this.gboxAlarmValue.Controls.Add(this.lblms2);
            this.gboxAlarmValue.Controls.Add(this.numAutoEmission);
            this.gboxAlarmValue.Controls.Add(this.numLowFuel);
            this.gboxAlarmValue.Controls.Add(this.numFatigueDrivingTime);
            this.gboxAlarmValue.Controls.Add(this.numFatigueDrivingParkingTime);
            this.gboxAlarmValue.Controls.Add(this.lblAutoEmission);
            this.gboxAlarmValue.Controls.Add(this.lblLowFuel);
            resources.ApplyResources(this.gboxAlarmValue, "gboxAlarmValue");
            this.gboxAlarmValue.Name = "gboxAlarmValue";
            this.gboxAlarmValue.TabStop = false;
            // 
            // pnlOBDMaintian
            // 
            this.pnlOBDMaintian.Controls.Add(this.numMaintenanceOdo2);
            this.pnlOBDMaintian.Controls.Add(this.datBuyCar);
            this.pnlOBDMaintian.Controls.Add(this.numMaintenanceReminder);
            this.pnlOBDMaintian.Controls.Add(this.numMaintenanceRuntime);
            this.pnlOBDMaintian.Controls.Add(this.lblMaintenanceOdometers);
            this.pnlOBDMaintian.Controls.Add(this.lblByeCarDate);
            this.pnlOBDMaintian.Controls.Add(this.numMaintenanceOdo1);
            this.pnlOBDMaintian.Controls.Add(this.numMaintenanceOdo3);
            this.pnlOBDMaintian.Controls.Add(this.numMaintenanceOdo4);
            this.pnlOBDMaintian.Controls.Add(this.numMaintenanceOdo5);
            this.pnlOBDMaintian.Controls.Add(this.numMaintenanceOdo6);
            this.pnlOBDMaintian.Controls.Add(this.numMaintenanceOdo7);
            this.pnlOBDMaintian.Controls.Add(this.lbls2);
            this.pnlOBDMaintian.Controls.Add(this.numMaintenanceOdo8);
            this.pnlOBDMaintian.Controls.Add(this.numMaintenanceTime1);
            this.pnlOBDMaintian.Controls.Add(this.numMaintenanceTime2);
            this.pnlOBDMaintian.Controls.Add(this.lblm2);
            this.pnlOBDMaintian.Controls.Add(this.numMaintenanceTime3);
            this.pnlOBDMaintian.Controls.Add(this.numMaintenanceTime4);
            this.pnlOBDMaintian.Controls.Add(this.numMaintenanceTime5);
            this.pnlOBDMaintian.Controls.Add(this.numMaintenanceTime6);
            this.pnlOBDMaintian.Controls.Add(this.numMaintenanceTime7);
            this.pnlOBDMaintian.Controls.Add(this.numMaintenanceTime8);
        }
    }
}

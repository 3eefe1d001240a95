namespace GPSLog
{
    partial class FrmCommon
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
		private void InitializeComponentPart7()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommon));
			this.panTop.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseDoubleClick);
			this.panTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseDown);
			this.panTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseMove);
			this.panTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseUp);
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
			this.flowLayoutPanel2.Controls.Add(this.pctDevice);
			this.flowLayoutPanel2.Controls.Add(this.pctTracking);
			this.flowLayoutPanel2.Controls.Add(this.pctGeoFence);
			this.flowLayoutPanel2.Controls.Add(this.pctAuthorize);
			this.flowLayoutPanel2.Controls.Add(this.pctGPSLog);
			this.flowLayoutPanel2.Controls.Add(this.pctOBD);
			this.flowLayoutPanel2.Controls.Add(this.pctFault);
			this.flowLayoutPanel2.Controls.Add(this.pctExtended);
			this.flowLayoutPanel2.Controls.Add(this.pctTPMS);
			this.flowLayoutPanel2.Controls.Add(this.pctOther);
			resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			// 
			// pctDevice
			// 
			resources.ApplyResources(this.pctDevice, "pctDevice");
			this.pctDevice.Name = "pctDevice";
			this.pctDevice.TabStop = false;
			this.pctDevice.Click += new System.EventHandler(this.pctDevice_Click);
			this.pctDevice.MouseEnter += new System.EventHandler(this.pctDevice_MouseEnter);
			this.pctDevice.MouseLeave += new System.EventHandler(this.pctDevice_MouseLeave);
			// 
			// pctTracking
			// 
			resources.ApplyResources(this.pctTracking, "pctTracking");
			this.pctTracking.Name = "pctTracking";
			this.pctTracking.TabStop = false;
			this.pctTracking.Click += new System.EventHandler(this.pctTracking_Click);
			this.pctTracking.MouseEnter += new System.EventHandler(this.pctTracking_MouseEnter);
			this.pctTracking.MouseLeave += new System.EventHandler(this.pctTracking_MouseLeave);
			// 
			// pctGeoFence
			// 
			resources.ApplyResources(this.pctGeoFence, "pctGeoFence");
			this.pctGeoFence.Name = "pctGeoFence";
			this.pctGeoFence.TabStop = false;
			this.pctGeoFence.Click += new System.EventHandler(this.pctGeoFence_Click);
			this.pctGeoFence.MouseEnter += new System.EventHandler(this.pctGeoFence_MouseEnter);
			this.pctGeoFence.MouseLeave += new System.EventHandler(this.pctGeoFence_MouseLeave);
			// 
			// pctAuthorize
			// 
			resources.ApplyResources(this.pctAuthorize, "pctAuthorize");
			this.pctAuthorize.Name = "pctAuthorize";
			this.pctAuthorize.TabStop = false;
			this.pctAuthorize.Click += new System.EventHandler(this.pctAuthorize_Click);
			this.pctAuthorize.MouseEnter += new System.EventHandler(this.pctAuthorize_MouseEnter);
			this.pctAuthorize.MouseLeave += new System.EventHandler(this.pctAuthorize_MouseLeave);
			// 
			// pctGPSLog
			// 
			resources.ApplyResources(this.pctGPSLog, "pctGPSLog");
			this.pctGPSLog.Name = "pctGPSLog";
			this.pctGPSLog.TabStop = false;
			this.pctGPSLog.Click += new System.EventHandler(this.pctGPSLog_Click);
			this.pctGPSLog.MouseEnter += new System.EventHandler(this.pctGPSLog_MouseEnter);
			this.pctGPSLog.MouseLeave += new System.EventHandler(this.pctGPSLog_MouseLeave);
			// 
			// pctOBD
			// 
			resources.ApplyResources(this.pctOBD, "pctOBD");
			this.pctOBD.Name = "pctOBD";
			this.pctOBD.TabStop = false;
			this.pctOBD.Click += new System.EventHandler(this.pctOBD_Click);
			this.pctOBD.MouseEnter += new System.EventHandler(this.pctOBD_MouseEnter);
			this.pctOBD.MouseLeave += new System.EventHandler(this.pctOBD_MouseLeave);
			// 
			// pctFault
			// 
			resources.ApplyResources(this.pctFault, "pctFault");
			this.pctFault.Name = "pctFault";
			this.pctFault.TabStop = false;
			this.pctFault.Click += new System.EventHandler(this.pctFault_Click);
			this.pctFault.MouseEnter += new System.EventHandler(this.pctFault_MouseEnter);
			this.pctFault.MouseLeave += new System.EventHandler(this.pctFault_MouseLeave);
			// 
			// pctExtended
			// 
			resources.ApplyResources(this.pctExtended, "pctExtended");
			this.pctExtended.Name = "pctExtended";
			this.pctExtended.TabStop = false;
			this.pctExtended.Click += new System.EventHandler(this.pctExtended_Click);
			this.pctExtended.MouseEnter += new System.EventHandler(this.pctExtended_MouseEnter);
			this.pctExtended.MouseLeave += new System.EventHandler(this.pctExtended_MouseLeave);
			// 
			// pctTPMS
			// 
			resources.ApplyResources(this.pctTPMS, "pctTPMS");
			this.pctTPMS.Name = "pctTPMS";
			this.pctTPMS.TabStop = false;
			this.pctTPMS.Click += new System.EventHandler(this.pctTPMS_Click);
			this.pctTPMS.MouseEnter += new System.EventHandler(this.pctTPMS_MouseEnter);
			this.pctTPMS.MouseLeave += new System.EventHandler(this.pctTPMS_MouseLeave);
			// 
			// pctOther
			// 
			resources.ApplyResources(this.pctOther, "pctOther");
			this.pctOther.Name = "pctOther";
			this.pctOther.TabStop = false;
			this.pctOther.Click += new System.EventHandler(this.pctOther_Click);
			this.pctOther.MouseEnter += new System.EventHandler(this.pctOther_MouseEnter);
			this.pctOther.MouseLeave += new System.EventHandler(this.pctOther_MouseLeave);
			// 
			// pctClose
			// 
			resources.ApplyResources(this.pctClose, "pctClose");
			this.pctClose.Name = "pctClose";
			this.pctClose.TabStop = false;
			this.pctClose.Click += new System.EventHandler(this.pctClose_Click);
			this.pctClose.MouseEnter += new System.EventHandler(this.pctClose_MouseEnter);
			this.pctClose.MouseLeave += new System.EventHandler(this.pctClose_MouseLeave);
			// 
			// pctMax
			// 
			resources.ApplyResources(this.pctMax, "pctMax");
			this.pctMax.Name = "pctMax";
			this.pctMax.TabStop = false;
			this.pctMax.Click += new System.EventHandler(this.pctMax_Click);
			this.pctMax.MouseEnter += new System.EventHandler(this.pctMax_MouseEnter);
			this.pctMax.MouseLeave += new System.EventHandler(this.pctMax_MouseLeave);
			// 
			// pctMin
			// 
			resources.ApplyResources(this.pctMin, "pctMin");
			this.pctMin.Name = "pctMin";
			this.pctMin.TabStop = false;
			this.pctMin.Click += new System.EventHandler(this.pctMin_Click);
			this.pctMin.MouseEnter += new System.EventHandler(this.pctMin_MouseEnter);
			this.pctMin.MouseLeave += new System.EventHandler(this.pctMin_MouseLeave);
			// 
			// pctLogoImage
			// 
			this.pctLogoImage.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pctLogoImage, "pctLogoImage");
			this.pctLogoImage.Name = "pctLogoImage";
			this.pctLogoImage.TabStop = false;
			this.pctLogoImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseDown);
			this.pctLogoImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseMove);
			this.pctLogoImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseUp);
			// 清除状态栏文字定时器
			// 
			this.timClearStatusInfo.Interval = 5000;
			this.timClearStatusInfo.Tick += new System.EventHandler(this.timClearStatusInfo_Tick);
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.checkBox1, 0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// checkBox1
			// 
			resources.ApplyResources(this.checkBox1, "checkBox1");
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// checkBox2
			// 
			resources.ApplyResources(this.checkBox2, "checkBox2");
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.UseVisualStyleBackColor = true;
			// 
			// dtpBefore
			// 
			resources.ApplyResources(this.dtpBefore, "dtpBefore");
			this.dtpBefore.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpBefore.Name = "dtpBefore";
			this.dtpBefore.ShowUpDown = true;
			// 
			// dtpAfter
			// 
			resources.ApplyResources(this.dtpAfter, "dtpAfter");
			this.dtpAfter.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpAfter.Name = "dtpAfter";
			this.dtpAfter.ShowUpDown = true;
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
			resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuExit});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
			// 
			// mnuExit
			// 
			this.mnuExit.Name = "mnuExit";
			resources.ApplyResources(this.mnuExit, "mnuExit");
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// toolTip1
			// 
			this.toolTip1.AutomaticDelay = 0;
			this.toolTip1.AutoPopDelay = 0;
			this.toolTip1.InitialDelay = 0;
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ReshowDelay = 0;
			// 
			// pnlTopContainer
			// 
			this.pnlTopContainer.Controls.Add(this.pnlCenter);
			this.pnlTopContainer.Controls.Add(this.pnlLog);
			this.pnlTopContainer.Controls.Add(this.panTop);
			resources.ApplyResources(this.pnlTopContainer, "pnlTopContainer");
			this.pnlTopContainer.Name = "pnlTopContainer";
			// 
			// pnlCenter
			// 
			resources.ApplyResources(this.pnlCenter, "pnlCenter");
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Click += new System.EventHandler(this.pnlCenter_Click);
			this.pnlCenter.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlCenter_MouseDoubleClick);
			// 
			// pnlLog
			// 
			resources.ApplyResources(this.pnlLog, "pnlLog");
			this.pnlLog.Controls.Add(this.pctClose);
			this.pnlLog.Controls.Add(this.pctLogoImage);
			this.pnlLog.Controls.Add(this.pctMax);
			this.pnlLog.Controls.Add(this.pctMin);
			this.pnlLog.Name = "pnlLog";
			this.pnlLog.Click += new System.EventHandler(this.pnlLog_Click);
			this.pnlLog.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlLog_MouseDoubleClick);
			this.pnlLog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseDown);
			this.pnlLog.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseMove);
			this.pnlLog.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseUp);
			// 
			// FrmCommon
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.pnlTopContainer);
			this.Controls.Add(this.panMain);
			this.Controls.Add(this.dtpBefore);
			this.Controls.Add(this.dtpAfter);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "FrmCommon";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCommon_FormClosing);
			this.Load += new System.EventHandler(this.FrmCommon_Load);
            this.VisibleChanged += new System.EventHandler(FrmCommon_VisibleChanged);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCommon_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmCommon_KeyPress);
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.pagMain.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.gboxDeviceInfo.ResumeLayout(false);
            this.gboxDeviceInfo.PerformLayout();
            this.gboxQuickSetting.ResumeLayout(false);
            this.gboxQuickSetting.PerformLayout();
            this.panAuthorizationCtl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numChargingLed)).EndInit();
            this.gboxFlashData.ResumeLayout(false);
            this.gboxFlashData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.takStorSp)).EndInit();
            this.gboxOtherSetting.ResumeLayout(false);
            this.gboxOtherSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoSleepVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhotoInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverspeedDetection)).EndInit();
            this.grpOutput.ResumeLayout(false);
            this.pnlOutput3.ResumeLayout(false);
            this.pnlOutput3.PerformLayout();
            this.pnlOutput2.ResumeLayout(false);
            this.pnlOutput2.PerformLayout();
            this.pnlOutput1.ResumeLayout(false);
            this.pnlOutput1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeartbeatTime)).EndInit();
            this.gboxDeviceType.ResumeLayout(false);
            this.gboxDeviceType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVehicleTransferCoefficient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLogInterval)).EndInit();
            this.grpOilSensorSet.ResumeLayout(false);
            this.grpOilSensorSet.PerformLayout();
            this.grpStealOil.ResumeLayout(false);
            this.grpStealOil.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStealOilChgRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStealOilChgValue)).EndInit();
            this.grpAddOil.ResumeLayout(false);
            this.grpAddOil.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAddOilChgValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAddOilChgRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLowOil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHighOil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmptyOil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFullOil)).EndInit();
            this.grpOilSersorModel.ResumeLayout(false);
            this.grpOilSersorModel.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.gboxAutoUpgrade.ResumeLayout(false);
            this.gboxAutoConnect.ResumeLayout(false);
            this.pagTracking.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.gboxGPRSTracking.ResumeLayout(false);
            this.gboxGPRSTracking.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSIntervalUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGprsPackComp)).EndInit();
            this.grpSever2.ResumeLayout(false);
            this.grpSever2.PerformLayout();
            this.pnlIP2.ResumeLayout(false);
            this.pnlIP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEngineOffIntervalForRoam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSIntervalForRoam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSTimezone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEngineOffInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSInterval)).EndInit();
            this.gboxSMSTracking.ResumeLayout(false);
            this.gboxSMSTracking.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSTimeZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSInterval)).EndInit();
            this.gbxMainTian.ResumeLayout(false);
            this.gbxMainTian.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeMonthInterval)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWaitAuthorizeAlarmTime)).EndInit();
            this.gboxFatigueAlarmSetting.ResumeLayout(false);
            this.gboxFatigueAlarmSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBreaktimeFAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDurationAlarmFAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numContinuousTimeFAS)).EndInit();
            this.gboxLicenseTypeAuthorized.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized1)).EndInit();
            this.gboxIdlingAlarmSetting.ResumeLayout(false);
            this.gboxIdlingAlarmSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDurationAlarmIAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdlingSpeedIAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDurationSpeedIAS)).EndInit();
            this.pagGeoFence.ResumeLayout(false);
            this.pagAuth.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tabpanAuthHeader.ResumeLayout(false);
            this.panTitle1.ResumeLayout(false);
            this.panTitle1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.pnlHeadMark1.ResumeLayout(false);
            this.pnlHeadMark1.PerformLayout();
            this.pnlHeadMark2.ResumeLayout(false);
            this.pnlHeadMark2.PerformLayout();
            this.pnlHeadMark3.ResumeLayout(false);
            this.pnlHeadMark3.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panAuthMain.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.pagLog.ResumeLayout(false);
            this.pagLog.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvTrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDataInfo)).EndInit();
            this.panMaxSpeedAltitude.ResumeLayout(false);
            this.panMaxSpeedAltitude.PerformLayout();
            this.gBoxMaxSpeed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvMaxSpeed)).EndInit();
            this.gboxMaxHigh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvMaxHigh)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pagOBD.ResumeLayout(false);
            this.gboxOBD.ResumeLayout(false);
            this.gboxDiagnostic.ResumeLayout(false);
            this.gboxDiagnostic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIdentificationsHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAirPressureHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVaporPressureHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFuelLeftHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThrottlePositionHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdentificationsLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAirPressureLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVaporPressureLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFuelLeftLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThrottlePositionLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAirFlowHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAirFlowLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntakeAirTemperatureHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntakeAirTemperatureLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIgnitionTimingAdvanceHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIgnitionTimingAdvanceLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEngineRPMHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEngineRPMLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInAirPressureHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInAirPressureLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFuelPressureHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFuelPressureLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLongBank2High)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLongBank2Low)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShortBank2High)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShortBank2Low)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLongBank1High)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLongBank1Low)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShortBank1High)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShortBank1Low)).EndInit();
            this.gboxAlarmValue.ResumeLayout(false);
            this.gboxAlarmValue.PerformLayout();
            this.pnlOBDMaintian.ResumeLayout(false);
            this.pnlOBDMaintian.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceReminder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceRuntime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoolantMaxTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSlowDownValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHardAccelerationValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxRPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numParkingNotTurnOffTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoEmission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLowFuel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFatigueDrivingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFatigueDrivingParkingTime)).EndInit();
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCoolantTemperatureLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoolantTemperatureHigh)).EndInit();
            this.pagFault.ResumeLayout(false);
            this.pagFault.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvFault)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.PagExtended.ResumeLayout(false);
            this.PagExtended.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.grpParTable.ResumeLayout(false);
            this.grpParTable.PerformLayout();
            this.grpPeriSet.ResumeLayout(false);
            this.grpOilSensor.ResumeLayout(false);
            this.grpOilSensor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFullOilValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLowOilValue)).EndInit();
            this.grpGpsFilter.ResumeLayout(false);
            this.grpGpsFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGPSFilterSpeedMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPSFilterPrecision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPSFilterNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPSFilterSpeed)).EndInit();
            this.grpPeriA78.ResumeLayout(false);
            this.grpAccDecAlarm.ResumeLayout(false);
            this.grpAccDecAlarm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDecArmDut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAccArmDut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDecArmVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAccArmVal)).EndInit();
            this.gboxSysOutput.ResumeLayout(false);
            this.gboxSysOutput.PerformLayout();
            this.gboxOutput2.ResumeLayout(false);
            this.gboxOutput2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOp2Period)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOp2DutyRt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOp2TrigTime)).EndInit();
            this.gboxOutput1.ResumeLayout(false);
            this.gboxOutput1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOp1Period)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOp1DutyRt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOp1TrigTime)).EndInit();
            this.gboxOutput3.ResumeLayout(false);
            this.gboxOutput3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOp3Period)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOp3DutyRt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOp3TrigTime)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.PagTPMS.ResumeLayout(false);
            this.PagTPMS.PerformLayout();
            this.pnlTPMS.ResumeLayout(false);
            this.pnlTPMS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA1High)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHighTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA1Low)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA2High)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA2Low)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrailerLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA3High)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA3Low)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrailerHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA4High)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA4Low)).EndInit();
            this.PagOther.ResumeLayout(false);
            this.grpGpsUpField.ResumeLayout(false);
            this.grpGpsUpField.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panTop.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTracking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctGeoFence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAuthorize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctGPSLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctOBD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctExtended)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTPMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogoImage)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.pnlTopContainer.ResumeLayout(false);
            this.pnlLog.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

namespace GPSLog
{
    public partial class FrmCommon
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommon));
            this.pnlTopContainer = new System.Windows.Forms.Panel();
            this.pnlCenter = new System.Windows.Forms.Panel();
            this.pnlLog = new System.Windows.Forms.Panel();
            this.DescriptionTip = new System.Windows.Forms.ToolTip(this.components);
            this.panMain.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.pagMain.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.gboxDeviceInfo.SuspendLayout();
            this.gboxQuickSetting.SuspendLayout();
            this.panAuthorizationCtl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numChargingLed)).BeginInit();
            this.gboxFlashData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.takStorSp)).BeginInit();
            this.gboxOtherSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoSleepVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhotoInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverspeedDetection)).BeginInit();
            this.grpOutput.SuspendLayout();
            this.pnlOutput3.SuspendLayout();
            this.pnlOutput2.SuspendLayout();
            this.pnlOutput1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeartbeatTime)).BeginInit();
            this.gboxDeviceType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVehicleTransferCoefficient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLogInterval)).BeginInit();
            this.grpOilSensorSet.SuspendLayout();
            this.grpStealOil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStealOilChgRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStealOilChgValue)).BeginInit();
            this.grpAddOil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAddOilChgValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAddOilChgRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLowOil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHighOil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmptyOil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFullOil)).BeginInit();
            this.grpOilSersorModel.SuspendLayout();
            this.panel11.SuspendLayout();
            this.gboxAutoUpgrade.SuspendLayout();
            this.gboxAutoConnect.SuspendLayout();
            this.pagTracking.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.gboxGPRSTracking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSIntervalUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGprsPackComp)).BeginInit();
            this.grpSever2.SuspendLayout();
            this.pnlIP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEngineOffIntervalForRoam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSIntervalForRoam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSTimezone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEngineOffInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSInterval)).BeginInit();
            this.gboxSMSTracking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSTimeZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSInterval)).BeginInit();
            this.gbxMainTian.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeMonthInterval)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWaitAuthorizeAlarmTime)).BeginInit();
            this.gboxFatigueAlarmSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBreaktimeFAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDurationAlarmFAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numContinuousTimeFAS)).BeginInit();
            this.gboxLicenseTypeAuthorized.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLicenseTypeAuthorized1)).BeginInit();
            this.gboxIdlingAlarmSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDurationAlarmIAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdlingSpeedIAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDurationSpeedIAS)).BeginInit();
            this.pagGeoFence.SuspendLayout();
            this.pagAuth.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tabpanAuthHeader.SuspendLayout();
            this.panTitle1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pnlHeadMark1.SuspendLayout();
            this.pnlHeadMark2.SuspendLayout();
            this.pnlHeadMark3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panAuthMain.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.pagLog.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvTrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDataInfo)).BeginInit();
            this.panMaxSpeedAltitude.SuspendLayout();
            this.gBoxMaxSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvMaxSpeed)).BeginInit();
            this.gboxMaxHigh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvMaxHigh)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.pagOBD.SuspendLayout();
            this.gboxOBD.SuspendLayout();
            this.gboxDiagnostic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIdentificationsHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAirPressureHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVaporPressureHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFuelLeftHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThrottlePositionHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdentificationsLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAirPressureLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVaporPressureLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFuelLeftLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThrottlePositionLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAirFlowHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAirFlowLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntakeAirTemperatureHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntakeAirTemperatureLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIgnitionTimingAdvanceHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIgnitionTimingAdvanceLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEngineRPMHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEngineRPMLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInAirPressureHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInAirPressureLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFuelPressureHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFuelPressureLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLongBank2High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLongBank2Low)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShortBank2High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShortBank2Low)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLongBank1High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLongBank1Low)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShortBank1High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShortBank1Low)).BeginInit();
            this.gboxAlarmValue.SuspendLayout();
            this.pnlOBDMaintian.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceReminder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceRuntime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoolantMaxTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSlowDownValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHardAccelerationValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxRPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numParkingNotTurnOffTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoEmission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLowFuel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFatigueDrivingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFatigueDrivingParkingTime)).BeginInit();
            this.panel37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCoolantTemperatureLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoolantTemperatureHigh)).BeginInit();
            this.pagFault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvFault)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.PagExtended.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.grpParTable.SuspendLayout();
            this.grpPeriSet.SuspendLayout();
            this.grpOilSensor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFullOilValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLowOilValue)).BeginInit();
            this.grpGpsFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGPSFilterSpeedMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPSFilterPrecision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPSFilterNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPSFilterSpeed)).BeginInit();
            this.grpPeriA78.SuspendLayout();
            this.grpAccDecAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDecArmDut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAccArmDut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDecArmVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAccArmVal)).BeginInit();
            this.gboxSysOutput.SuspendLayout();
            this.gboxOutput2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOp2Period)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOp2DutyRt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOp2TrigTime)).BeginInit();
            this.gboxOutput1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOp1Period)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOp1DutyRt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOp1TrigTime)).BeginInit();
            this.gboxOutput3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOp3Period)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOp3DutyRt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOp3TrigTime)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.PagTPMS.SuspendLayout();
            this.pnlTPMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA1High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHighTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA1Low)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA2High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA2Low)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrailerLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA3High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA3Low)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrailerHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA4High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA4Low)).BeginInit();
            this.PagOther.SuspendLayout();
            this.grpGpsUpField.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panTop.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTracking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctGeoFence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAuthorize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctGPSLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctOBD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctExtended)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTPMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogoImage)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.pnlTopContainer.SuspendLayout();
            this.pnlLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMain
            // 
            resources.ApplyResources(this.panMain, "panMain");
            this.panMain.Controls.Add(this.panel12);
            this.panMain.Controls.Add(this.statusStrip1);
            this.panMain.Name = "panMain";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.tabMain);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // tabMain
            // 
            resources.ApplyResources(this.tabMain, "tabMain");
            this.tabMain.Controls.Add(this.pagMain);
            this.tabMain.Controls.Add(this.pagTracking);
            this.tabMain.Controls.Add(this.pagGeoFence);
            this.tabMain.Controls.Add(this.pagAuth);
            this.tabMain.Controls.Add(this.pagLog);
            this.tabMain.Controls.Add(this.pagOBD);
            this.tabMain.Controls.Add(this.pagFault);
            this.tabMain.Controls.Add(this.PagExtended);
            this.tabMain.Controls.Add(this.PagTPMS);
            this.tabMain.Controls.Add(this.PagOther);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            // 
            // pagMain
            // 
            this.pagMain.BackColor = System.Drawing.Color.White;
            this.pagMain.Controls.Add(this.flowLayoutPanel4);
            this.pagMain.Controls.Add(this.btnRestoreBackup);
            this.pagMain.Controls.Add(this.btnBackupSettings);
            this.pagMain.Controls.Add(this.btnSyncParam);
            this.pagMain.Controls.Add(this.btnOpenDescribe);
            this.pagMain.Controls.Add(this.btnLoadSettings);
            this.pagMain.Controls.Add(this.btnSaveSettings);
            this.pagMain.Controls.Add(this.btnFactory);
            resources.ApplyResources(this.pagMain, "pagMain");
            this.pagMain.Name = "pagMain";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.gboxDeviceInfo);
            this.flowLayoutPanel4.Controls.Add(this.gboxQuickSetting);
            this.flowLayoutPanel4.Controls.Add(this.gboxFlashData);
            this.flowLayoutPanel4.Controls.Add(this.gboxOtherSetting);
            this.flowLayoutPanel4.Controls.Add(this.grpOilSensorSet);
            this.flowLayoutPanel4.Controls.Add(this.panel11);
            resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            // 
            // gboxDeviceInfo
            // 
            this.gboxDeviceInfo.Controls.Add(this.lblFuncVer);
            this.gboxDeviceInfo.Controls.Add(this.txtFuncVer);
            this.gboxDeviceInfo.Controls.Add(this.btnWritablePsw);
            this.gboxDeviceInfo.Controls.Add(this.txtWritablePsw);
            this.gboxDeviceInfo.Controls.Add(this.lblWritablePsw);
            this.gboxDeviceInfo.Controls.Add(this.lblDeviceID);
            this.gboxDeviceInfo.Controls.Add(this.txtDeviceID);
            this.gboxDeviceInfo.Controls.Add(this.proPower);
            this.gboxDeviceInfo.Controls.Add(this.lblTrackerName);
            this.gboxDeviceInfo.Controls.Add(this.cmbVehicleType);
            this.gboxDeviceInfo.Controls.Add(this.lblPowerCap);
            this.gboxDeviceInfo.Controls.Add(this.txtTrackerName);
            this.gboxDeviceInfo.Controls.Add(this.lblPowerLeft);
            this.gboxDeviceInfo.Controls.Add(this.lblVehicleType);
            this.gboxDeviceInfo.Controls.Add(this.txtIMEI);
            this.gboxDeviceInfo.Controls.Add(this.btnWriteName);
            this.gboxDeviceInfo.Controls.Add(this.lblFirmwareVer);
            this.gboxDeviceInfo.Controls.Add(this.lblTrackerIMEI);
            this.gboxDeviceInfo.Controls.Add(this.lblFirmwareVerCap);
            resources.ApplyResources(this.gboxDeviceInfo, "gboxDeviceInfo");
            this.gboxDeviceInfo.Name = "gboxDeviceInfo";
            this.gboxDeviceInfo.TabStop = false;
            // 
            // lblFuncVer
            // 
            resources.ApplyResources(this.lblFuncVer, "lblFuncVer");
            this.lblFuncVer.Name = "lblFuncVer";
            // 
            // txtFuncVer
            // 
            resources.ApplyResources(this.txtFuncVer, "txtFuncVer");
            this.txtFuncVer.Name = "txtFuncVer";
            this.txtFuncVer.ReadOnly = true;
            // 
            // btnWritablePsw
            // 
            resources.ApplyResources(this.btnWritablePsw, "btnWritablePsw");
            this.btnWritablePsw.Name = "btnWritablePsw";
            this.btnWritablePsw.UseVisualStyleBackColor = true;
            this.btnWritablePsw.Click += new System.EventHandler(this.btnWritablePsw_Click);
            // 
            // txtWritablePsw
            // 
            resources.ApplyResources(this.txtWritablePsw, "txtWritablePsw");
            this.txtWritablePsw.Name = "txtWritablePsw";
            this.txtWritablePsw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWritablePsw_KeyPress);
            // 
            // lblWritablePsw
            // 
            resources.ApplyResources(this.lblWritablePsw, "lblWritablePsw");
            this.lblWritablePsw.Name = "lblWritablePsw";
            // 
            // lblDeviceID
            // 
            resources.ApplyResources(this.lblDeviceID, "lblDeviceID");
            this.lblDeviceID.Name = "lblDeviceID";
            // 
            // txtDeviceID
            // 
            resources.ApplyResources(this.txtDeviceID, "txtDeviceID");
            this.txtDeviceID.Name = "txtDeviceID";
            // 
            // proPower
            // 
            resources.ApplyResources(this.proPower, "proPower");
            this.proPower.Name = "proPower";
            // 
            // lblTrackerName
            // 
            resources.ApplyResources(this.lblTrackerName, "lblTrackerName");
            this.lblTrackerName.Name = "lblTrackerName";
            // 
            // cmbVehicleType
            // 
            this.cmbVehicleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVehicleType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbVehicleType, "cmbVehicleType");
            this.cmbVehicleType.Name = "cmbVehicleType";
            // 
            // lblPowerCap
            // 
            resources.ApplyResources(this.lblPowerCap, "lblPowerCap");
            this.lblPowerCap.Name = "lblPowerCap";
            // 
            // txtTrackerName
            // 
            resources.ApplyResources(this.txtTrackerName, "txtTrackerName");
            this.txtTrackerName.Name = "txtTrackerName";
            // 
            // lblPowerLeft
            // 
            resources.ApplyResources(this.lblPowerLeft, "lblPowerLeft");
            this.lblPowerLeft.Name = "lblPowerLeft";
            // 
            // lblVehicleType
            // 
            resources.ApplyResources(this.lblVehicleType, "lblVehicleType");
            this.lblVehicleType.Name = "lblVehicleType";
            // 
            // txtIMEI
            // 
            resources.ApplyResources(this.txtIMEI, "txtIMEI");
            this.txtIMEI.Name = "txtIMEI";
            this.txtIMEI.ReadOnly = true;
            this.txtIMEI.Enter += new System.EventHandler(this.txtIMEI_Enter);
            this.txtIMEI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIMEI_KeyPress);
            this.txtIMEI.Leave += new System.EventHandler(this.txtIMEI_Leave);
            // 
            // btnWriteName
            // 
            resources.ApplyResources(this.btnWriteName, "btnWriteName");
            this.btnWriteName.Name = "btnWriteName";
            this.btnWriteName.UseVisualStyleBackColor = true;
            this.btnWriteName.Click += new System.EventHandler(this.btnWriteName_Click);
            // 
            // lblFirmwareVer
            // 
            resources.ApplyResources(this.lblFirmwareVer, "lblFirmwareVer");
            this.lblFirmwareVer.Name = "lblFirmwareVer";
            // 
            // lblTrackerIMEI
            // 
            resources.ApplyResources(this.lblTrackerIMEI, "lblTrackerIMEI");
            this.lblTrackerIMEI.Name = "lblTrackerIMEI";
            this.lblTrackerIMEI.MouseHover += new System.EventHandler(this.lblTrackerIMEI_MouseHover);
            // 
            // lblFirmwareVerCap
            // 
            resources.ApplyResources(this.lblFirmwareVerCap, "lblFirmwareVerCap");
            this.lblFirmwareVerCap.Name = "lblFirmwareVerCap";
            // 
            // gboxQuickSetting
            // 
            this.gboxQuickSetting.Controls.Add(this.chkAutoSleep);
            this.gboxQuickSetting.Controls.Add(this.chkAutoArmed);
            this.gboxQuickSetting.Controls.Add(this.chkPowerKeyEnable);
            this.gboxQuickSetting.Controls.Add(this.panAuthorizationCtl);
            this.gboxQuickSetting.Controls.Add(this.chkEnRFIDAuth);
            this.gboxQuickSetting.Controls.Add(this.lblChargingLedMin);
            this.gboxQuickSetting.Controls.Add(this.chkBuzzerClose);
            this.gboxQuickSetting.Controls.Add(this.lblChargingLed);
            this.gboxQuickSetting.Controls.Add(this.numChargingLed);
            this.gboxQuickSetting.Controls.Add(this.chkWIFIOff);
            this.gboxQuickSetting.Controls.Add(this.chkGPSOff);
            this.gboxQuickSetting.Controls.Add(this.btnWriteQuick);
            this.gboxQuickSetting.Controls.Add(this.radDeepSleep);
            this.gboxQuickSetting.Controls.Add(this.chkGPSLogButton);
            this.gboxQuickSetting.Controls.Add(this.radNormalSleep);
            this.gboxQuickSetting.Controls.Add(this.chkGPRSButton);
            this.gboxQuickSetting.Controls.Add(this.radNoSleep);
            this.gboxQuickSetting.Controls.Add(this.chkAGPSOff);
            this.gboxQuickSetting.Controls.Add(this.chk3DWakeUp);
            this.gboxQuickSetting.Controls.Add(this.chkLEDOff);
            this.gboxQuickSetting.Controls.Add(this.lblSleepMode);
            this.gboxQuickSetting.Controls.Add(this.chkBuzzerOff);
            this.gboxQuickSetting.Controls.Add(this.chkRFIDControlOut1);
            this.gboxQuickSetting.Controls.Add(this.chkEngineCheck);
            resources.ApplyResources(this.gboxQuickSetting, "gboxQuickSetting");
            this.gboxQuickSetting.Name = "gboxQuickSetting";
            this.gboxQuickSetting.TabStop = false;
            // 
            // chkAutoSleep
            // 
            resources.ApplyResources(this.chkAutoSleep, "chkAutoSleep");
            this.chkAutoSleep.Name = "chkAutoSleep";
            this.chkAutoSleep.UseVisualStyleBackColor = true;
            // 
            // chkAutoArmed
            // 
            resources.ApplyResources(this.chkAutoArmed, "chkAutoArmed");
            this.chkAutoArmed.Name = "chkAutoArmed";
            this.chkAutoArmed.UseVisualStyleBackColor = true;
            // 
            // chkPowerKeyEnable
            // 
            resources.ApplyResources(this.chkPowerKeyEnable, "chkPowerKeyEnable");
            this.chkPowerKeyEnable.Name = "chkPowerKeyEnable";
            this.chkPowerKeyEnable.UseVisualStyleBackColor = true;
            // 
            // panAuthorizationCtl
            // 
            this.panAuthorizationCtl.Controls.Add(this.radAuthorizationControl);
            this.panAuthorizationCtl.Controls.Add(this.radUnauthorizationControl);
            resources.ApplyResources(this.panAuthorizationCtl, "panAuthorizationCtl");
            this.panAuthorizationCtl.Name = "panAuthorizationCtl";
            // 
            // radAuthorizationControl
            // 
            resources.ApplyResources(this.radAuthorizationControl, "radAuthorizationControl");
            this.radAuthorizationControl.Name = "radAuthorizationControl";
            this.radAuthorizationControl.TabStop = true;
            this.radAuthorizationControl.UseVisualStyleBackColor = true;
            // 
            // radUnauthorizationControl
            // 
            resources.ApplyResources(this.radUnauthorizationControl, "radUnauthorizationControl");
            this.radUnauthorizationControl.Name = "radUnauthorizationControl";
            this.radUnauthorizationControl.TabStop = true;
            this.radUnauthorizationControl.UseVisualStyleBackColor = true;
            // 
            // chkEnRFIDAuth
            // 
            resources.ApplyResources(this.chkEnRFIDAuth, "chkEnRFIDAuth");
            this.chkEnRFIDAuth.Name = "chkEnRFIDAuth";
            this.chkEnRFIDAuth.UseVisualStyleBackColor = true;
            // 
            // lblChargingLedMin
            // 
            resources.ApplyResources(this.lblChargingLedMin, "lblChargingLedMin");
            this.lblChargingLedMin.Name = "lblChargingLedMin";
            // 
            // chkBuzzerClose
            // 
            resources.ApplyResources(this.chkBuzzerClose, "chkBuzzerClose");
            this.chkBuzzerClose.Name = "chkBuzzerClose";
            this.chkBuzzerClose.UseVisualStyleBackColor = true;
            // 
            // lblChargingLed
            // 
            resources.ApplyResources(this.lblChargingLed, "lblChargingLed");
            this.lblChargingLed.Name = "lblChargingLed";
            // 
            // numChargingLed
            // 
            resources.ApplyResources(this.numChargingLed, "numChargingLed");
            this.numChargingLed.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numChargingLed.Name = "numChargingLed";
            // 
            // chkWIFIOff
            // 
            resources.ApplyResources(this.chkWIFIOff, "chkWIFIOff");
            this.chkWIFIOff.Name = "chkWIFIOff";
            this.chkWIFIOff.UseVisualStyleBackColor = true;
            // 
            // chkGPSOff
            // 
            resources.ApplyResources(this.chkGPSOff, "chkGPSOff");
            this.chkGPSOff.Name = "chkGPSOff";
            this.chkGPSOff.UseVisualStyleBackColor = true;
            // 
            // btnWriteQuick
            // 
            resources.ApplyResources(this.btnWriteQuick, "btnWriteQuick");
            this.btnWriteQuick.Name = "btnWriteQuick";
            this.btnWriteQuick.UseVisualStyleBackColor = true;
            this.btnWriteQuick.Click += new System.EventHandler(this.btnWriteQuick_Click);
            // 
            // radDeepSleep
            // 
            resources.ApplyResources(this.radDeepSleep, "radDeepSleep");
            this.radDeepSleep.Name = "radDeepSleep";
            this.radDeepSleep.UseVisualStyleBackColor = true;
            // 
            // chkGPSLogButton
            // 
            resources.ApplyResources(this.chkGPSLogButton, "chkGPSLogButton");
            this.chkGPSLogButton.Name = "chkGPSLogButton";
            this.chkGPSLogButton.UseVisualStyleBackColor = true;
            // 
            // radNormalSleep
            // 
            resources.ApplyResources(this.radNormalSleep, "radNormalSleep");
            this.radNormalSleep.Name = "radNormalSleep";
            this.radNormalSleep.UseVisualStyleBackColor = true;
            // 
            // chkGPRSButton
            // 
            resources.ApplyResources(this.chkGPRSButton, "chkGPRSButton");
            this.chkGPRSButton.Name = "chkGPRSButton";
            this.chkGPRSButton.UseVisualStyleBackColor = true;
            // 
            // radNoSleep
            // 
            resources.ApplyResources(this.radNoSleep, "radNoSleep");
            this.radNoSleep.Checked = true;
            this.radNoSleep.Name = "radNoSleep";
            this.radNoSleep.TabStop = true;
            this.radNoSleep.UseVisualStyleBackColor = true;
            // 
            // chkAGPSOff
            // 
            resources.ApplyResources(this.chkAGPSOff, "chkAGPSOff");
            this.chkAGPSOff.Name = "chkAGPSOff";
            this.chkAGPSOff.UseVisualStyleBackColor = true;
            this.chkAGPSOff.CheckedChanged += new System.EventHandler(this.chkAGPSOff_CheckedChanged);
            // 
            // chk3DWakeUp
            // 
            resources.ApplyResources(this.chk3DWakeUp, "chk3DWakeUp");
            this.chk3DWakeUp.Name = "chk3DWakeUp";
            this.chk3DWakeUp.UseVisualStyleBackColor = true;
            // 
            // chkLEDOff
            // 
            resources.ApplyResources(this.chkLEDOff, "chkLEDOff");
            this.chkLEDOff.Name = "chkLEDOff";
            this.chkLEDOff.UseVisualStyleBackColor = true;
            // 
            // lblSleepMode
            // 
            resources.ApplyResources(this.lblSleepMode, "lblSleepMode");
            this.lblSleepMode.Name = "lblSleepMode";
            // 
            // chkBuzzerOff
            // 
            resources.ApplyResources(this.chkBuzzerOff, "chkBuzzerOff");
            this.chkBuzzerOff.Name = "chkBuzzerOff";
            this.chkBuzzerOff.UseVisualStyleBackColor = true;
            // 
            // chkRFIDControlOut1
            // 
            resources.ApplyResources(this.chkRFIDControlOut1, "chkRFIDControlOut1");
            this.chkRFIDControlOut1.Name = "chkRFIDControlOut1";
            this.chkRFIDControlOut1.UseVisualStyleBackColor = true;
            this.chkRFIDControlOut1.CheckedChanged += new System.EventHandler(this.chkRFIDControlOut1_CheckedChanged);
            // 
            // chkEngineCheck
            // 
            resources.ApplyResources(this.chkEngineCheck, "chkEngineCheck");
            this.chkEngineCheck.Name = "chkEngineCheck";
            this.chkEngineCheck.UseVisualStyleBackColor = true;
            // 
            // gboxFlashData
            // 
            this.gboxFlashData.Controls.Add(this.lblAllSpace);
            this.gboxFlashData.Controls.Add(this.btnWriteFlash);
            this.gboxFlashData.Controls.Add(this.lblLogStorSpace);
            this.gboxFlashData.Controls.Add(this.btnClearFault);
            this.gboxFlashData.Controls.Add(this.lblFlashCap);
            this.gboxFlashData.Controls.Add(this.btnClearSMS);
            this.gboxFlashData.Controls.Add(this.lblGPSStorSpace);
            this.gboxFlashData.Controls.Add(this.proFlash);
            this.gboxFlashData.Controls.Add(this.btnClearBuffer);
            this.gboxFlashData.Controls.Add(this.lblStorageSpace);
            this.gboxFlashData.Controls.Add(this.btnClearFlash);
            this.gboxFlashData.Controls.Add(this.lblFault);
            this.gboxFlashData.Controls.Add(this.proBuffer);
            this.gboxFlashData.Controls.Add(this.lblLogStorSp);
            this.gboxFlashData.Controls.Add(this.lblFaultCount);
            this.gboxFlashData.Controls.Add(this.lblSMS);
            this.gboxFlashData.Controls.Add(this.lblFlash);
            this.gboxFlashData.Controls.Add(this.proSMS);
            this.gboxFlashData.Controls.Add(this.lblBuffer);
            this.gboxFlashData.Controls.Add(this.lblGPSStorSp);
            this.gboxFlashData.Controls.Add(this.proOBDFault);
            this.gboxFlashData.Controls.Add(this.lblBufferCap);
            this.gboxFlashData.Controls.Add(this.lblSMSLeft);
            this.gboxFlashData.Controls.Add(this.takStorSp);
            resources.ApplyResources(this.gboxFlashData, "gboxFlashData");
            this.gboxFlashData.Name = "gboxFlashData";
            this.gboxFlashData.TabStop = false;
            // 
            // lblAllSpace
            // 
            resources.ApplyResources(this.lblAllSpace, "lblAllSpace");
            this.lblAllSpace.Name = "lblAllSpace";
            // 
            // btnWriteFlash
            // 
            resources.ApplyResources(this.btnWriteFlash, "btnWriteFlash");
            this.btnWriteFlash.Name = "btnWriteFlash";
            this.btnWriteFlash.UseVisualStyleBackColor = true;
            this.btnWriteFlash.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // lblLogStorSpace
            // 
            resources.ApplyResources(this.lblLogStorSpace, "lblLogStorSpace");
            this.lblLogStorSpace.Name = "lblLogStorSpace";
            // 
            // btnClearFault
            // 
            resources.ApplyResources(this.btnClearFault, "btnClearFault");
            this.btnClearFault.Name = "btnClearFault";
            this.btnClearFault.UseVisualStyleBackColor = true;
            this.btnClearFault.Click += new System.EventHandler(this.btnClearFault_Click);
            // 
            // lblFlashCap
            // 
            resources.ApplyResources(this.lblFlashCap, "lblFlashCap");
            this.lblFlashCap.Name = "lblFlashCap";
            // 
            // btnClearSMS
            // 
            resources.ApplyResources(this.btnClearSMS, "btnClearSMS");
            this.btnClearSMS.Name = "btnClearSMS";
            this.btnClearSMS.UseVisualStyleBackColor = true;
            this.btnClearSMS.Click += new System.EventHandler(this.btnClearSMS_Click);
            // 
            // lblGPSStorSpace
            // 
            resources.ApplyResources(this.lblGPSStorSpace, "lblGPSStorSpace");
            this.lblGPSStorSpace.Name = "lblGPSStorSpace";
            // 
            // proFlash
            // 
            resources.ApplyResources(this.proFlash, "proFlash");
            this.proFlash.Name = "proFlash";
            this.proFlash.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // btnClearBuffer
            // 
            resources.ApplyResources(this.btnClearBuffer, "btnClearBuffer");
            this.btnClearBuffer.Name = "btnClearBuffer";
            this.btnClearBuffer.UseVisualStyleBackColor = true;
            this.btnClearBuffer.Click += new System.EventHandler(this.btnClearBuffer_Click);
            // 
            // lblStorageSpace
            // 
            resources.ApplyResources(this.lblStorageSpace, "lblStorageSpace");
            this.lblStorageSpace.Name = "lblStorageSpace";
            // 
            // btnClearFlash
            // 
            resources.ApplyResources(this.btnClearFlash, "btnClearFlash");
            this.btnClearFlash.Name = "btnClearFlash";
            this.btnClearFlash.UseVisualStyleBackColor = true;
            this.btnClearFlash.Click += new System.EventHandler(this.btnClearFlash_Click);
            // 
            // lblFault
            // 
            resources.ApplyResources(this.lblFault, "lblFault");
            this.lblFault.Name = "lblFault";
            // 
            // proBuffer
            // 
            resources.ApplyResources(this.proBuffer, "proBuffer");
            this.proBuffer.Name = "proBuffer";
            // 
            // lblLogStorSp
            // 
            resources.ApplyResources(this.lblLogStorSp, "lblLogStorSp");
            this.lblLogStorSp.Name = "lblLogStorSp";
            // 
            // lblFaultCount
            // 
            resources.ApplyResources(this.lblFaultCount, "lblFaultCount");
            this.lblFaultCount.Name = "lblFaultCount";
            // 
            // lblSMS
            // 
            resources.ApplyResources(this.lblSMS, "lblSMS");
            this.lblSMS.Name = "lblSMS";
            // 
            // lblFlash
            // 
            resources.ApplyResources(this.lblFlash, "lblFlash");
            this.lblFlash.Name = "lblFlash";
            // 
            // proSMS
            // 
            resources.ApplyResources(this.proSMS, "proSMS");
            this.proSMS.Name = "proSMS";
            // 
            // lblBuffer
            // 
            resources.ApplyResources(this.lblBuffer, "lblBuffer");
            this.lblBuffer.Name = "lblBuffer";
            // 
            // lblGPSStorSp
            // 
            resources.ApplyResources(this.lblGPSStorSp, "lblGPSStorSp");
            this.lblGPSStorSp.Name = "lblGPSStorSp";
            // 
            // proOBDFault
            // 
            resources.ApplyResources(this.proOBDFault, "proOBDFault");
            this.proOBDFault.Name = "proOBDFault";
            // 
            // lblBufferCap
            // 
            resources.ApplyResources(this.lblBufferCap, "lblBufferCap");
            this.lblBufferCap.Name = "lblBufferCap";
            // 
            // lblSMSLeft
            // 
            resources.ApplyResources(this.lblSMSLeft, "lblSMSLeft");
            this.lblSMSLeft.Name = "lblSMSLeft";
            // 
            // takStorSp
            // 
            resources.ApplyResources(this.takStorSp, "takStorSp");
            this.takStorSp.Maximum = 100;
            this.takStorSp.Name = "takStorSp";
            this.takStorSp.TickStyle = System.Windows.Forms.TickStyle.None;
            this.takStorSp.Value = 50;
            this.takStorSp.ValueChanged += new System.EventHandler(this.takStorSp_ValueChanged);
            // 
            // gboxOtherSetting
            // 
            this.gboxOtherSetting.Controls.Add(this.numAutoSleepVoltage);
            this.gboxOtherSetting.Controls.Add(this.lblAutoSleepVoltage);
            this.gboxOtherSetting.Controls.Add(this.numPhotoInterval);
            this.gboxOtherSetting.Controls.Add(this.lblPhotoInterval);
            this.gboxOtherSetting.Controls.Add(this.numOverspeedDetection);
            this.gboxOtherSetting.Controls.Add(this.lblOverspeedDetection);
            this.gboxOtherSetting.Controls.Add(this.lblSeconds2);
            this.gboxOtherSetting.Controls.Add(this.grpOutput);
            this.gboxOtherSetting.Controls.Add(this.label41);
            this.gboxOtherSetting.Controls.Add(this.lblHeartbeatTime);
            this.gboxOtherSetting.Controls.Add(this.numHeartbeatTime);
            this.gboxOtherSetting.Controls.Add(this.lblWorkMode);
            this.gboxOtherSetting.Controls.Add(this.cmbWorkMode);
            this.gboxOtherSetting.Controls.Add(this.gboxDeviceType);
            this.gboxOtherSetting.Controls.Add(this.lblInput3TriggerMode);
            this.gboxOtherSetting.Controls.Add(this.lblInput2TriggerMode);
            this.gboxOtherSetting.Controls.Add(this.lblSeconds);
            this.gboxOtherSetting.Controls.Add(this.numVehicleTransferCoefficient);
            this.gboxOtherSetting.Controls.Add(this.lblLogInterval);
            this.gboxOtherSetting.Controls.Add(this.cmbInput3TriggerMode);
            this.gboxOtherSetting.Controls.Add(this.numLogInterval);
            this.gboxOtherSetting.Controls.Add(this.cmbInput2TriggerMode);
            this.gboxOtherSetting.Controls.Add(this.btnWriteLog);
            this.gboxOtherSetting.Controls.Add(this.cmbSpeedometer);
            this.gboxOtherSetting.Controls.Add(this.lblSpeedometer);
            this.gboxOtherSetting.Controls.Add(this.lblVehicleTransferCoefficient);
            resources.ApplyResources(this.gboxOtherSetting, "gboxOtherSetting");
            this.gboxOtherSetting.Name = "gboxOtherSetting";
            this.gboxOtherSetting.TabStop = false;
            // 
            // numAutoSleepVoltage
            // 
            this.numAutoSleepVoltage.DecimalPlaces = 1;
            this.numAutoSleepVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.numAutoSleepVoltage, "numAutoSleepVoltage");
            this.numAutoSleepVoltage.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numAutoSleepVoltage.Name = "numAutoSleepVoltage";
            // 
            // lblAutoSleepVoltage
            // 
            resources.ApplyResources(this.lblAutoSleepVoltage, "lblAutoSleepVoltage");
            this.lblAutoSleepVoltage.Name = "lblAutoSleepVoltage";
            // 
            // numPhotoInterval
            // 
            resources.ApplyResources(this.numPhotoInterval, "numPhotoInterval");
            this.numPhotoInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numPhotoInterval.Name = "numPhotoInterval";
            // 
            // lblPhotoInterval
            // 
            resources.ApplyResources(this.lblPhotoInterval, "lblPhotoInterval");
            this.lblPhotoInterval.Name = "lblPhotoInterval";
            // 
            // numOverspeedDetection
            // 
            resources.ApplyResources(this.numOverspeedDetection, "numOverspeedDetection");
            this.numOverspeedDetection.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numOverspeedDetection.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numOverspeedDetection.Name = "numOverspeedDetection";
            this.numOverspeedDetection.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblOverspeedDetection
            // 
            resources.ApplyResources(this.lblOverspeedDetection, "lblOverspeedDetection");
            this.lblOverspeedDetection.Name = "lblOverspeedDetection";
            // 
            // lblSeconds2
            // 
            resources.ApplyResources(this.lblSeconds2, "lblSeconds2");
            this.lblSeconds2.Name = "lblSeconds2";
            // 
            // grpOutput
            // 
            this.grpOutput.Controls.Add(this.pnlOutput3);
            this.grpOutput.Controls.Add(this.pnlOutput2);
            this.grpOutput.Controls.Add(this.pnlOutput1);
            this.grpOutput.Controls.Add(this.lblOutput3);
            this.grpOutput.Controls.Add(this.lblOutput2);
            this.grpOutput.Controls.Add(this.lblOutput1);
            resources.ApplyResources(this.grpOutput, "grpOutput");
            this.grpOutput.Name = "grpOutput";
            this.grpOutput.TabStop = false;
            // 
            // pnlOutput3
            // 
            this.pnlOutput3.Controls.Add(this.rdoOutput3Re);
            this.pnlOutput3.Controls.Add(this.rdoOutput3St);
            resources.ApplyResources(this.pnlOutput3, "pnlOutput3");
            this.pnlOutput3.Name = "pnlOutput3";
            // 
            // rdoOutput3Re
            // 
            resources.ApplyResources(this.rdoOutput3Re, "rdoOutput3Re");
            this.rdoOutput3Re.Name = "rdoOutput3Re";
            this.rdoOutput3Re.UseVisualStyleBackColor = true;
            // 
            // rdoOutput3St
            // 
            resources.ApplyResources(this.rdoOutput3St, "rdoOutput3St");
            this.rdoOutput3St.Checked = true;
            this.rdoOutput3St.Name = "rdoOutput3St";
            this.rdoOutput3St.TabStop = true;
            this.rdoOutput3St.UseVisualStyleBackColor = true;
            // 
            // pnlOutput2
            // 
            this.pnlOutput2.Controls.Add(this.rdoOutput2Re);
            this.pnlOutput2.Controls.Add(this.rdoOutput2St);
            resources.ApplyResources(this.pnlOutput2, "pnlOutput2");
            this.pnlOutput2.Name = "pnlOutput2";
            // 
            // rdoOutput2Re
            // 
            resources.ApplyResources(this.rdoOutput2Re, "rdoOutput2Re");
            this.rdoOutput2Re.Name = "rdoOutput2Re";
            this.rdoOutput2Re.UseVisualStyleBackColor = true;
            // 
            // rdoOutput2St
            // 
            resources.ApplyResources(this.rdoOutput2St, "rdoOutput2St");
            this.rdoOutput2St.Checked = true;
            this.rdoOutput2St.Name = "rdoOutput2St";
            this.rdoOutput2St.TabStop = true;
            this.rdoOutput2St.UseVisualStyleBackColor = true;
            // 
            // pnlOutput1
            // 
            this.pnlOutput1.Controls.Add(this.rdoOutput1Re);
            this.pnlOutput1.Controls.Add(this.rdoOutput1St);
            resources.ApplyResources(this.pnlOutput1, "pnlOutput1");
            this.pnlOutput1.Name = "pnlOutput1";
            // 
            // rdoOutput1Re
            // 
            resources.ApplyResources(this.rdoOutput1Re, "rdoOutput1Re");
            this.rdoOutput1Re.Name = "rdoOutput1Re";
            this.rdoOutput1Re.UseVisualStyleBackColor = true;
            // 
            // rdoOutput1St
            // 
            resources.ApplyResources(this.rdoOutput1St, "rdoOutput1St");
            this.rdoOutput1St.Checked = true;
            this.rdoOutput1St.Name = "rdoOutput1St";
            this.rdoOutput1St.TabStop = true;
            this.rdoOutput1St.UseVisualStyleBackColor = true;
            // 
            // lblOutput3
            // 
            resources.ApplyResources(this.lblOutput3, "lblOutput3");
            this.lblOutput3.Name = "lblOutput3";
            // 
            // lblOutput2
            // 
            resources.ApplyResources(this.lblOutput2, "lblOutput2");
            this.lblOutput2.Name = "lblOutput2";
            // 
            // lblOutput1
            // 
            resources.ApplyResources(this.lblOutput1, "lblOutput1");
            this.lblOutput1.Name = "lblOutput1";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // lblHeartbeatTime
            // 
            resources.ApplyResources(this.lblHeartbeatTime, "lblHeartbeatTime");
            this.lblHeartbeatTime.Name = "lblHeartbeatTime";
            // 
            // numHeartbeatTime
            // 
            resources.ApplyResources(this.numHeartbeatTime, "numHeartbeatTime");
            this.numHeartbeatTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numHeartbeatTime.Name = "numHeartbeatTime";
            // 
            // lblWorkMode
            // 
            resources.ApplyResources(this.lblWorkMode, "lblWorkMode");
            this.lblWorkMode.Name = "lblWorkMode";
            // 
            // cmbWorkMode
            // 
            this.cmbWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbWorkMode, "cmbWorkMode");
            this.cmbWorkMode.Name = "cmbWorkMode";
            // 
            // gboxDeviceType
            // 
            this.gboxDeviceType.Controls.Add(this.lblSerialType);
            this.gboxDeviceType.Controls.Add(this.cmbDevicePara);
            this.gboxDeviceType.Controls.Add(this.lblSerialDevice);
            this.gboxDeviceType.Controls.Add(this.cmbDeviceType);
            resources.ApplyResources(this.gboxDeviceType, "gboxDeviceType");
            this.gboxDeviceType.Name = "gboxDeviceType";
            this.gboxDeviceType.TabStop = false;
            // 
            // lblSerialType
            // 
            resources.ApplyResources(this.lblSerialType, "lblSerialType");
            this.lblSerialType.Name = "lblSerialType";
            // 
            // cmbDevicePara
            // 
            this.cmbDevicePara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDevicePara.FormattingEnabled = true;
            this.cmbDevicePara.Items.AddRange(new object[] {
            resources.GetString("cmbDevicePara.Items"),
            resources.GetString("cmbDevicePara.Items1")});
            resources.ApplyResources(this.cmbDevicePara, "cmbDevicePara");
            this.cmbDevicePara.Name = "cmbDevicePara";
            // 
            // lblSerialDevice
            // 
            resources.ApplyResources(this.lblSerialDevice, "lblSerialDevice");
            this.lblSerialDevice.Name = "lblSerialDevice";
            // 
            // cmbDeviceType
            // 
            this.cmbDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDeviceType, "cmbDeviceType");
            this.cmbDeviceType.Name = "cmbDeviceType";
            this.cmbDeviceType.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceType_SelectedIndexChanged);
            // 
            // lblInput3TriggerMode
            // 
            resources.ApplyResources(this.lblInput3TriggerMode, "lblInput3TriggerMode");
            this.lblInput3TriggerMode.Name = "lblInput3TriggerMode";
            // 
            // lblInput2TriggerMode
            // 
            resources.ApplyResources(this.lblInput2TriggerMode, "lblInput2TriggerMode");
            this.lblInput2TriggerMode.Name = "lblInput2TriggerMode";
            // 
            // lblSeconds
            // 
            resources.ApplyResources(this.lblSeconds, "lblSeconds");
            this.lblSeconds.Name = "lblSeconds";
            // 
            // numVehicleTransferCoefficient
            // 
            resources.ApplyResources(this.numVehicleTransferCoefficient, "numVehicleTransferCoefficient");
            this.numVehicleTransferCoefficient.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numVehicleTransferCoefficient.Name = "numVehicleTransferCoefficient";
            // 
            // lblLogInterval
            // 
            resources.ApplyResources(this.lblLogInterval, "lblLogInterval");
            this.lblLogInterval.Name = "lblLogInterval";
            // 
            // cmbInput3TriggerMode
            // 
            this.cmbInput3TriggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput3TriggerMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbInput3TriggerMode, "cmbInput3TriggerMode");
            this.cmbInput3TriggerMode.Name = "cmbInput3TriggerMode";
            // 
            // numLogInterval
            // 
            resources.ApplyResources(this.numLogInterval, "numLogInterval");
            this.numLogInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numLogInterval.Name = "numLogInterval";
            this.numLogInterval.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // cmbInput2TriggerMode
            // 
            this.cmbInput2TriggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput2TriggerMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbInput2TriggerMode, "cmbInput2TriggerMode");
            this.cmbInput2TriggerMode.Name = "cmbInput2TriggerMode";
            // 
            // btnWriteLog
            // 
            resources.ApplyResources(this.btnWriteLog, "btnWriteLog");
            this.btnWriteLog.Name = "btnWriteLog";
            this.btnWriteLog.UseVisualStyleBackColor = true;
            this.btnWriteLog.Click += new System.EventHandler(this.btnWriteLog_Click);
            // 
            // cmbSpeedometer
            // 
            this.cmbSpeedometer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeedometer.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSpeedometer, "cmbSpeedometer");
            this.cmbSpeedometer.Name = "cmbSpeedometer";
            // 
            // lblSpeedometer
            // 
            resources.ApplyResources(this.lblSpeedometer, "lblSpeedometer");
            this.lblSpeedometer.Name = "lblSpeedometer";
            // 
            // lblVehicleTransferCoefficient
            // 
            resources.ApplyResources(this.lblVehicleTransferCoefficient, "lblVehicleTransferCoefficient");
            this.lblVehicleTransferCoefficient.Name = "lblVehicleTransferCoefficient";
            // 
            // grpOilSensorSet
            // 
            this.grpOilSensorSet.Controls.Add(this.lblLowOil);
            this.grpOilSensorSet.Controls.Add(this.lblHighOil);
            this.grpOilSensorSet.Controls.Add(this.label29);
            this.grpOilSensorSet.Controls.Add(this.label4);
            this.grpOilSensorSet.Controls.Add(this.grpStealOil);
            this.grpOilSensorSet.Controls.Add(this.grpAddOil);
            this.grpOilSensorSet.Controls.Add(this.btnWriteOilSet);
            this.grpOilSensorSet.Controls.Add(this.numLowOil);
            this.grpOilSensorSet.Controls.Add(this.numHighOil);
            this.grpOilSensorSet.Controls.Add(this.numEmptyOil);
            this.grpOilSensorSet.Controls.Add(this.lblEmptyOil);
            this.grpOilSensorSet.Controls.Add(this.numFullOil);
            this.grpOilSensorSet.Controls.Add(this.lblFullOil);
            this.grpOilSensorSet.Controls.Add(this.lblOilFiltersLevel);
            this.grpOilSensorSet.Controls.Add(this.grpOilSersorModel);
            this.grpOilSensorSet.Controls.Add(this.cmbOilFiltersLevel);
            resources.ApplyResources(this.grpOilSensorSet, "grpOilSensorSet");
            this.grpOilSensorSet.Name = "grpOilSensorSet";
            this.grpOilSensorSet.TabStop = false;
            // 
            // lblLowOil
            // 
            resources.ApplyResources(this.lblLowOil, "lblLowOil");
            this.lblLowOil.Name = "lblLowOil";
            // 
            // lblHighOil
            // 
            resources.ApplyResources(this.lblHighOil, "lblHighOil");
            this.lblHighOil.Name = "lblHighOil";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // grpStealOil
            // 
            this.grpStealOil.Controls.Add(this.lblStealOil);
            this.grpStealOil.Controls.Add(this.label38);
            this.grpStealOil.Controls.Add(this.lblStealOilChgRange);
            this.grpStealOil.Controls.Add(this.lblStealOilChgValue);
            this.grpStealOil.Controls.Add(this.numStealOilChgRange);
            this.grpStealOil.Controls.Add(this.numStealOilChgValue);
            this.grpStealOil.Controls.Add(this.label28);
            resources.ApplyResources(this.grpStealOil, "grpStealOil");
            this.grpStealOil.Name = "grpStealOil";
            this.grpStealOil.TabStop = false;
            // 
            // lblStealOil
            // 
            resources.ApplyResources(this.lblStealOil, "lblStealOil");
            this.lblStealOil.Name = "lblStealOil";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // lblStealOilChgRange
            // 
            resources.ApplyResources(this.lblStealOilChgRange, "lblStealOilChgRange");
            this.lblStealOilChgRange.Name = "lblStealOilChgRange";
            // 
            // lblStealOilChgValue
            // 
            resources.ApplyResources(this.lblStealOilChgValue, "lblStealOilChgValue");
            this.lblStealOilChgValue.Name = "lblStealOilChgValue";
            // 
            // numStealOilChgRange
            // 
            resources.ApplyResources(this.numStealOilChgRange, "numStealOilChgRange");
            this.numStealOilChgRange.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numStealOilChgRange.Name = "numStealOilChgRange";
            // 
            // numStealOilChgValue
            // 
            resources.ApplyResources(this.numStealOilChgValue, "numStealOilChgValue");
            this.numStealOilChgValue.Name = "numStealOilChgValue";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // grpAddOil
            // 
            this.grpAddOil.Controls.Add(this.lblAddOil);
            this.grpAddOil.Controls.Add(this.label30);
            this.grpAddOil.Controls.Add(this.lblOilChgRange);
            this.grpAddOil.Controls.Add(this.lblOilChgValue);
            this.grpAddOil.Controls.Add(this.numAddOilChgValue);
            this.grpAddOil.Controls.Add(this.label39);
            this.grpAddOil.Controls.Add(this.numAddOilChgRange);
            resources.ApplyResources(this.grpAddOil, "grpAddOil");
            this.grpAddOil.Name = "grpAddOil";
            this.grpAddOil.TabStop = false;
            // 
            // lblAddOil
            // 
            resources.ApplyResources(this.lblAddOil, "lblAddOil");
            this.lblAddOil.Name = "lblAddOil";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // lblOilChgRange
            // 
            resources.ApplyResources(this.lblOilChgRange, "lblOilChgRange");
            this.lblOilChgRange.Name = "lblOilChgRange";
            // 
            // lblOilChgValue
            // 
            resources.ApplyResources(this.lblOilChgValue, "lblOilChgValue");
            this.lblOilChgValue.Name = "lblOilChgValue";
            // 
            // numAddOilChgValue
            // 
            resources.ApplyResources(this.numAddOilChgValue, "numAddOilChgValue");
            this.numAddOilChgValue.Name = "numAddOilChgValue";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // numAddOilChgRange
            // 
            resources.ApplyResources(this.numAddOilChgRange, "numAddOilChgRange");
            this.numAddOilChgRange.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numAddOilChgRange.Name = "numAddOilChgRange";
            // 
            // btnWriteOilSet
            // 
            resources.ApplyResources(this.btnWriteOilSet, "btnWriteOilSet");
            this.btnWriteOilSet.Name = "btnWriteOilSet";
            this.btnWriteOilSet.UseVisualStyleBackColor = true;
            this.btnWriteOilSet.Click += new System.EventHandler(this.btnWriteOilSet_Click);
            // 
            // numLowOil
            // 
            resources.ApplyResources(this.numLowOil, "numLowOil");
            this.numLowOil.Name = "numLowOil";
            // 
            // numHighOil
            // 
            resources.ApplyResources(this.numHighOil, "numHighOil");
            this.numHighOil.Name = "numHighOil";
            // 
            // numEmptyOil
            // 
            resources.ApplyResources(this.numEmptyOil, "numEmptyOil");
            this.numEmptyOil.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numEmptyOil.Name = "numEmptyOil";
            // 
            // lblEmptyOil
            // 
            resources.ApplyResources(this.lblEmptyOil, "lblEmptyOil");
            this.lblEmptyOil.Name = "lblEmptyOil";
            // 
            // numFullOil
            // 
            resources.ApplyResources(this.numFullOil, "numFullOil");
            this.numFullOil.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numFullOil.Name = "numFullOil";
            // 
            // lblFullOil
            // 
            resources.ApplyResources(this.lblFullOil, "lblFullOil");
            this.lblFullOil.Name = "lblFullOil";
            // 
            // lblOilFiltersLevel
            // 
            resources.ApplyResources(this.lblOilFiltersLevel, "lblOilFiltersLevel");
            this.lblOilFiltersLevel.Name = "lblOilFiltersLevel";
            // 
            // grpOilSersorModel
            // 
            this.grpOilSersorModel.Controls.Add(this.lblUseModel);
            this.grpOilSersorModel.Controls.Add(this.chkUltrasonic);
            this.grpOilSersorModel.Controls.Add(this.chkLLS);
            this.grpOilSersorModel.Controls.Add(this.cmbUseModel);
            this.grpOilSersorModel.Controls.Add(this.chkCRV);
            resources.ApplyResources(this.grpOilSersorModel, "grpOilSersorModel");
            this.grpOilSersorModel.Name = "grpOilSersorModel";
            this.grpOilSersorModel.TabStop = false;
            // 
            // lblUseModel
            // 
            resources.ApplyResources(this.lblUseModel, "lblUseModel");
            this.lblUseModel.Name = "lblUseModel";
            // 
            // chkUltrasonic
            // 
            this.chkUltrasonic.AutoCheck = false;
            resources.ApplyResources(this.chkUltrasonic, "chkUltrasonic");
            this.chkUltrasonic.Name = "chkUltrasonic";
            this.chkUltrasonic.UseVisualStyleBackColor = true;
            // 
            // chkLLS
            // 
            this.chkLLS.AutoCheck = false;
            resources.ApplyResources(this.chkLLS, "chkLLS");
            this.chkLLS.Name = "chkLLS";
            this.chkLLS.UseVisualStyleBackColor = true;
            // 
            // cmbUseModel
            // 
            this.cmbUseModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUseModel.FormattingEnabled = true;
            resources.ApplyResources(this.cmbUseModel, "cmbUseModel");
            this.cmbUseModel.Name = "cmbUseModel";
            this.cmbUseModel.SelectedIndexChanged += new System.EventHandler(this.cmbUseModel_SelectedIndexChanged);
            // 
            // chkCRV
            // 
            this.chkCRV.AutoCheck = false;
            resources.ApplyResources(this.chkCRV, "chkCRV");
            this.chkCRV.Name = "chkCRV";
            this.chkCRV.UseVisualStyleBackColor = true;
            // 
            // cmbOilFiltersLevel
            // 
            this.cmbOilFiltersLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOilFiltersLevel.FormattingEnabled = true;
            this.cmbOilFiltersLevel.Items.AddRange(new object[] {
            resources.GetString("cmbOilFiltersLevel.Items"),
            resources.GetString("cmbOilFiltersLevel.Items1"),
            resources.GetString("cmbOilFiltersLevel.Items2"),
            resources.GetString("cmbOilFiltersLevel.Items3"),
            resources.GetString("cmbOilFiltersLevel.Items4"),
            resources.GetString("cmbOilFiltersLevel.Items5"),
            resources.GetString("cmbOilFiltersLevel.Items6"),
            resources.GetString("cmbOilFiltersLevel.Items7")});
            resources.ApplyResources(this.cmbOilFiltersLevel, "cmbOilFiltersLevel");
            this.cmbOilFiltersLevel.Name = "cmbOilFiltersLevel";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.gboxAutoUpgrade);
            this.panel11.Controls.Add(this.gboxAutoConnect);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // gboxAutoUpgrade
            // 
            this.gboxAutoUpgrade.Controls.Add(this.btnjiami);
            this.gboxAutoUpgrade.Controls.Add(this.btnUpgrade);
            this.gboxAutoUpgrade.Controls.Add(this.radNoNeedAutoUpdate);
        }
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace GPSLog
{
    partial class FrmCommon
    {
        #region
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommon));
            this.gboxAutoUpgrade.Controls.Add(this.btnjiemi);
            this.gboxAutoUpgrade.Controls.Add(this.radAutoUpdate);

            resources.ApplyResources(this.gboxAutoUpgrade, "gboxAutoUpgrade");
            this.gboxAutoUpgrade.Name = "gboxAutoUpgrade";

            this.gboxAutoUpgrade.TabStop = false;

            resources.ApplyResources(this.btnjiami, "btnjiami");
            this.btnjiami.Name = "btnjiami";

            this.btnjiami.UseVisualStyleBackColor = true;

            this.btnjiami.Click += new System.EventHandler(this.btnjiami_Click);

            resources.ApplyResources(this.btnUpgrade, "btnUpgrade");
            this.btnUpgrade.Name = "btnUpgrade";

            this.btnUpgrade.UseVisualStyleBackColor = true;

            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);

            resources.ApplyResources(this.radNoNeedAutoUpdate, "radNoNeedAutoUpdate");
            this.radNoNeedAutoUpdate.Name = "radNoNeedAutoUpdate";
            this.radNoNeedAutoUpdate.TabStop = true;

            this.radNoNeedAutoUpdate.UseVisualStyleBackColor = true;

            this.radNoNeedAutoUpdate.CheckedChanged += new System.EventHandler(this.radNoNeedAutoUpdate_CheckedChanged);

            resources.ApplyResources(this.btnjiemi, "btnjiemi");
            this.btnjiemi.Name = "btnjiemi";

            this.btnjiemi.UseVisualStyleBackColor = true;

            this.btnjiemi.Click += new System.EventHandler(this.btnjiemi_Click);

            resources.ApplyResources(this.radAutoUpdate, "radAutoUpdate");
            this.radAutoUpdate.Name = "radAutoUpdate";
            this.radAutoUpdate.TabStop = true;

            this.radAutoUpdate.UseVisualStyleBackColor = true;

            this.radAutoUpdate.Click += new System.EventHandler(this.radAutoUpdate_CheckedChanged);
            this.gboxAutoConnect.Controls.Add(this.btnSave);
            this.gboxAutoConnect.Controls.Add(this.radManualSetDevice);
            this.gboxAutoConnect.Controls.Add(this.radAutoCheckDevice);
            this.gboxAutoConnect.Controls.Add(this.cmbManaulCOM);
            this.gboxAutoConnect.Controls.Add(this.btnSwitchProtocol);
            resources.ApplyResources(this.gboxAutoConnect, "gboxAutoConnect");
            this.gboxAutoConnect.Name = "gboxAutoConnect";

            this.gboxAutoConnect.TabStop = false;

            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";

            this.btnSave.UseVisualStyleBackColor = true;

            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

            resources.ApplyResources(this.radManualSetDevice, "radManualSetDevice");
            this.radManualSetDevice.Name = "radManualSetDevice";

            this.radManualSetDevice.UseVisualStyleBackColor = true;

            this.radAutoCheckDevice.Checked = true;

            resources.ApplyResources(this.radAutoCheckDevice, "radAutoCheckDevice");
            this.radAutoCheckDevice.Name = "radAutoCheckDevice";
            this.radAutoCheckDevice.TabStop = true;

            this.radAutoCheckDevice.UseVisualStyleBackColor = true;

            this.radAutoCheckDevice.CheckedChanged += new System.EventHandler(this.radAutoCheckDevice_CheckedChanged);

            this.cmbManaulCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbManaulCOM.FormattingEnabled = true;

            resources.ApplyResources(this.cmbManaulCOM, "cmbManaulCOM");
            this.cmbManaulCOM.Name = "cmbManaulCOM";

            resources.ApplyResources(this.btnSwitchProtocol, "btnSwitchProtocol");
            this.btnSwitchProtocol.Name = "btnSwitchProtocol";

            this.btnSwitchProtocol.UseVisualStyleBackColor = true;

            this.btnSwitchProtocol.Click += new System.EventHandler(this.btnSwitchProtocol_Click);

            resources.ApplyResources(this.btnRestoreBackup, "btnRestoreBackup");
            this.btnRestoreBackup.Name = "btnRestoreBackup";

            this.btnRestoreBackup.UseVisualStyleBackColor = true;

            this.btnRestoreBackup.Click += new System.EventHandler(this.btnRestoreBackup_Click);

            resources.ApplyResources(this.btnBackupSettings, "btnBackupSettings");
            this.btnBackupSettings.Name = "btnBackupSettings";

            this.btnBackupSettings.UseVisualStyleBackColor = true;

            this.btnBackupSettings.Click += new System.EventHandler(this.btnBackupSettings_Click);

            resources.ApplyResources(this.btnSyncParam, "btnSyncParam");
            this.btnSyncParam.Name = "btnSyncParam";

            this.btnSyncParam.UseVisualStyleBackColor = true;

            this.btnSyncParam.Click += new System.EventHandler(this.btnSyncParam_Click);

            resources.ApplyResources(this.btnOpenDescribe, "btnOpenDescribe");
            this.btnOpenDescribe.Name = "btnOpenDescribe";

            this.btnOpenDescribe.UseVisualStyleBackColor = true;

            this.btnOpenDescribe.Click += new System.EventHandler(this.btnOpenDescribe_Click);

            resources.ApplyResources(this.btnLoadSettings, "btnLoadSettings");
            this.btnLoadSettings.Name = "btnLoadSettings";

            this.btnLoadSettings.UseVisualStyleBackColor = true;

            this.btnLoadSettings.Click += new System.EventHandler(this.btnLoadSettings_Click);

            resources.ApplyResources(this.btnSaveSettings, "btnSaveSettings");
            this.btnSaveSettings.Name = "btnSaveSettings";

            this.btnSaveSettings.UseVisualStyleBackColor = true;

            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);

            resources.ApplyResources(this.btnFactory, "btnFactory");
            this.btnFactory.Name = "btnFactory";

            this.btnFactory.UseVisualStyleBackColor = true;

            this.btnFactory.Click += new System.EventHandler(this.btnFactory_Click);

            this.pagTracking.BackColor = System.Drawing.Color.White;
            this.pagTracking.Controls.Add(this.flowLayoutPanel5);

            resources.ApplyResources(this.pagTracking, "pagTracking");
            this.pagTracking.Name = "pagTracking";

            resources.ApplyResources(this.flowLayoutPanel5, "flowLayoutPanel5");
            this.flowLayoutPanel5.Controls.Add(this.gboxGPRSTracking);
            this.flowLayoutPanel5.Controls.Add(this.gboxSMSTracking);
            this.flowLayoutPanel5.Controls.Add(this.gbxMainTian);
            this.flowLayoutPanel5.Controls.Add(this.groupBox2);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.gboxGPRSTracking.Controls.Add(this.numGPRSIntervalUnit);
            this.gboxGPRSTracking.Controls.Add(this.label40);
            this.gboxGPRSTracking.Controls.Add(this.label42);
            this.gboxGPRSTracking.Controls.Add(this.chkAutoApn);
            this.gboxGPRSTracking.Controls.Add(this.lblGprsPackComp);
            this.gboxGPRSTracking.Controls.Add(this.numGprsPackComp);
            this.gboxGPRSTracking.Controls.Add(this.grpSever2);
            this.gboxGPRSTracking.Controls.Add(this.cmbGPRSConnectMode);
            this.gboxGPRSTracking.Controls.Add(this.lblGPRSConnectMode);
            this.gboxGPRSTracking.Controls.Add(this.cmbGprsMode);
            this.gboxGPRSTracking.Controls.Add(this.numEngineOffIntervalForRoam);
            this.gboxGPRSTracking.Controls.Add(this.numGPRSIntervalForRoam);
            this.gboxGPRSTracking.Controls.Add(this.lblGprsIntevalRoam);
            this.gboxGPRSTracking.Controls.Add(this.lblGprsIntervalRoam);
            this.gboxGPRSTracking.Controls.Add(this.lblRoamOff10Seconds);
            this.gboxGPRSTracking.Controls.Add(this.lblRoam10Seconds);
            this.gboxGPRSTracking.Controls.Add(this.cmbIPDomain);
            this.gboxGPRSTracking.Controls.Add(this.cmbProtocol);
            this.gboxGPRSTracking.Controls.Add(this.cmbGPRSReportTimes);
            this.gboxGPRSTracking.Controls.Add(this.numGPRSTimezone);
            this.gboxGPRSTracking.Controls.Add(this.numEngineOffInterval);
            this.gboxGPRSTracking.Controls.Add(this.numGPRSInterval);
            this.gboxGPRSTracking.Controls.Add(this.chkEngineOffIntervalDisable);
            this.gboxGPRSTracking.Controls.Add(this.lblGprsMode);
            this.gboxGPRSTracking.Controls.Add(this.lblTimezone);
            this.gboxGPRSTracking.Controls.Add(this.lblProtocol);
            this.gboxGPRSTracking.Controls.Add(this.lblReportTimes);
            this.gboxGPRSTracking.Controls.Add(this.lblEngineOffInterval);
            this.gboxGPRSTracking.Controls.Add(this.lblGPRSTimeInterval);
            this.gboxGPRSTracking.Controls.Add(this.lblMinutes3);
            this.gboxGPRSTracking.Controls.Add(this.lbl10Seconds2);
            this.gboxGPRSTracking.Controls.Add(this.lbl10Seconds);
            this.gboxGPRSTracking.Controls.Add(this.numPort2);
            this.gboxGPRSTracking.Controls.Add(this.numPort1);
            this.gboxGPRSTracking.Controls.Add(this.btnWriteGPRSBasic);
            this.gboxGPRSTracking.Controls.Add(this.txtAPNPassword);
            this.gboxGPRSTracking.Controls.Add(this.txtAPNUsername);
            this.gboxGPRSTracking.Controls.Add(this.txtAPN);
            this.gboxGPRSTracking.Controls.Add(this.txtIPDomain2);
            this.gboxGPRSTracking.Controls.Add(this.lblAPN);
            this.gboxGPRSTracking.Controls.Add(this.lblIPDomain2);
            this.gboxGPRSTracking.Controls.Add(this.lblAPNPassword);
            this.gboxGPRSTracking.Controls.Add(this.lblAPNUsername);
            this.gboxGPRSTracking.Controls.Add(this.lblPort2);
            this.gboxGPRSTracking.Controls.Add(this.lblPort1);
            this.gboxGPRSTracking.Controls.Add(this.lblIPDomain1);
            this.gboxGPRSTracking.Controls.Add(this.radUDP);
            this.gboxGPRSTracking.Controls.Add(this.radTCP);
            this.gboxGPRSTracking.Controls.Add(this.radClose);
            this.gboxGPRSTracking.Controls.Add(this.lblGPRS);
            resources.ApplyResources(this.gboxGPRSTracking, "gboxGPRSTracking");
            this.gboxGPRSTracking.Name = "gboxGPRSTracking";

            this.gboxGPRSTracking.TabStop = false;

            resources.ApplyResources(this.numGPRSIntervalUnit, "numGPRSIntervalUnit");
            this.numGPRSIntervalUnit.Maximum = new System.Decimal(new int[] { 255, 0, 0, 0 });
            this.numGPRSIntervalUnit.Name = "numGPRSIntervalUnit";

            this.numGPRSIntervalUnit.ValueChanged += new System.EventHandler(this.numGPRSIntervalUnit_ValueChanged);

            this.numGPRSIntervalUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numGPRSIntervalUnit_KeyPress);

            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";

            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";

            resources.ApplyResources(this.chkAutoApn, "chkAutoApn");
            this.chkAutoApn.Name = "chkAutoApn";

            this.chkAutoApn.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.lblGprsPackComp, "lblGprsPackComp");
            this.lblGprsPackComp.Name = "lblGprsPackComp";

            resources.ApplyResources(this.numGprsPackComp, "numGprsPackComp");
            this.numGprsPackComp.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numGprsPackComp.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numGprsPackComp.Name = "numGprsPackComp";
            this.numGprsPackComp.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.grpSever2.Controls.Add(this.pnlIP2);
            this.grpSever2.Controls.Add(this.txtServerIP2);
            this.grpSever2.Controls.Add(this.txtServerPort2);
            this.grpSever2.Controls.Add(this.lblGprs2);
            this.grpSever2.Controls.Add(this.lblPort3);
            this.grpSever2.Controls.Add(this.lblIPDomain3);
            resources.ApplyResources(this.grpSever2, "grpSever2");
            this.grpSever2.Name = "grpSever2";

            this.grpSever2.TabStop = false;
            this.pnlIP2.Controls.Add(this.rdoUDP2);
            this.pnlIP2.Controls.Add(this.rdoTCP2);
            this.pnlIP2.Controls.Add(this.rdoClose2);

            resources.ApplyResources(this.pnlIP2, "pnlIP2");
            this.pnlIP2.Name = "pnlIP2";

            resources.ApplyResources(this.rdoUDP2, "rdoUDP2");
            this.rdoUDP2.Name = "rdoUDP2";

            this.rdoUDP2.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.rdoTCP2, "rdoTCP2");
            this.rdoTCP2.Name = "rdoTCP2";

            this.rdoTCP2.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.rdoClose2, "rdoClose2");
            this.rdoClose2.Checked = true;
            this.rdoClose2.Name = "rdoClose2";
            this.rdoClose2.TabStop = true;

            this.rdoClose2.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.txtServerIP2, "txtServerIP2");
            this.txtServerIP2.Name = "txtServerIP2";

            resources.ApplyResources(this.txtServerPort2, "txtServerPort2");
            this.txtServerPort2.Name = "txtServerPort2";

            resources.ApplyResources(this.lblGprs2, "lblGprs2");
            this.lblGprs2.Name = "lblGprs2";

            resources.ApplyResources(this.lblPort3, "lblPort3");
            this.lblPort3.Name = "lblPort3";

            resources.ApplyResources(this.lblIPDomain3, "lblIPDomain3");
            this.lblIPDomain3.Name = "lblIPDomain3";

            this.cmbGPRSConnectMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGPRSConnectMode.FormattingEnabled = true;

            resources.ApplyResources(this.cmbGPRSConnectMode, "cmbGPRSConnectMode");
            this.cmbGPRSConnectMode.Name = "cmbGPRSConnectMode";

            resources.ApplyResources(this.lblGPRSConnectMode, "lblGPRSConnectMode");
            this.lblGPRSConnectMode.Name = "lblGPRSConnectMode";

            this.cmbGprsMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGprsMode.FormattingEnabled = true;

            resources.ApplyResources(this.cmbGprsMode, "cmbGprsMode");
            this.cmbGprsMode.Name = "cmbGprsMode";

            this.cmbGprsMode.SelectedIndexChanged += new System.EventHandler(this.cmbGprsMode_SelectedIndexChanged);

            resources.ApplyResources(this.numEngineOffIntervalForRoam, "numEngineOffIntervalForRoam");
            this.numEngineOffIntervalForRoam.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numEngineOffIntervalForRoam.Name = "numEngineOffIntervalForRoam";

            resources.ApplyResources(this.numGPRSIntervalForRoam, "numGPRSIntervalForRoam");
            this.numGPRSIntervalForRoam.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numGPRSIntervalForRoam.Name = "numGPRSIntervalForRoam";

            resources.ApplyResources(this.lblGprsIntevalRoam, "lblGprsIntevalRoam");
            this.lblGprsIntevalRoam.Name = "lblGprsIntevalRoam";

            resources.ApplyResources(this.lblGprsIntervalRoam, "lblGprsIntervalRoam");
            this.lblGprsIntervalRoam.Name = "lblGprsIntervalRoam";

            resources.ApplyResources(this.lblRoamOff10Seconds, "lblRoamOff10Seconds");
            this.lblRoamOff10Seconds.Name = "lblRoamOff10Seconds";

            resources.ApplyResources(this.lblRoam10Seconds, "lblRoam10Seconds");
            this.lblRoam10Seconds.Name = "lblRoam10Seconds";

            this.cmbIPDomain.FormattingEnabled = true;

            resources.ApplyResources(this.cmbIPDomain, "cmbIPDomain");
            this.cmbIPDomain.Name = "cmbIPDomain";

            this.cmbIPDomain.TabStop = false;

            this.cmbIPDomain.SelectedIndexChanged += new System.EventHandler(this.cmbIPDomain_SelectedIndexChanged);

            this.cmbIPDomain.TextChanged += new System.EventHandler(this.cmbIPDomain_TextChanged);

            this.cmbProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocol.FormattingEnabled = true;

            resources.ApplyResources(this.cmbProtocol, "cmbProtocol");
            this.cmbProtocol.Name = "cmbProtocol";

            this.cmbGPRSReportTimes.FormattingEnabled = true;

            resources.ApplyResources(this.cmbGPRSReportTimes, "cmbGPRSReportTimes");
            this.cmbGPRSReportTimes.Name = "cmbGPRSReportTimes";

            resources.ApplyResources(this.numGPRSTimezone, "numGPRSTimezone");
            this.numGPRSTimezone.Maximum = new System.Decimal(new int[] { 780, 0, 0, 0 });
            this.numGPRSTimezone.Minimum = new System.Decimal(new int[] { 720, 0, 0, -2147483648 });
            this.numGPRSTimezone.Name = "numGPRSTimezone";

            resources.ApplyResources(this.numEngineOffInterval, "numEngineOffInterval");
            this.numEngineOffInterval.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numEngineOffInterval.Name = "numEngineOffInterval";

            this.numEngineOffInterval.Leave += new System.EventHandler(this.RecoverNum);

            resources.ApplyResources(this.numGPRSInterval, "numGPRSInterval");
            this.numGPRSInterval.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numGPRSInterval.Name = "numGPRSInterval";

            this.numGPRSInterval.Leave += new System.EventHandler(this.RecoverNum);

            resources.ApplyResources(this.chkEngineOffIntervalDisable, "chkEngineOffIntervalDisable");
            this.chkEngineOffIntervalDisable.Name = "chkEngineOffIntervalDisable";

            this.chkEngineOffIntervalDisable.UseVisualStyleBackColor = true;

            this.chkEngineOffIntervalDisable.CheckedChanged += new System.EventHandler(this.chkEngineOffIntervalDisable_CheckedChanged);

            resources.ApplyResources(this.lblGprsMode, "lblGprsMode");
            this.lblGprsMode.Name = "lblGprsMode";

            resources.ApplyResources(this.lblTimezone, "lblTimezone");
            this.lblTimezone.Name = "lblTimezone";

            resources.ApplyResources(this.lblProtocol, "lblProtocol");
            this.lblProtocol.Name = "lblProtocol";

            resources.ApplyResources(this.lblReportTimes, "lblReportTimes");
            this.lblReportTimes.Name = "lblReportTimes";

            resources.ApplyResources(this.lblEngineOffInterval, "lblEngineOffInterval");
            this.lblEngineOffInterval.Name = "lblEngineOffInterval";

            resources.ApplyResources(this.lblGPRSTimeInterval, "lblGPRSTimeInterval");
            this.lblGPRSTimeInterval.Name = "lblGPRSTimeInterval";

            resources.ApplyResources(this.lblMinutes3, "lblMinutes3");
            this.lblMinutes3.Name = "lblMinutes3";

            resources.ApplyResources(this.lbl10Seconds2, "lbl10Seconds2");
            this.lbl10Seconds2.Name = "lbl10Seconds2";

            resources.ApplyResources(this.lbl10Seconds, "lbl10Seconds");
            this.lbl10Seconds.Name = "lbl10Seconds";

            resources.ApplyResources(this.numPort2, "numPort2");
            this.numPort2.Name = "numPort2";

            resources.ApplyResources(this.numPort1, "numPort1");
            this.numPort1.Name = "numPort1";

            resources.ApplyResources(this.btnWriteGPRSBasic, "btnWriteGPRSBasic");
            this.btnWriteGPRSBasic.Name = "btnWriteGPRSBasic";

            this.btnWriteGPRSBasic.UseVisualStyleBackColor = true;

            this.btnWriteGPRSBasic.Click += new System.EventHandler(this.btnWriteGPRSBasic_Click);

            resources.ApplyResources(this.txtAPNPassword, "txtAPNPassword");
            this.txtAPNPassword.Name = "txtAPNPassword";

            resources.ApplyResources(this.txtAPNUsername, "txtAPNUsername");
            this.txtAPNUsername.Name = "txtAPNUsername";

            resources.ApplyResources(this.txtAPN, "txtAPN");
            this.txtAPN.Name = "txtAPN";

            resources.ApplyResources(this.txtIPDomain2, "txtIPDomain2");
            this.txtIPDomain2.Name = "txtIPDomain2";

            resources.ApplyResources(this.lblAPN, "lblAPN");
            this.lblAPN.Name = "lblAPN";

            resources.ApplyResources(this.lblIPDomain2, "lblIPDomain2");
            this.lblIPDomain2.Name = "lblIPDomain2";

            resources.ApplyResources(this.lblAPNPassword, "lblAPNPassword");
            this.lblAPNPassword.Name = "lblAPNPassword";

            resources.ApplyResources(this.lblAPNUsername, "lblAPNUsername");
            this.lblAPNUsername.Name = "lblAPNUsername";

            resources.ApplyResources(this.lblPort2, "lblPort2");
            this.lblPort2.Name = "lblPort2";

            resources.ApplyResources(this.lblPort1, "lblPort1");
            this.lblPort1.Name = "lblPort1";

            resources.ApplyResources(this.lblIPDomain1, "lblIPDomain1");
            this.lblIPDomain1.Name = "lblIPDomain1";

            resources.ApplyResources(this.radUDP, "radUDP");
            this.radUDP.Name = "radUDP";

            this.radUDP.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radTCP, "radTCP");
            this.radTCP.Name = "radTCP";

            this.radTCP.UseVisualStyleBackColor = true;

            this.radClose.Checked = true;

            resources.ApplyResources(this.radClose, "radClose");
            this.radClose.Name = "radClose";
            this.radClose.TabStop = true;

            this.radClose.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.lblGPRS, "lblGPRS");
            this.lblGPRS.Name = "lblGPRS";
            this.gboxSMSTracking.Controls.Add(this.txtMonitorNO5);
            this.gboxSMSTracking.Controls.Add(this.txtMonitorNO4);
            this.gboxSMSTracking.Controls.Add(this.txtMonitorNO3);
            this.gboxSMSTracking.Controls.Add(this.btnSuperpsw);
            this.gboxSMSTracking.Controls.Add(this.lblSuperpsw);
            this.gboxSMSTracking.Controls.Add(this.txtSuperpsw);
            this.gboxSMSTracking.Controls.Add(this.txtMonitorNO2);
            this.gboxSMSTracking.Controls.Add(this.cmbSMSReportTimes);
            this.gboxSMSTracking.Controls.Add(this.btnWriteMonitor);
            this.gboxSMSTracking.Controls.Add(this.lblMonitorNumber);
            this.gboxSMSTracking.Controls.Add(this.lblSMSPassword);
            this.gboxSMSTracking.Controls.Add(this.txtMonitorNO1);
            this.gboxSMSTracking.Controls.Add(this.lblSMSTrackNO);
            this.gboxSMSTracking.Controls.Add(this.numSMSTimeZone);
            this.gboxSMSTracking.Controls.Add(this.lblminutes2);
            this.gboxSMSTracking.Controls.Add(this.lblMinutes);
            this.gboxSMSTracking.Controls.Add(this.numSMSInterval);
            this.gboxSMSTracking.Controls.Add(this.txtSMSPassword);
            this.gboxSMSTracking.Controls.Add(this.txtSMSTrackNO);
            this.gboxSMSTracking.Controls.Add(this.lblSMSTimeZone);
            this.gboxSMSTracking.Controls.Add(this.lblSMSTrackInterval);
            this.gboxSMSTracking.Controls.Add(this.lblSMSReportTimes);
            resources.ApplyResources(this.gboxSMSTracking, "gboxSMSTracking");
            this.gboxSMSTracking.Name = "gboxSMSTracking";

            this.gboxSMSTracking.TabStop = false;

            resources.ApplyResources(this.txtMonitorNO5, "txtMonitorNO5");
            this.txtMonitorNO5.Name = "txtMonitorNO5";

            resources.ApplyResources(this.txtMonitorNO4, "txtMonitorNO4");
            this.txtMonitorNO4.Name = "txtMonitorNO4";

            resources.ApplyResources(this.txtMonitorNO3, "txtMonitorNO3");
            this.txtMonitorNO3.Name = "txtMonitorNO3";

            resources.ApplyResources(this.btnSuperpsw, "btnSuperpsw");
            this.btnSuperpsw.Name = "btnSuperpsw";

            this.btnSuperpsw.UseVisualStyleBackColor = true;

            this.btnSuperpsw.Click += new System.EventHandler(this.btnSuperpsw_Click);

            resources.ApplyResources(this.lblSuperpsw, "lblSuperpsw");
            this.lblSuperpsw.Name = "lblSuperpsw";

            resources.ApplyResources(this.txtSuperpsw, "txtSuperpsw");
            this.txtSuperpsw.Name = "txtSuperpsw";

            this.txtSuperpsw.TabStop = false;

            resources.ApplyResources(this.txtMonitorNO2, "txtMonitorNO2");
            this.txtMonitorNO2.Name = "txtMonitorNO2";

            this.txtMonitorNO2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);

            this.txtMonitorNO2.Validating += new System.ComponentModel.CancelEventHandler(this.txtMonitorNO1_Validating);

            this.cmbSMSReportTimes.FormattingEnabled = true;

            resources.ApplyResources(this.cmbSMSReportTimes, "cmbSMSReportTimes");
            this.cmbSMSReportTimes.Name = "cmbSMSReportTimes";

            resources.ApplyResources(this.btnWriteMonitor, "btnWriteMonitor");
            this.btnWriteMonitor.Name = "btnWriteMonitor";

            this.btnWriteMonitor.UseVisualStyleBackColor = true;

            this.btnWriteMonitor.Click += new System.EventHandler(this.btnWriteMonitor_Click);

            resources.ApplyResources(this.lblMonitorNumber, "lblMonitorNumber");
            this.lblMonitorNumber.Name = "lblMonitorNumber";

            resources.ApplyResources(this.lblSMSPassword, "lblSMSPassword");
            this.lblSMSPassword.Name = "lblSMSPassword";

            resources.ApplyResources(this.txtMonitorNO1, "txtMonitorNO1");
            this.txtMonitorNO1.Name = "txtMonitorNO1";

            this.txtMonitorNO1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);

            this.txtMonitorNO1.Validating += new System.ComponentModel.CancelEventHandler(this.txtMonitorNO1_Validating);

            resources.ApplyResources(this.lblSMSTrackNO, "lblSMSTrackNO");
            this.lblSMSTrackNO.Name = "lblSMSTrackNO";

            resources.ApplyResources(this.numSMSTimeZone, "numSMSTimeZone");
            this.numSMSTimeZone.Maximum = new System.Decimal(new int[] { 780, 0, 0, 0 });
            this.numSMSTimeZone.Minimum = new System.Decimal(new int[] { 720, 0, 0, -2147483648 });
            this.numSMSTimeZone.Name = "numSMSTimeZone";

            this.numSMSTimeZone.Leave += new System.EventHandler(this.RecoverNum);

            resources.ApplyResources(this.lblminutes2, "lblminutes2");
            this.lblminutes2.Name = "lblminutes2";

            resources.ApplyResources(this.lblMinutes, "lblMinutes");
            this.lblMinutes.Name = "lblMinutes";

            resources.ApplyResources(this.numSMSInterval, "numSMSInterval");
            this.numSMSInterval.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numSMSInterval.Name = "numSMSInterval";

            this.numSMSInterval.Leave += new System.EventHandler(this.RecoverNum);

            resources.ApplyResources(this.txtSMSPassword, "txtSMSPassword");
            this.txtSMSPassword.Name = "txtSMSPassword";

            this.txtSMSPassword.TabStop = false;

            resources.ApplyResources(this.txtSMSTrackNO, "txtSMSTrackNO");
            this.txtSMSTrackNO.Name = "txtSMSTrackNO";

            this.txtSMSTrackNO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);

            resources.ApplyResources(this.lblSMSTimeZone, "lblSMSTimeZone");
            this.lblSMSTimeZone.Name = "lblSMSTimeZone";

            resources.ApplyResources(this.lblSMSTrackInterval, "lblSMSTrackInterval");
            this.lblSMSTrackInterval.Name = "lblSMSTrackInterval";

            resources.ApplyResources(this.lblSMSReportTimes, "lblSMSReportTimes");
            this.lblSMSReportTimes.Name = "lblSMSReportTimes";
            this.gbxMainTian.Controls.Add(this.numTimeMonthInterval);
            this.gbxMainTian.Controls.Add(this.dateMainTime5);
            this.gbxMainTian.Controls.Add(this.dateMainTime8);
            this.gbxMainTian.Controls.Add(this.dateMainTime7);
            this.gbxMainTian.Controls.Add(this.txtStone8);
            this.gbxMainTian.Controls.Add(this.txtSecondInterval);
            this.gbxMainTian.Controls.Add(this.txtStone7);
            this.gbxMainTian.Controls.Add(this.dateMainTime6);
            this.gbxMainTian.Controls.Add(this.txtStone6);
            this.gbxMainTian.Controls.Add(this.dateMainTime4);
            this.gbxMainTian.Controls.Add(this.txtStone5);
            this.gbxMainTian.Controls.Add(this.txtFirtInterval);
            this.gbxMainTian.Controls.Add(this.txtStone4);
            this.gbxMainTian.Controls.Add(this.dateMainTime3);
            this.gbxMainTian.Controls.Add(this.txtStone3);
            this.gbxMainTian.Controls.Add(this.txtStone2);
            this.gbxMainTian.Controls.Add(this.txtLastMaintiamStone);
            this.gbxMainTian.Controls.Add(this.txtStone1);
            this.gbxMainTian.Controls.Add(this.dateMainTime2);
            this.gbxMainTian.Controls.Add(this.dateMainTime1);
            this.gbxMainTian.Controls.Add(this.dateLastMaintiam);
            this.gbxMainTian.Controls.Add(this.lblSecondStoneInterval);
            this.gbxMainTian.Controls.Add(this.lblLastMainTime);
            this.gbxMainTian.Controls.Add(this.lblFirstStoneInterval);
            this.gbxMainTian.Controls.Add(this.lblMainTimeInterval);
            this.gbxMainTian.Controls.Add(this.btnWriteStoneAndTimePoint);
            this.gbxMainTian.Controls.Add(this.lblLastMainStone);
            this.gbxMainTian.Controls.Add(this.lblMaintiamTime);
            this.gbxMainTian.Controls.Add(this.lblMainTian);
            resources.ApplyResources(this.gbxMainTian, "gbxMainTian");
            this.gbxMainTian.Name = "gbxMainTian";

            this.gbxMainTian.TabStop = false;

            resources.ApplyResources(this.numTimeMonthInterval, "numTimeMonthInterval");
            this.numTimeMonthInterval.Maximum = new System.Decimal(new int[] { 36, 0, 0, 0 });
            this.numTimeMonthInterval.Name = "numTimeMonthInterval";

            this.numTimeMonthInterval.ReadOnly = true;

            resources.ApplyResources(this.dateMainTime5, "dateMainTime5");
            this.dateMainTime5.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime5.Name = "dateMainTime5";

            resources.ApplyResources(this.dateMainTime8, "dateMainTime8");
            this.dateMainTime8.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime8.Name = "dateMainTime8";

            resources.ApplyResources(this.dateMainTime7, "dateMainTime7");
            this.dateMainTime7.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime7.Name = "dateMainTime7";

            resources.ApplyResources(this.txtStone8, "txtStone8");
            this.txtStone8.Name = "txtStone8";

            this.txtStone8.ReadOnly = true;

            resources.ApplyResources(this.txtSecondInterval, "txtSecondInterval");
            this.txtSecondInterval.Name = "txtSecondInterval";

            this.txtSecondInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSecondInterval_KeyPress);

            this.txtSecondInterval.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSecondInterval_KeyUp);

            this.txtSecondInterval.Leave += new System.EventHandler(this.txtSecondInterval_Leave);

            this.txtSecondInterval.Validating += new System.ComponentModel.CancelEventHandler(this.txtLastMaintiamStone_Validating);

            resources.ApplyResources(this.txtStone7, "txtStone7");
            this.txtStone7.Name = "txtStone7";

            this.txtStone7.ReadOnly = true;

            resources.ApplyResources(this.dateMainTime6, "dateMainTime6");
            this.dateMainTime6.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime6.Name = "dateMainTime6";

            resources.ApplyResources(this.txtStone6, "txtStone6");
            this.txtStone6.Name = "txtStone6";

            this.txtStone6.ReadOnly = true;

            resources.ApplyResources(this.dateMainTime4, "dateMainTime4");
            this.dateMainTime4.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime4.Name = "dateMainTime4";

            resources.ApplyResources(this.txtStone5, "txtStone5");
            this.txtStone5.Name = "txtStone5";

            this.txtStone5.ReadOnly = true;

            resources.ApplyResources(this.txtFirtInterval, "txtFirtInterval");
            this.txtFirtInterval.Name = "txtFirtInterval";

            this.txtFirtInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFirtInterval_KeyPress);

            this.txtFirtInterval.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFirtInterval_KeyUp);

            this.txtFirtInterval.Leave += new System.EventHandler(this.txtFirtInterval_Leave);

            this.txtFirtInterval.Validating += new System.ComponentModel.CancelEventHandler(this.txtLastMaintiamStone_Validating);

            resources.ApplyResources(this.txtStone4, "txtStone4");
            this.txtStone4.Name = "txtStone4";

            this.txtStone4.ReadOnly = true;

            resources.ApplyResources(this.dateMainTime3, "dateMainTime3");
            this.dateMainTime3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime3.Name = "dateMainTime3";

            resources.ApplyResources(this.txtStone3, "txtStone3");
            this.txtStone3.Name = "txtStone3";

            this.txtStone3.ReadOnly = true;

            resources.ApplyResources(this.txtStone2, "txtStone2");
            this.txtStone2.Name = "txtStone2";

            this.txtStone2.ReadOnly = true;

            resources.ApplyResources(this.txtLastMaintiamStone, "txtLastMaintiamStone");
            this.txtLastMaintiamStone.Name = "txtLastMaintiamStone";

            this.txtLastMaintiamStone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLastMaintiamStone_KeyPress);

            this.txtLastMaintiamStone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLastMaintiamStone_KeyUp);

            this.txtLastMaintiamStone.Validating += new System.ComponentModel.CancelEventHandler(this.txtLastMaintiamStone_Validating);

            resources.ApplyResources(this.txtStone1, "txtStone1");
            this.txtStone1.Name = "txtStone1";

            this.txtStone1.ReadOnly = true;

            resources.ApplyResources(this.dateMainTime2, "dateMainTime2");
            this.dateMainTime2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime2.Name = "dateMainTime2";

            resources.ApplyResources(this.dateMainTime1, "dateMainTime1");
            this.dateMainTime1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime1.Name = "dateMainTime1";

            this.dateLastMaintiam.Format = System.Windows.Forms.DateTimePickerFormat.Short;

            resources.ApplyResources(this.dateLastMaintiam, "dateLastMaintiam");
            this.dateLastMaintiam.Name = "dateLastMaintiam";

            resources.ApplyResources(this.lblSecondStoneInterval, "lblSecondStoneInterval");
            this.lblSecondStoneInterval.Name = "lblSecondStoneInterval";

            resources.ApplyResources(this.lblLastMainTime, "lblLastMainTime");
            this.lblLastMainTime.Name = "lblLastMainTime";

            resources.ApplyResources(this.lblFirstStoneInterval, "lblFirstStoneInterval");
            this.lblFirstStoneInterval.Name = "lblFirstStoneInterval";

            resources.ApplyResources(this.lblMainTimeInterval, "lblMainTimeInterval");
            this.lblMainTimeInterval.Name = "lblMainTimeInterval";

            resources.ApplyResources(this.btnWriteStoneAndTimePoint, "btnWriteStoneAndTimePoint");
            this.btnWriteStoneAndTimePoint.Name = "btnWriteStoneAndTimePoint";

            this.btnWriteStoneAndTimePoint.UseVisualStyleBackColor = true;

            this.btnWriteStoneAndTimePoint.Click += new System.EventHandler(this.btnWriteStoneAndTimePoint_Click);

            resources.ApplyResources(this.lblLastMainStone, "lblLastMainStone");
            this.lblLastMainStone.Name = "lblLastMainStone";

            resources.ApplyResources(this.lblMaintiamTime, "lblMaintiamTime");
            this.lblMaintiamTime.Name = "lblMaintiamTime";

            resources.ApplyResources(this.lblMainTian, "lblMainTian");
            this.lblMainTian.Name = "lblMainTian";
            this.groupBox2.Controls.Add(this.numWaitAuthorizeAlarmTime);
            this.groupBox2.Controls.Add(this.lblWaitAuthorizeAlarmTime);
            this.groupBox2.Controls.Add(this.btnWriteFAS_LTA_IAS);
            this.groupBox2.Controls.Add(this.gboxFatigueAlarmSetting);
            this.groupBox2.Controls.Add(this.gboxLicenseTypeAuthorized);
            this.groupBox2.Controls.Add(this.gboxIdlingAlarmSetting);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";

            this.groupBox2.TabStop = false;

            resources.ApplyResources(this.numWaitAuthorizeAlarmTime, "numWaitAuthorizeAlarmTime");
            this.numWaitAuthorizeAlarmTime.Maximum = new System.Decimal(new int[] { 200, 0, 0, 0 });
            this.numWaitAuthorizeAlarmTime.Name = "numWaitAuthorizeAlarmTime";

            resources.ApplyResources(this.lblWaitAuthorizeAlarmTime, "lblWaitAuthorizeAlarmTime");
            this.lblWaitAuthorizeAlarmTime.Name = "lblWaitAuthorizeAlarmTime";

            resources.ApplyResources(this.btnWriteFAS_LTA_IAS, "btnWriteFAS_LTA_IAS");
            this.btnWriteFAS_LTA_IAS.Name = "btnWriteFAS_LTA_IAS";

            this.btnWriteFAS_LTA_IAS.UseVisualStyleBackColor = true;

            this.btnWriteFAS_LTA_IAS.Click += new System.EventHandler(this.btnWriteFAS_LTA_IAS_Click);
            this.gboxFatigueAlarmSetting.Controls.Add(this.numBreaktimeFAS);
            this.gboxFatigueAlarmSetting.Controls.Add(this.lblBreaktimeFAS);
            this.gboxFatigueAlarmSetting.Controls.Add(this.numDurationAlarmFAS);
            this.gboxFatigueAlarmSetting.Controls.Add(this.lblDurationAlarmFAS);
            this.gboxFatigueAlarmSetting.Controls.Add(this.numContinuousTimeFAS);
            this.gboxFatigueAlarmSetting.Controls.Add(this.lblContinuousTimeFAS);
            resources.ApplyResources(this.gboxFatigueAlarmSetting, "gboxFatigueAlarmSetting");
            this.gboxFatigueAlarmSetting.Name = "gboxFatigueAlarmSetting";

            this.gboxFatigueAlarmSetting.TabStop = false;

            resources.ApplyResources(this.numBreaktimeFAS, "numBreaktimeFAS");
            this.numBreaktimeFAS.Maximum = new System.Decimal(new int[] { 1000, 0, 0, 0 });
            this.numBreaktimeFAS.Name = "numBreaktimeFAS";

            resources.ApplyResources(this.lblBreaktimeFAS, "lblBreaktimeFAS");
            this.lblBreaktimeFAS.Name = "lblBreaktimeFAS";

            resources.ApplyResources(this.numDurationAlarmFAS, "numDurationAlarmFAS");
            this.numDurationAlarmFAS.Maximum = new System.Decimal(new int[] { 60000, 0, 0, 0 });
            this.numDurationAlarmFAS.Name = "numDurationAlarmFAS";

            resources.ApplyResources(this.lblDurationAlarmFAS, "lblDurationAlarmFAS");
            this.lblDurationAlarmFAS.Name = "lblDurationAlarmFAS";

            resources.ApplyResources(this.numContinuousTimeFAS, "numContinuousTimeFAS");
            this.numContinuousTimeFAS.Maximum = new System.Decimal(new int[] { 1000, 0, 0, 0 });
            this.numContinuousTimeFAS.Name = "numContinuousTimeFAS";

            resources.ApplyResources(this.lblContinuousTimeFAS, "lblContinuousTimeFAS");
            this.lblContinuousTimeFAS.Name = "lblContinuousTimeFAS";
            this.gboxLicenseTypeAuthorized.Controls.Add(this.numLicenseTypeAuthorized16);
            this.gboxLicenseTypeAuthorized.Controls.Add(this.numLicenseTypeAuthorized12);
            this.gboxLicenseTypeAuthorized.Controls.Add(this.numLicenseTypeAuthorized8);
            this.gboxLicenseTypeAuthorized.Controls.Add(this.numLicenseTypeAuthorized4);
            this.gboxLicenseTypeAuthorized.Controls.Add(this.numLicenseTypeAuthorized15);
            this.gboxLicenseTypeAuthorized.Controls.Add(this.numLicenseTypeAuthorized11);
            this.gboxLicenseTypeAuthorized.Controls.Add(this.numLicenseTypeAuthorized7);
            this.gboxLicenseTypeAuthorized.Controls.Add(this.numLicenseTypeAuthorized3);
            this.gboxLicenseTypeAuthorized.Controls.Add(this.numLicenseTypeAuthorized14);
            this.gboxLicenseTypeAuthorized.Controls.Add(this.numLicenseTypeAuthorized10);
            this.gboxLicenseTypeAuthorized.Controls.Add(this.numLicenseTypeAuthorized6);
            this.gboxLicenseTypeAuthorized.Controls.Add(this.numLicenseTypeAuthorized2);
            this.gboxLicenseTypeAuthorized.Controls.Add(this.numLicenseTypeAuthorized13);
            this.gboxLicenseTypeAuthorized.Controls.Add(this.numLicenseTypeAuthorized9);
            this.gboxLicenseTypeAuthorized.Controls.Add(this.numLicenseTypeAuthorized5);
            this.gboxLicenseTypeAuthorized.Controls.Add(this.numLicenseTypeAuthorized1);
            resources.ApplyResources(this.gboxLicenseTypeAuthorized, "gboxLicenseTypeAuthorized");
            this.gboxLicenseTypeAuthorized.Name = "gboxLicenseTypeAuthorized";

            this.gboxLicenseTypeAuthorized.TabStop = false;

            resources.ApplyResources(this.numLicenseTypeAuthorized16, "numLicenseTypeAuthorized16");
            this.numLicenseTypeAuthorized16.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numLicenseTypeAuthorized16.Name = "numLicenseTypeAuthorized16";

            resources.ApplyResources(this.numLicenseTypeAuthorized12, "numLicenseTypeAuthorized12");
            this.numLicenseTypeAuthorized12.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numLicenseTypeAuthorized12.Name = "numLicenseTypeAuthorized12";

            resources.ApplyResources(this.numLicenseTypeAuthorized8, "numLicenseTypeAuthorized8");
            this.numLicenseTypeAuthorized8.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numLicenseTypeAuthorized8.Name = "numLicenseTypeAuthorized8";

            resources.ApplyResources(this.numLicenseTypeAuthorized4, "numLicenseTypeAuthorized4");
            this.numLicenseTypeAuthorized4.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numLicenseTypeAuthorized4.Name = "numLicenseTypeAuthorized4";

            resources.ApplyResources(this.numLicenseTypeAuthorized15, "numLicenseTypeAuthorized15");
            this.numLicenseTypeAuthorized15.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numLicenseTypeAuthorized15.Name = "numLicenseTypeAuthorized15";

            resources.ApplyResources(this.numLicenseTypeAuthorized11, "numLicenseTypeAuthorized11");
            this.numLicenseTypeAuthorized11.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numLicenseTypeAuthorized11.Name = "numLicenseTypeAuthorized11";

            resources.ApplyResources(this.numLicenseTypeAuthorized7, "numLicenseTypeAuthorized7");
            this.numLicenseTypeAuthorized7.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numLicenseTypeAuthorized7.Name = "numLicenseTypeAuthorized7";

            resources.ApplyResources(this.numLicenseTypeAuthorized3, "numLicenseTypeAuthorized3");
            this.numLicenseTypeAuthorized3.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numLicenseTypeAuthorized3.Name = "numLicenseTypeAuthorized3";

            resources.ApplyResources(this.numLicenseTypeAuthorized14, "numLicenseTypeAuthorized14");
            this.numLicenseTypeAuthorized14.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numLicenseTypeAuthorized14.Name = "numLicenseTypeAuthorized14";

            resources.ApplyResources(this.numLicenseTypeAuthorized10, "numLicenseTypeAuthorized10");
            this.numLicenseTypeAuthorized10.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numLicenseTypeAuthorized10.Name = "numLicenseTypeAuthorized10";

            resources.ApplyResources(this.numLicenseTypeAuthorized6, "numLicenseTypeAuthorized6");
            this.numLicenseTypeAuthorized6.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numLicenseTypeAuthorized6.Name = "numLicenseTypeAuthorized6";

            resources.ApplyResources(this.numLicenseTypeAuthorized2, "numLicenseTypeAuthorized2");
            this.numLicenseTypeAuthorized2.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numLicenseTypeAuthorized2.Name = "numLicenseTypeAuthorized2";

            resources.ApplyResources(this.numLicenseTypeAuthorized13, "numLicenseTypeAuthorized13");
            this.numLicenseTypeAuthorized13.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numLicenseTypeAuthorized13.Name = "numLicenseTypeAuthorized13";

            resources.ApplyResources(this.numLicenseTypeAuthorized9, "numLicenseTypeAuthorized9");
            this.numLicenseTypeAuthorized9.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numLicenseTypeAuthorized9.Name = "numLicenseTypeAuthorized9";

            resources.ApplyResources(this.numLicenseTypeAuthorized5, "numLicenseTypeAuthorized5");
            this.numLicenseTypeAuthorized5.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numLicenseTypeAuthorized5.Name = "numLicenseTypeAuthorized5";

            resources.ApplyResources(this.numLicenseTypeAuthorized1, "numLicenseTypeAuthorized1");
            this.numLicenseTypeAuthorized1.Maximum = new System.Decimal(new int[] { 65535, 0, 0, 0 });
            this.numLicenseTypeAuthorized1.Name = "numLicenseTypeAuthorized1";
            this.gboxIdlingAlarmSetting.Controls.Add(this.numDurationAlarmIAS);
            this.gboxIdlingAlarmSetting.Controls.Add(this.lblDurationAlarmIAS);
            this.gboxIdlingAlarmSetting.Controls.Add(this.numIdlingSpeedIAS);
            this.gboxIdlingAlarmSetting.Controls.Add(this.lblIdlingSpeedIAS);
            this.gboxIdlingAlarmSetting.Controls.Add(this.numDurationSpeedIAS);
            this.gboxIdlingAlarmSetting.Controls.Add(this.lblDurationSpeedIAS);
            resources.ApplyResources(this.gboxIdlingAlarmSetting, "gboxIdlingAlarmSetting");
            this.gboxIdlingAlarmSetting.Name = "gboxIdlingAlarmSetting";

            this.gboxIdlingAlarmSetting.TabStop = false;

            resources.ApplyResources(this.numDurationAlarmIAS, "numDurationAlarmIAS");
            this.numDurationAlarmIAS.Maximum = new System.Decimal(new int[] { 60000, 0, 0, 0 });
            this.numDurationAlarmIAS.Name = "numDurationAlarmIAS";

            resources.ApplyResources(this.lblDurationAlarmIAS, "lblDurationAlarmIAS");
            this.lblDurationAlarmIAS.Name = "lblDurationAlarmIAS";

            resources.ApplyResources(this.numIdlingSpeedIAS, "numIdlingSpeedIAS");
            this.numIdlingSpeedIAS.Maximum = new System.Decimal(new int[] { 200, 0, 0, 0 });
            this.numIdlingSpeedIAS.Name = "numIdlingSpeedIAS";

            resources.ApplyResources(this.lblIdlingSpeedIAS, "lblIdlingSpeedIAS");
            this.lblIdlingSpeedIAS.Name = "lblIdlingSpeedIAS";

            resources.ApplyResources(this.numDurationSpeedIAS, "numDurationSpeedIAS");
            this.numDurationSpeedIAS.Maximum = new System.Decimal(new int[] { 60000, 0, 0, 0 });
            this.numDurationSpeedIAS.Name = "numDurationSpeedIAS";

            resources.ApplyResources(this.lblDurationSpeedIAS, "lblDurationSpeedIAS");
            this.lblDurationSpeedIAS.Name = "lblDurationSpeedIAS";

            this.pagGeoFence.BackColor = System.Drawing.Color.White;
            this.pagGeoFence.Controls.Add(this.btnWriteGeofence2);
            this.pagGeoFence.Controls.Add(this.pnlGeofence);
            this.pagGeoFence.Controls.Add(this.lblGeofenceTips);
            this.pagGeoFence.Controls.Add(this.btnWriteGeoFence);
            this.pagGeoFence.Controls.Add(this.tabPnlGeoFence);

            resources.ApplyResources(this.pagGeoFence, "pagGeoFence");
            this.pagGeoFence.Name = "pagGeoFence";

            resources.ApplyResources(this.btnWriteGeofence2, "btnWriteGeofence2");
            this.btnWriteGeofence2.Name = "btnWriteGeofence2";

            this.btnWriteGeofence2.UseVisualStyleBackColor = true;

            this.btnWriteGeofence2.Click += new System.EventHandler(this.btnWriteGeofence2_Click);

            resources.ApplyResources(this.pnlGeofence, "pnlGeofence");
            this.pnlGeofence.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGeofence.Name = "pnlGeofence";

            resources.ApplyResources(this.lblGeofenceTips, "lblGeofenceTips");
            this.lblGeofenceTips.Name = "lblGeofenceTips";

            resources.ApplyResources(this.btnWriteGeoFence, "btnWriteGeoFence");
            this.btnWriteGeoFence.Name = "btnWriteGeoFence";

            this.btnWriteGeoFence.UseVisualStyleBackColor = true;

            this.btnWriteGeoFence.Click += new System.EventHandler(this.btnWriteGeoFence_Click);

            resources.ApplyResources(this.tabPnlGeoFence, "tabPnlGeoFence");
            this.tabPnlGeoFence.Name = "tabPnlGeoFence";

            this.pagAuth.BackColor = System.Drawing.Color.White;
            this.pagAuth.Controls.Add(this.flowLayoutPanel1);

            resources.ApplyResources(this.pagAuth, "pagAuth");
            this.pagAuth.Name = "pagAuth";
            this.flowLayoutPanel1.Controls.Add(this.tabpanAuthHeader);
            this.flowLayoutPanel1.Controls.Add(this.panAuthMain);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            resources.ApplyResources(this.tabpanAuthHeader, "tabpanAuthHeader");
            this.tabpanAuthHeader.Controls.Add(this.panTitle1, 0, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel1, 1, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel3, 2, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel4, 3, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel5, 4, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel6, 5, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel7, 6, 0);
            this.tabpanAuthHeader.Controls.Add(this.pnlHeadMark1, 1, 1);
            this.tabpanAuthHeader.Controls.Add(this.pnlHeadMark2, 2, 1);
            this.tabpanAuthHeader.Controls.Add(this.pnlHeadMark3, 3, 1);
            this.tabpanAuthHeader.Controls.Add(this.panel8, 4, 1);
            this.tabpanAuthHeader.Controls.Add(this.panel9, 5, 1);
            this.tabpanAuthHeader.Controls.Add(this.panel10, 6, 1);
            this.tabpanAuthHeader.Controls.Add(this.panel14, 7, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel15, 7, 1);
            this.tabpanAuthHeader.Name = "tabpanAuthHeader";
            this.panTitle1.Controls.Add(this.lblValue);
            this.panTitle1.Controls.Add(this.lblSMSHeader);
            this.panTitle1.Controls.Add(this.lblEvent);
            resources.ApplyResources(this.panTitle1, "panTitle1");
            this.panTitle1.Name = "panTitle1";
            resources.ApplyResources(this.lblValue, "lblValue");
            this.lblValue.Name = "lblValue";
            resources.ApplyResources(this.lblSMSHeader, "lblSMSHeader");
            this.lblSMSHeader.Name = "lblSMSHeader";
            resources.ApplyResources(this.lblEvent, "lblEvent");
            this.lblEvent.Name = "lblEvent";
            this.panel1.Controls.Add(this.txtAuthPhone1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            resources.ApplyResources(this.txtAuthPhone1, "txtAuthPhone1");
            this.txtAuthPhone1.Name = "txtAuthPhone1";
            this.txtAuthPhone1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            this.panel3.Controls.Add(this.txtAuthPhone2);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            resources.ApplyResources(this.txtAuthPhone2, "txtAuthPhone2");
            this.txtAuthPhone2.Name = "txtAuthPhone2";
            this.txtAuthPhone2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            this.panel4.Controls.Add(this.txtAuthPhone3);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            resources.ApplyResources(this.txtAuthPhone3, "txtAuthPhone3");
            this.txtAuthPhone3.Name = "txtAuthPhone3";
            this.txtAuthPhone3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            this.panel5.Controls.Add(this.lblGPRSAuth);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            resources.ApplyResources(this.lblGPRSAuth, "lblGPRSAuth");
            this.lblGPRSAuth.Name = "lblGPRSAuth";
            this.panel6.Controls.Add(this.lblPhoto);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            resources.ApplyResources(this.lblPhoto, "lblPhoto");
            this.lblPhoto.Name = "lblPhoto";
            this.panel7.Controls.Add(this.lblBuzzer);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            resources.ApplyResources(this.lblBuzzer, "lblBuzzer");
            this.lblBuzzer.Name = "lblBuzzer";
            this.pnlHeadMark1.Controls.Add(this.chkAllCheckCall1);
            this.pnlHeadMark1.Controls.Add(this.chkAllCheckSMS1);
            resources.ApplyResources(this.pnlHeadMark1, "pnlHeadMark1");
            this.pnlHeadMark1.Name = "pnlHeadMark1";
            resources.ApplyResources(this.chkAllCheckCall1, "chkAllCheckCall1");
            this.chkAllCheckCall1.Name = "chkAllCheckCall1";
            this.chkAllCheckCall1.UseVisualStyleBackColor = true;
            this.chkAllCheckCall1.CheckedChanged += new System.EventHandler(this.chkAllCheckCall1_CheckedChanged);
            resources.ApplyResources(this.chkAllCheckSMS1, "chkAllCheckSMS1");
            this.chkAllCheckSMS1.Name = "chkAllCheckSMS1";
            this.chkAllCheckSMS1.UseVisualStyleBackColor = true;
            this.chkAllCheckSMS1.CheckedChanged += new System.EventHandler(this.chkAllCheckSMS1_CheckedChanged);
            this.pnlHeadMark2.Controls.Add(this.chkAllCheckCall2);
            this.pnlHeadMark2.Controls.Add(this.chkAllCheckSMS2);
            resources.ApplyResources(this.pnlHeadMark2, "pnlHeadMark2");
            this.pnlHeadMark2.Name = "pnlHeadMark2";
            resources.ApplyResources(this.chkAllCheckCall2, "chkAllCheckCall2");
            this.chkAllCheckCall2.Name = "chkAllCheckCall2";
            this.chkAllCheckCall2.UseVisualStyleBackColor = true;
            this.chkAllCheckCall2.CheckedChanged += new System.EventHandler(this.chkAllCheckCall2_CheckedChanged);
            resources.ApplyResources(this.chkAllCheckSMS2, "chkAllCheckSMS2");
            this.chkAllCheckSMS2.Name = "chkAllCheckSMS2";
            this.chkAllCheckSMS2.UseVisualStyleBackColor = true;
            this.chkAllCheckSMS2.CheckedChanged += new System.EventHandler(this.chkAllCheckSMS2_CheckedChanged);
            this.pnlHeadMark3.Controls.Add(this.chkAllCheckCall3);
            this.pnlHeadMark3.Controls.Add(this.chkAllCheckSMS3);
            resources.ApplyResources(this.pnlHeadMark3, "pnlHeadMark3");
            this.pnlHeadMark3.Name = "pnlHeadMark3";
            resources.ApplyResources(this.chkAllCheckCall3, "chkAllCheckCall3");
            this.chkAllCheckCall3.Name = "chkAllCheckCall3";
            this.chkAllCheckCall3.UseVisualStyleBackColor = true;
            this.chkAllCheckCall3.CheckedChanged += new System.EventHandler(this.chkAllCheckCall3_CheckedChanged);
            resources.ApplyResources(this.chkAllCheckSMS3, "chkAllCheckSMS3");
            this.chkAllCheckSMS3.Name = "chkAllCheckSMS3";
            this.chkAllCheckSMS3.UseVisualStyleBackColor = true;
            this.chkAllCheckSMS3.CheckedChanged += new System.EventHandler(this.chkAllCheckSMS3_CheckedChanged);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Controls.Add(this.chkAllCheckGPRS);
            this.panel8.Name = "panel8";
            resources.ApplyResources(this.chkAllCheckGPRS, "chkAllCheckGPRS");
            this.chkAllCheckGPRS.Name = "chkAllCheckGPRS";
            this.chkAllCheckGPRS.UseVisualStyleBackColor = true;
            this.chkAllCheckGPRS.CheckedChanged += new System.EventHandler(this.chkAllCheckGPRS_CheckedChanged);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Controls.Add(this.chkAllCheckPhoto);
            this.panel9.Name = "panel9";
            resources.ApplyResources(this.chkAllCheckPhoto, "chkAllCheckPhoto");
            this.chkAllCheckPhoto.Name = "chkAllCheckPhoto";
            this.chkAllCheckPhoto.UseVisualStyleBackColor = true;
            this.chkAllCheckPhoto.CheckedChanged += new System.EventHandler(this.chkAllCheckPhoto_CheckedChanged);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Controls.Add(this.chkAllCheckBuzzer);
            this.panel10.Name = "panel10";
            resources.ApplyResources(this.chkAllCheckBuzzer, "chkAllCheckBuzzer");
            this.chkAllCheckBuzzer.Name = "chkAllCheckBuzzer";
            this.chkAllCheckBuzzer.UseVisualStyleBackColor = true;
            this.chkAllCheckBuzzer.CheckedChanged += new System.EventHandler(this.chkAllCheckBuzzer_CheckedChanged);
            this.panel14.Controls.Add(this.lblAllOutput);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            resources.ApplyResources(this.lblAllOutput, "lblAllOutput");
            this.lblAllOutput.Name = "lblAllOutput";
            this.panel15.Controls.Add(this.chkAllOutput3);
            this.panel15.Controls.Add(this.chkAllOutput2);
            this.panel15.Controls.Add(this.chkAllOutput1);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            resources.ApplyResources(this.chkAllOutput3, "chkAllOutput3");
            this.chkAllOutput3.Name = "chkAllOutput3";
            this.chkAllOutput3.UseVisualStyleBackColor = true;        
        }

        #endregion
    }
}

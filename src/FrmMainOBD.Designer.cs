namespace GPSLog
{
    partial class FrmMainOBD
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gboxAutoConnect = new System.Windows.Forms.GroupBox();
            this.radAutoCheckDevice = new System.Windows.Forms.RadioButton();
            this.radManualSetDevice = new System.Windows.Forms.RadioButton();
            this.cmbManaulCOM = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.gboxAutoUpgrade = new System.Windows.Forms.GroupBox();
            this.radAutoUpdate = new System.Windows.Forms.RadioButton();
            this.radNoNeedAutoUpdate = new System.Windows.Forms.RadioButton();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.cmbSearchType = new System.Windows.Forms.ComboBox();
            this.cmbSearchIMEI = new System.Windows.Forms.ComboBox();
            this.dtpAfter = new System.Windows.Forms.DateTimePicker();
            this.dtpBefore = new System.Windows.Forms.DateTimePicker();
            this.butExportToExcel = new System.Windows.Forms.Button();
            this.butExportToCSV = new System.Windows.Forms.Button();
            this.butSearch = new System.Windows.Forms.Button();
            this.grvTrip = new System.Windows.Forms.DataGridView();
            this.colTripIMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBeginTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimeSpan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdometers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAverageSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine(((System.ComponentModel.Component)(this)));
            this.gboxAutoConnect.SuspendLayout();
            this.gboxAutoUpgrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvTrip)).BeginInit();
            this.SuspendLayout();
            // 
            // gboxAutoConnect
            // 
            this.gboxAutoConnect.Controls.Add(this.radAutoCheckDevice);
            this.gboxAutoConnect.Controls.Add(this.radManualSetDevice);
            this.gboxAutoConnect.Controls.Add(this.cmbManaulCOM);
            this.gboxAutoConnect.Controls.Add(this.btnSave);
            this.gboxAutoConnect.Location = new System.Drawing.Point(12, 12);
            this.gboxAutoConnect.Name = "gboxAutoConnect";
            this.gboxAutoConnect.Size = new System.Drawing.Size(696, 56);
            this.gboxAutoConnect.TabIndex = 0;
            this.gboxAutoConnect.TabStop = false;
            this.gboxAutoConnect.Text = "Connection";
            // 
            // radAutoCheckDevice
            // 
            this.radAutoCheckDevice.Checked = true;
            this.radAutoCheckDevice.Location = new System.Drawing.Point(12, 22);
            this.radAutoCheckDevice.Name = "radAutoCheckDevice";
            this.radAutoCheckDevice.Size = new System.Drawing.Size(160, 24);
            this.radAutoCheckDevice.TabIndex = 0;
            this.radAutoCheckDevice.TabStop = true;
            this.radAutoCheckDevice.Text = "Find the device";
            this.radAutoCheckDevice.UseVisualStyleBackColor = true;
            this.radAutoCheckDevice.CheckedChanged += new System.EventHandler(this.radAutoCheckDevice_CheckedChanged);
            // 
            // radManualSetDevice
            // 
            this.radManualSetDevice.Location = new System.Drawing.Point(180, 22);
            this.radManualSetDevice.Name = "radManualSetDevice";
            this.radManualSetDevice.Size = new System.Drawing.Size(110, 24);
            this.radManualSetDevice.TabIndex = 1;
            this.radManualSetDevice.Text = "Serial port:";
            this.radManualSetDevice.UseVisualStyleBackColor = true;
            this.radManualSetDevice.CheckedChanged += new System.EventHandler(this.radManualSetDevice_CheckedChanged);
            // 
            // cmbManaulCOM
            // 
            this.cmbManaulCOM.Enabled = false;
            this.cmbManaulCOM.Location = new System.Drawing.Point(296, 23);
            this.cmbManaulCOM.Name = "cmbManaulCOM";
            this.cmbManaulCOM.Size = new System.Drawing.Size(160, 21);
            this.cmbManaulCOM.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(470, 21);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Connect";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gboxAutoUpgrade
            // 
            this.gboxAutoUpgrade.Controls.Add(this.radAutoUpdate);
            this.gboxAutoUpgrade.Controls.Add(this.radNoNeedAutoUpdate);
            this.gboxAutoUpgrade.Controls.Add(this.btnUpgrade);
            this.gboxAutoUpgrade.Location = new System.Drawing.Point(12, 76);
            this.gboxAutoUpgrade.Name = "gboxAutoUpgrade";
            this.gboxAutoUpgrade.Size = new System.Drawing.Size(696, 56);
            this.gboxAutoUpgrade.TabIndex = 1;
            this.gboxAutoUpgrade.TabStop = false;
            this.gboxAutoUpgrade.Text = "Online upgrade";
            // 
            // radAutoUpdate
            // 
            this.radAutoUpdate.Location = new System.Drawing.Point(12, 22);
            this.radAutoUpdate.Name = "radAutoUpdate";
            this.radAutoUpdate.Size = new System.Drawing.Size(160, 24);
            this.radAutoUpdate.TabIndex = 0;
            this.radAutoUpdate.Text = "Upgrade at start";
            this.radAutoUpdate.UseVisualStyleBackColor = true;
            this.radAutoUpdate.CheckedChanged += new System.EventHandler(this.radAutoUpdate_CheckedChanged);
            // 
            // radNoNeedAutoUpdate
            // 
            this.radNoNeedAutoUpdate.Checked = true;
            this.radNoNeedAutoUpdate.Location = new System.Drawing.Point(180, 22);
            this.radNoNeedAutoUpdate.Name = "radNoNeedAutoUpdate";
            this.radNoNeedAutoUpdate.Size = new System.Drawing.Size(160, 24);
            this.radNoNeedAutoUpdate.TabIndex = 1;
            this.radNoNeedAutoUpdate.TabStop = true;
            this.radNoNeedAutoUpdate.Text = "No upgrade at start";
            this.radNoNeedAutoUpdate.UseVisualStyleBackColor = true;
            this.radNoNeedAutoUpdate.CheckedChanged += new System.EventHandler(this.radNoNeedAutoUpdate_CheckedChanged);
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Location = new System.Drawing.Point(470, 21);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(100, 25);
            this.btnUpgrade.TabIndex = 2;
            this.btnUpgrade.Text = "Upgrade now";
            this.btnUpgrade.UseVisualStyleBackColor = true;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchType.Items.AddRange(new object[] {
            "Data",
            "Route"});
            this.cmbSearchType.Location = new System.Drawing.Point(12, 146);
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(90, 21);
            this.cmbSearchType.TabIndex = 2;
            this.cmbSearchType.SelectedIndex = 0;
            // 
            // cmbSearchIMEI
            // 
            this.cmbSearchIMEI.Location = new System.Drawing.Point(110, 146);
            this.cmbSearchIMEI.Name = "cmbSearchIMEI";
            this.cmbSearchIMEI.Size = new System.Drawing.Size(150, 21);
            this.cmbSearchIMEI.TabIndex = 3;
            this.cmbSearchIMEI.Click += new System.EventHandler(this.cmbSearchIMEI_Click);
            // 
            // dtpAfter
            // 
            this.dtpAfter.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpAfter.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAfter.Location = new System.Drawing.Point(268, 146);
            this.dtpAfter.Name = "dtpAfter";
            this.dtpAfter.Size = new System.Drawing.Size(160, 21);
            this.dtpAfter.TabIndex = 4;
            // 
            // dtpBefore
            // 
            this.dtpBefore.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpBefore.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBefore.Location = new System.Drawing.Point(436, 146);
            this.dtpBefore.Name = "dtpBefore";
            this.dtpBefore.Size = new System.Drawing.Size(160, 21);
            this.dtpBefore.TabIndex = 5;
            // 
            // butExportToExcel
            // 
            this.butExportToExcel.Location = new System.Drawing.Point(12, 176);
            this.butExportToExcel.Name = "butExportToExcel";
            this.butExportToExcel.Size = new System.Drawing.Size(120, 25);
            this.butExportToExcel.TabIndex = 6;
            this.butExportToExcel.Text = "Export to Excel";
            this.butExportToExcel.UseVisualStyleBackColor = true;
            this.butExportToExcel.Click += new System.EventHandler(this.butExportToExcel_Click);
            // 
            // butExportToCSV
            // 
            this.butExportToCSV.Location = new System.Drawing.Point(140, 176);
            this.butExportToCSV.Name = "butExportToCSV";
            this.butExportToCSV.Size = new System.Drawing.Size(120, 25);
            this.butExportToCSV.TabIndex = 7;
            this.butExportToCSV.Text = "Export to CSV";
            this.butExportToCSV.UseVisualStyleBackColor = true;
            this.butExportToCSV.Click += new System.EventHandler(this.butExportToCSV_Click);
            // 
            // butSearch
            // 
            this.butSearch.Location = new System.Drawing.Point(268, 176);
            this.butSearch.Name = "butSearch";
            this.butSearch.Size = new System.Drawing.Size(120, 25);
            this.butSearch.TabIndex = 8;
            this.butSearch.Text = "Search";
            this.butSearch.UseVisualStyleBackColor = true;
            this.butSearch.Click += new System.EventHandler(this.butSearch_Click);
            // 
            // grvTrip
            // 
            this.grvTrip.AllowUserToAddRows = false;
            this.grvTrip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTripIMEI,
            this.colBeginTime,
            this.colEndTime,
            this.colTimeSpan,
            this.colOdometers,
            this.colAverageSpeed});
            this.grvTrip.Location = new System.Drawing.Point(12, 210);
            this.grvTrip.Name = "grvTrip";
            this.grvTrip.ReadOnly = true;
            this.grvTrip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvTrip.Size = new System.Drawing.Size(696, 208);
            this.grvTrip.TabIndex = 9;
            this.grvTrip.DoubleClick += new System.EventHandler(this.grvTrip_DoubleClick);
            // 
            // colTripIMEI
            // 
            this.colTripIMEI.HeaderText = "IMEI";
            this.colTripIMEI.Name = "colTripIMEI";
            // 
            // colBeginTime
            // 
            this.colBeginTime.HeaderText = "Begin time";
            this.colBeginTime.Name = "colBeginTime";
            // 
            // colEndTime
            // 
            this.colEndTime.HeaderText = "End time";
            this.colEndTime.Name = "colEndTime";
            // 
            // colTimeSpan
            // 
            this.colTimeSpan.HeaderText = "Time span";
            this.colTimeSpan.Name = "colTimeSpan";
            // 
            // colOdometers
            // 
            this.colOdometers.HeaderText = "Odometers";
            this.colOdometers.Name = "colOdometers";
            // 
            // colAverageSpeed
            // 
            this.colAverageSpeed.HeaderText = "Average speed";
            this.colAverageSpeed.Name = "colAverageSpeed";
            // 
            // skinEngine1
            // 
            this.skinEngine1.SkinFile = null;
            // 
            // FrmMainOBD
            // 
            this.ClientSize = new System.Drawing.Size(720, 430);
            this.Controls.Add(this.gboxAutoConnect);
            this.Controls.Add(this.gboxAutoUpgrade);
            this.Controls.Add(this.cmbSearchType);
            this.Controls.Add(this.cmbSearchIMEI);
            this.Controls.Add(this.dtpAfter);
            this.Controls.Add(this.dtpBefore);
            this.Controls.Add(this.butExportToExcel);
            this.Controls.Add(this.butExportToCSV);
            this.Controls.Add(this.butSearch);
            this.Controls.Add(this.grvTrip);
            this.KeyPreview = true;
            this.Name = "FrmMainOBD";
            this.Text = "GPSLog OBD";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMainOBD_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmMainOBD_KeyPress);
            this.gboxAutoConnect.ResumeLayout(false);
            this.gboxAutoUpgrade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvTrip)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gboxAutoConnect;
        private System.Windows.Forms.RadioButton radAutoCheckDevice;
        private System.Windows.Forms.RadioButton radManualSetDevice;
        private System.Windows.Forms.ComboBox cmbManaulCOM;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox gboxAutoUpgrade;
        private System.Windows.Forms.RadioButton radAutoUpdate;
        private System.Windows.Forms.RadioButton radNoNeedAutoUpdate;
        private System.Windows.Forms.Button btnUpgrade;
        private System.Windows.Forms.ComboBox cmbSearchType;
        private System.Windows.Forms.ComboBox cmbSearchIMEI;
        private System.Windows.Forms.DateTimePicker dtpAfter;
        private System.Windows.Forms.DateTimePicker dtpBefore;
        private System.Windows.Forms.Button butExportToExcel;
        private System.Windows.Forms.Button butExportToCSV;
        private System.Windows.Forms.Button butSearch;
        private System.Windows.Forms.DataGridView grvTrip;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTripIMEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBeginTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeSpan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdometers;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAverageSpeed;
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
    }
}

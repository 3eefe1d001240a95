namespace GPSLog
{
    partial class FrmMainT1YueNan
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
            this.chkEngineOffIntervalDisable = new System.Windows.Forms.CheckBox();
            this.numEngineOffInterval = new System.Windows.Forms.NumericUpDown();
            this.cmbSearchType = new System.Windows.Forms.ComboBox();
            this.grvDataInfo = new System.Windows.Forms.DataGridView();
            this.grvTrip = new System.Windows.Forms.DataGridView();
            this.cmbSearchIMEISpeed = new System.Windows.Forms.ComboBox();
            this.dtpFaultAfter = new System.Windows.Forms.DateTimePicker();
            this.dtpFaultBefore = new System.Windows.Forms.DateTimePicker();
            this.cmbTrackerLogSearchType = new System.Windows.Forms.ComboBox();
            this.btnTrackLine = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.grvSpeedLog = new System.Windows.Forms.DataGridView();
            this.colSpeedIMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpeedUnused1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpeedUnused2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpeedUnused3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpeedUnused4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpeedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpeedLatitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpeedLongitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpeedSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpeedEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpeedAltitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpeedDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grvTrackerLogReport = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.numEngineOffInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDataInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSpeedLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTrackerLogReport)).BeginInit();
            this.SuspendLayout();
            // 
            // chkEngineOffIntervalDisable
            // 
            this.chkEngineOffIntervalDisable.Location = new System.Drawing.Point(12, 12);
            this.chkEngineOffIntervalDisable.Name = "chkEngineOffIntervalDisable";
            this.chkEngineOffIntervalDisable.Size = new System.Drawing.Size(200, 24);
            this.chkEngineOffIntervalDisable.TabIndex = 0;
            this.chkEngineOffIntervalDisable.Text = "No engine-off interval";
            this.chkEngineOffIntervalDisable.UseVisualStyleBackColor = true;
            this.chkEngineOffIntervalDisable.CheckedChanged += new System.EventHandler(this.chkEngineOffIntervalDisable_CheckedChanged);
            // 
            // numEngineOffInterval
            // 
            this.numEngineOffInterval.Location = new System.Drawing.Point(220, 14);
            this.numEngineOffInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numEngineOffInterval.Name = "numEngineOffInterval";
            this.numEngineOffInterval.Size = new System.Drawing.Size(80, 21);
            this.numEngineOffInterval.TabIndex = 1;
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchType.Items.AddRange(new object[] {
            "Data",
            "Route"});
            this.cmbSearchType.Location = new System.Drawing.Point(12, 48);
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(120, 21);
            this.cmbSearchType.TabIndex = 2;
            this.cmbSearchType.SelectedIndex = 0;
            this.cmbSearchType.SelectedIndexChanged += new System.EventHandler(this.cmbSearchType_SelectedIndexChanged);
            // 
            // grvDataInfo
            // 
            this.grvDataInfo.AllowUserToAddRows = false;
            this.grvDataInfo.Location = new System.Drawing.Point(12, 80);
            this.grvDataInfo.Name = "grvDataInfo";
            this.grvDataInfo.ReadOnly = true;
            this.grvDataInfo.Size = new System.Drawing.Size(420, 368);
            this.grvDataInfo.TabIndex = 3;
            // 
            // grvTrip
            // 
            this.grvTrip.AllowUserToAddRows = false;
            this.grvTrip.Location = new System.Drawing.Point(12, 80);
            this.grvTrip.Name = "grvTrip";
            this.grvTrip.ReadOnly = true;
            this.grvTrip.Size = new System.Drawing.Size(420, 368);
            this.grvTrip.TabIndex = 4;
            this.grvTrip.Visible = false;
            // 
            // cmbSearchIMEISpeed
            // 
            this.cmbSearchIMEISpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchIMEISpeed.Location = new System.Drawing.Point(450, 14);
            this.cmbSearchIMEISpeed.Name = "cmbSearchIMEISpeed";
            this.cmbSearchIMEISpeed.Size = new System.Drawing.Size(140, 21);
            this.cmbSearchIMEISpeed.TabIndex = 5;
            this.cmbSearchIMEISpeed.Click += new System.EventHandler(this.cmbSearchIMEISpeed_Click);
            // 
            // dtpFaultAfter
            // 
            this.dtpFaultAfter.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpFaultAfter.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFaultAfter.Location = new System.Drawing.Point(598, 14);
            this.dtpFaultAfter.Name = "dtpFaultAfter";
            this.dtpFaultAfter.Size = new System.Drawing.Size(140, 21);
            this.dtpFaultAfter.TabIndex = 6;
            // 
            // dtpFaultBefore
            // 
            this.dtpFaultBefore.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpFaultBefore.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFaultBefore.Location = new System.Drawing.Point(746, 14);
            this.dtpFaultBefore.Name = "dtpFaultBefore";
            this.dtpFaultBefore.Size = new System.Drawing.Size(140, 21);
            this.dtpFaultBefore.TabIndex = 7;
            // 
            // cmbTrackerLogSearchType
            // 
            this.cmbTrackerLogSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrackerLogSearchType.Items.AddRange(new object[] {
            "Speed log",
            "Tracker log report"});
            this.cmbTrackerLogSearchType.Location = new System.Drawing.Point(450, 48);
            this.cmbTrackerLogSearchType.Name = "cmbTrackerLogSearchType";
            this.cmbTrackerLogSearchType.Size = new System.Drawing.Size(140, 21);
            this.cmbTrackerLogSearchType.TabIndex = 8;
            this.cmbTrackerLogSearchType.SelectedIndex = 0;
            this.cmbTrackerLogSearchType.SelectedIndexChanged += new System.EventHandler(this.cmbTrackerLogSearchType_SelectedIndexChanged);
            // 
            // btnTrackLine
            // 
            this.btnTrackLine.Location = new System.Drawing.Point(598, 46);
            this.btnTrackLine.Name = "btnTrackLine";
            this.btnTrackLine.Size = new System.Drawing.Size(140, 25);
            this.btnTrackLine.TabIndex = 9;
            this.btnTrackLine.Text = "Track line";
            this.btnTrackLine.UseVisualStyleBackColor = true;
            this.btnTrackLine.Click += new System.EventHandler(this.btnTrackLine_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(746, 46);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(140, 25);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // grvSpeedLog
            // 
            this.grvSpeedLog.AllowUserToAddRows = false;
            this.grvSpeedLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSpeedIMEI,
            this.colSpeedUnused1,
            this.colSpeedUnused2,
            this.colSpeedUnused3,
            this.colSpeedUnused4,
            this.colSpeedTime,
            this.colSpeedLatitude,
            this.colSpeedLongitude,
            this.colSpeedSpeed,
            this.colSpeedEvent,
            this.colSpeedAltitude,
            this.colSpeedDirection});
            this.grvSpeedLog.Location = new System.Drawing.Point(450, 80);
            this.grvSpeedLog.Name = "grvSpeedLog";
            this.grvSpeedLog.ReadOnly = true;
            this.grvSpeedLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvSpeedLog.Size = new System.Drawing.Size(436, 368);
            this.grvSpeedLog.TabIndex = 11;
            this.grvSpeedLog.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvSpeedLog_CellContentClick);
            this.grvSpeedLog.DoubleClick += new System.EventHandler(this.grvSpeedLog_DoubleClick);
            // 
            // colSpeedIMEI
            // 
            this.colSpeedIMEI.HeaderText = "IMEI";
            this.colSpeedIMEI.Name = "colSpeedIMEI";
            // 
            // colSpeedUnused1
            // 
            this.colSpeedUnused1.Name = "colSpeedUnused1";
            this.colSpeedUnused1.Visible = false;
            this.colSpeedUnused1.Width = 5;
            // 
            // colSpeedUnused2
            // 
            this.colSpeedUnused2.Name = "colSpeedUnused2";
            this.colSpeedUnused2.Visible = false;
            this.colSpeedUnused2.Width = 5;
            // 
            // colSpeedUnused3
            // 
            this.colSpeedUnused3.Name = "colSpeedUnused3";
            this.colSpeedUnused3.Visible = false;
            this.colSpeedUnused3.Width = 5;
            // 
            // colSpeedUnused4
            // 
            this.colSpeedUnused4.Name = "colSpeedUnused4";
            this.colSpeedUnused4.Visible = false;
            this.colSpeedUnused4.Width = 5;
            // 
            // colSpeedTime
            // 
            this.colSpeedTime.HeaderText = "Time";
            this.colSpeedTime.Name = "colSpeedTime";
            // 
            // colSpeedLatitude
            // 
            this.colSpeedLatitude.HeaderText = "Latitude";
            this.colSpeedLatitude.Name = "colSpeedLatitude";
            // 
            // colSpeedLongitude
            // 
            this.colSpeedLongitude.HeaderText = "Longitude";
            this.colSpeedLongitude.Name = "colSpeedLongitude";
            // 
            // colSpeedSpeed
            // 
            this.colSpeedSpeed.HeaderText = "Speed";
            this.colSpeedSpeed.Name = "colSpeedSpeed";
            // 
            // colSpeedEvent
            // 
            this.colSpeedEvent.HeaderText = "Event";
            this.colSpeedEvent.Name = "colSpeedEvent";
            // 
            // colSpeedAltitude
            // 
            this.colSpeedAltitude.HeaderText = "Altitude";
            this.colSpeedAltitude.Name = "colSpeedAltitude";
            // 
            // colSpeedDirection
            // 
            this.colSpeedDirection.HeaderText = "Direction";
            this.colSpeedDirection.Name = "colSpeedDirection";
            // 
            // grvTrackerLogReport
            // 
            this.grvTrackerLogReport.AllowUserToAddRows = false;
            this.grvTrackerLogReport.Location = new System.Drawing.Point(450, 80);
            this.grvTrackerLogReport.Name = "grvTrackerLogReport";
            this.grvTrackerLogReport.ReadOnly = true;
            this.grvTrackerLogReport.Size = new System.Drawing.Size(436, 368);
            this.grvTrackerLogReport.TabIndex = 12;
            this.grvTrackerLogReport.Visible = false;
            // 
            // FrmMainT1YueNan
            // 
            this.ClientSize = new System.Drawing.Size(900, 460);
            this.Controls.Add(this.chkEngineOffIntervalDisable);
            this.Controls.Add(this.numEngineOffInterval);
            this.Controls.Add(this.cmbSearchType);
            this.Controls.Add(this.grvDataInfo);
            this.Controls.Add(this.grvTrip);
            this.Controls.Add(this.cmbSearchIMEISpeed);
            this.Controls.Add(this.dtpFaultAfter);
            this.Controls.Add(this.dtpFaultBefore);
            this.Controls.Add(this.cmbTrackerLogSearchType);
            this.Controls.Add(this.btnTrackLine);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.grvSpeedLog);
            this.Controls.Add(this.grvTrackerLogReport);
            this.Name = "FrmMainT1YueNan";
            this.Text = "GPSLog T1";
            ((System.ComponentModel.ISupportInitialize)(this.numEngineOffInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDataInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSpeedLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTrackerLogReport)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.CheckBox chkEngineOffIntervalDisable;
        private System.Windows.Forms.NumericUpDown numEngineOffInterval;
        private System.Windows.Forms.ComboBox cmbSearchType;
        private System.Windows.Forms.DataGridView grvDataInfo;
        private System.Windows.Forms.DataGridView grvTrip;
        private System.Windows.Forms.ComboBox cmbSearchIMEISpeed;
        private System.Windows.Forms.DateTimePicker dtpFaultAfter;
        private System.Windows.Forms.DateTimePicker dtpFaultBefore;
        private System.Windows.Forms.ComboBox cmbTrackerLogSearchType;
        private System.Windows.Forms.Button btnTrackLine;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView grvSpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpeedIMEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpeedUnused1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpeedUnused2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpeedUnused3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpeedUnused4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpeedTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpeedLatitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpeedLongitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpeedSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpeedEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpeedAltitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpeedDirection;
        private System.Windows.Forms.DataGridView grvTrackerLogReport;
    }
}

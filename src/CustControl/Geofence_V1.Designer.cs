namespace GPSLog.CustControl
{
    partial class Geofence_V1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Geofence_V1));
            this.grpGeofence = new System.Windows.Forms.GroupBox();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnMap = new System.Windows.Forms.Button();
            this.chkLeave = new System.Windows.Forms.CheckBox();
            this.chkEnter = new System.Windows.Forms.CheckBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.cmbShape = new System.Windows.Forms.ComboBox();
            this.lblShape = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpGeofence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpGeofence
            // 
            this.grpGeofence.Controls.Add(this.btnDel);
            this.grpGeofence.Controls.Add(this.btnMap);
            this.grpGeofence.Controls.Add(this.chkLeave);
            this.grpGeofence.Controls.Add(this.chkEnter);
            this.grpGeofence.Controls.Add(this.txtName);
            this.grpGeofence.Controls.Add(this.lblName);
            this.grpGeofence.Controls.Add(this.cmbShape);
            this.grpGeofence.Controls.Add(this.lblShape);
            resources.ApplyResources(this.grpGeofence, "grpGeofence");
            this.grpGeofence.Name = "grpGeofence";
            this.grpGeofence.TabStop = false;
            // 
            // btnDel
            // 
            resources.ApplyResources(this.btnDel, "btnDel");
            this.btnDel.Name = "btnDel";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnMap
            // 
            resources.ApplyResources(this.btnMap, "btnMap");
            this.btnMap.Name = "btnMap";
            this.btnMap.UseVisualStyleBackColor = true;
            this.btnMap.Click += new System.EventHandler(this.btnMap_Click);
            // 
            // chkLeave
            // 
            resources.ApplyResources(this.chkLeave, "chkLeave");
            this.chkLeave.Name = "chkLeave";
            this.chkLeave.UseVisualStyleBackColor = true;
            // 
            // chkEnter
            // 
            resources.ApplyResources(this.chkEnter, "chkEnter");
            this.chkEnter.Name = "chkEnter";
            this.chkEnter.UseVisualStyleBackColor = true;
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // cmbShape
            // 
            this.cmbShape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShape.FormattingEnabled = true;
            this.cmbShape.Items.AddRange(new object[] {
            resources.GetString("cmbShape.Items"),
            resources.GetString("cmbShape.Items1")});
            resources.ApplyResources(this.cmbShape, "cmbShape");
            this.cmbShape.Name = "cmbShape";
            this.cmbShape.SelectedIndexChanged += new System.EventHandler(this.cmbShape_SelectedIndexChanged);
            // 
            // lblShape
            // 
            resources.ApplyResources(this.lblShape, "lblShape");
            this.lblShape.Name = "lblShape";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Geofence_V1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpGeofence);
            this.Name = "Geofence_V1";
            this.Load += new System.EventHandler(this.Geofence_V1_Load);
            this.grpGeofence.ResumeLayout(false);
            this.grpGeofence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpGeofence;
        internal System.Windows.Forms.Button btnMap;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblShape;
        internal System.Windows.Forms.Button btnDel;
        internal System.Windows.Forms.ComboBox cmbShape;
        internal System.Windows.Forms.CheckBox chkLeave;
        internal System.Windows.Forms.CheckBox chkEnter;
        internal System.Windows.Forms.TextBox txtName;
        internal System.Windows.Forms.ErrorProvider errorProvider1;
    }
}

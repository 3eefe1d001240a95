using System;
using System.Windows.Forms;
using GPSLog.Resources;

namespace GPSLog
{
    /// <summary>
    /// Asks for the device's write password (VerifyPassword). Password is "" after Cancel.
    /// </summary>
    public partial class FrmPassword : Form
    {
        public FrmPassword()
        {
            InitializeComponent();
            this.Text = Common.ProgramName;
        }

        /// <summary>
        /// The text entered, or "" when the dialog was cancelled.
        /// </summary>
        public string Password
        {
            get { return this.DialogResult == DialogResult.OK ? txtPassword.Text : ""; }
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace only, as in the writable-password box.
            if (!(Char.IsNumber(e.KeyChar) || e.KeyChar == 8))
            {
                e.Handled = true;
            }
        }
    }
}

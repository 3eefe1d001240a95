/*
 * A ComboBox that keeps numeric entry within 0–65535. Key presses are filtered to digits and a few
 * control keys, MaxLength caps typed text at five characters, and leaving the control turns an
 * empty box into 0 and clamps larger digit-only values to 65535.
 */
using System;
using System.Windows.Forms;

namespace GPSLog
{
    /// <summary>
    /// 数字下拉控件，可任意编辑，并保证不超出范围
    /// </summary>
    public class MyComboBox : System.Windows.Forms.ComboBox
    {
        private System.ComponentModel.IContainer components = null;

        public MyComboBox()
            : base()
        {
            InitializeComponent();
            // Five characters are enough for 65535 but still allow up to 99999, which OnLeave
            // clamps.
            this.MaxLength = 5;
        }


        public MyComboBox(System.ComponentModel.IContainer container)
            : base()
        {
            // Registering with the container lets the container dispose this control along with
            // its other components.
            container.Add(this);
            InitializeComponent();
            this.MaxLength = 5;
        }

        protected override void OnLeave(System.EventArgs e)
        {
            base.OnLeave(e);
            // An empty box is replaced by 0 so the control never loses focus blank.
            if (this.Text.Length == 0)
            {
                this.Text = "0";
                return;
            }
            if (GPSLog.MyComboBox.ValidateNumber(this.Text) == true)
            {
                // With at most five digits the value fits in UInt32, so 70000 converts and becomes
                // "65535".
                if (Convert.ToUInt32(this.Text) > 65535)
                {
                    this.Text = "65535";
                }
            }
        }


        /// <summary>
        /// Returns true only for non-empty text made entirely of ASCII 0–9, so "" and "12a" both
        /// give false.
        /// </summary>
        public static bool ValidateNumber(string strIn)
        {
            if (strIn.Length > 0)
            {
                string strValid = "0123456789";
                for (int i = 0; i < strIn.Length; i++)
                {
                    if (strValid.IndexOf(strIn[i]) == -1)
                    {
                        return false; 
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Besides backspace and digits, codes 22 and 3 (Ctrl+V and Ctrl+C) pass through, so
            // pasted text can still reach the box unfiltered.
            if (e.KeyChar != '\b' && !char.IsDigit(e.KeyChar) && ((int)(e.KeyChar) != 22 && (int)(e.KeyChar) != 3))
            {
                e.Handled = true;
                return;
            }
            if (this.Text.Length > 0)
            {
                if (GPSLog.MyComboBox.ValidateNumber(this.Text) == true)
                {
                    if (Convert.ToUInt32(this.Text) > 65535)
                        return;
                }
            }
        }

         // 清除所有正在使用的资源。
        protected override void Dispose(bool disposing)
        {
            // The components container is always created in InitializeComponent, so this disposes
            // it whenever disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}

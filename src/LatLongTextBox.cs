using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GPSLog
{
    /// <summary>
    /// Text box for a coordinate in degrees: it takes digits, one '.' and a leading '-', and on
    /// leaving puts the value within ±90 (IsLat) or ±180 and shows it with six decimals.
    /// </summary>
    public class LatLongTextBox : TextBox
    {
        /// <summary>
        /// True for a latitude (±90), false for a longitude (±180).
        /// </summary>
        [DefaultValue(false)]
        public bool IsLat { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // '-' only at the start and '.' only once.
                if (e.KeyChar == '-')
                    e.Handled = this.SelectionStart != 0 || this.Text.Contains("-");
                else if (e.KeyChar == '.')
                    e.Handled = this.Text.Contains(".");
                else
                    e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            double value;
            if (!double.TryParse(this.Text, out value))
                value = 0;
            double limit = this.IsLat ? 90 : 180;
            value = Math.Max(-limit, Math.Min(limit, value));
            this.Text = value.ToString("##0.000000");
            base.OnLeave(e);
        }
    }
}

/*
 * A WinForms row that shows and edits one 26-byte IO configuration record. Set copies the bytes
 * into _Value and spreads them over the combo boxes and number boxes. Get clones _Value and writes
 * the edited fields back over it, so bytes with no control pass through unchanged. Each combo box
 * maps a byte code straight to its list index. Set should run before Get; without it, every byte
 * that no control writes stays zero.
 */
namespace GPSLog.CustControl
{
    using GPSLog.Resources;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Editor for one 26-byte record of EEP2_SYS_IO_CONFIG. Byte 0 is the IO number, byte 1 the
    /// type (0 unused, 1 input, 2 output), byte 2 the input trigger mode, byte 3 the output number,
    /// byte 4 the output trigger mode, bytes 5-8 the output time, byte 9 the duty ratio and bytes
    /// 10-13 the period (little-endian); bytes 14-25 are written back as they were read.
    /// </summary>
    public class IO_V1 : UserControl
    {
        /// <summary>
        /// The last record passed to Set. Get edits a clone, so this copy always keeps the bytes as
        /// they were read.
        /// </summary>
        private byte[] _Value = new byte[26];
        internal ComboBox cmbIOType;
        internal ComboBox cmbInTrigMode;
        internal ComboBox cmbOutNo;
        internal ComboBox cmbOutTrigMode;
        internal NumericUpDown numOutTrigTime;
        internal NumericUpDown numOutDutyRt;
        internal NumericUpDown numOutPeriod;
        private IContainer components = null;
        private Label lblIO;
        private Label lblInTrigMode;
        private Label lblOutNo;
        private Label lblOutTrigMode;
        private Label lblOutTrigTime;
        private Label lblOutDutyRt;
        private Label lblOutPeriod;

        public IO_V1()
        {
            this.InitializeComponent();
            // Items are added in code order, so the list index is the stored byte: 0 is negative
            // trigger and 1 is positive.
            this.cmbInTrigMode.Items.Add(WinFormResource.NegativeTrigger);
            this.cmbInTrigMode.Items.Add(WinFormResource.PositiveTrigger);
            this.cmbOutTrigMode.Items.Add(WinFormResource.HighLevel);
            this.cmbOutTrigMode.Items.Add(WinFormResource.LowLevel);
            this.cmbOutTrigMode.Items.Add(WinFormResource.PWMWave);
        }

        /// <summary>
        /// The caption shown at the left of the row, e.g. "IO 0".
        /// </summary>
        public void SetText(string text)
        {
            this.lblIO.Text = text;
        }

        /// <summary>
        /// Shows one record. A code beyond a list leaves that list without a selection.
        /// </summary>
        public void Set(byte[] data)
        {
            // A shorter array overwrites only its first bytes, and the rest keep the previous
            // record's values. A longer array is cut at 26 bytes.
            Array.Copy(data, this._Value, Math.Min(data.Length, this._Value.Length));
            SetIndex(this.cmbIOType, this._Value[1]);
            SetIndex(this.cmbInTrigMode, this._Value[2]);
            SetIndex(this.cmbOutNo, this._Value[3]);
            SetIndex(this.cmbOutTrigMode, this._Value[4]);
            // The Maximum of this box is uint.MaxValue, so any stored 32-bit value can be shown.
            this.numOutTrigTime.Value = BitConverter.ToUInt32(this._Value, 5);
            this.numOutDutyRt.Value = this._Value[9];
            this.numOutPeriod.Value = BitConverter.ToUInt32(this._Value, 10);
        }

        /// <summary>
        /// The record as edited; a list without a selection keeps the byte that was read.
        /// </summary>
        public IEnumerable<byte> Get()
        {
            byte[] data = (byte[])this._Value.Clone();
            GetIndex(this.cmbIOType, data, 1);
            GetIndex(this.cmbInTrigMode, data, 2);
            GetIndex(this.cmbOutNo, data, 3);
            GetIndex(this.cmbOutTrigMode, data, 4);
            // Example: an output time of 1000 gives the bytes E8 03 00 00 in positions 5 to 8 on a
            // little-endian machine.
            Array.Copy(BitConverter.GetBytes(Convert.ToUInt32(this.numOutTrigTime.Value)), 0, data, 5, 4);
            data[9] = Convert.ToByte(this.numOutDutyRt.Value);
            Array.Copy(BitConverter.GetBytes(Convert.ToUInt32(this.numOutPeriod.Value)), 0, data, 10, 4);
            return data;
        }

        private static void SetIndex(ComboBox box, byte code)
        {
            // Example: code 3 in cmbOutTrigMode, which has three items, gives -1 and leaves no
            // selection. Code 2 selects the PWM item.
            box.SelectedIndex = code < box.Items.Count ? code : -1;
        }

        private static void GetIndex(ComboBox box, byte[] data, int index)
        {
            // An index of -1 means Set met a code beyond the list, so the byte that was read is
            // kept.
            if (box.SelectedIndex >= 0)
            {
                data[index] = (byte)box.SelectedIndex;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblIO = new Label();
            this.cmbIOType = new ComboBox();
            this.lblInTrigMode = new Label();
            this.cmbInTrigMode = new ComboBox();
            this.lblOutNo = new Label();
            this.cmbOutNo = new ComboBox();
            this.lblOutTrigMode = new Label();
            this.cmbOutTrigMode = new ComboBox();
            this.lblOutTrigTime = new Label();
            this.numOutTrigTime = new NumericUpDown();
            this.lblOutDutyRt = new Label();
            this.numOutDutyRt = new NumericUpDown();
            this.lblOutPeriod = new Label();
            this.numOutPeriod = new NumericUpDown();
            ((ISupportInitialize)this.numOutTrigTime).BeginInit();
            ((ISupportInitialize)this.numOutDutyRt).BeginInit();
            ((ISupportInitialize)this.numOutPeriod).BeginInit();
            base.SuspendLayout();
            this.lblIO.AutoSize = true;
            this.lblIO.Location = new Point(3, 9);
            this.lblIO.Name = "lblIO";
            this.lblIO.Size = new Size(30, 15);
            this.lblIO.TabIndex = 0;
            this.lblIO.Text = "IO";
            this.cmbIOType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbIOType.FormattingEnabled = true;
            this.cmbIOType.Items.AddRange(new object[] { "-", "Input", "Output" });
            this.cmbIOType.Location = new Point(60, 6);
            this.cmbIOType.Name = "cmbIOType";
            this.cmbIOType.Size = new Size(90, 23);
            this.cmbIOType.TabIndex = 1;
            this.lblInTrigMode.AutoSize = true;
            this.lblInTrigMode.Location = new Point(160, 9);
            this.lblInTrigMode.Name = "lblInTrigMode";
            this.lblInTrigMode.Size = new Size(80, 15);
            this.lblInTrigMode.TabIndex = 2;
            this.lblInTrigMode.Text = "Input trigger";
            this.cmbInTrigMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbInTrigMode.FormattingEnabled = true;
            this.cmbInTrigMode.Location = new Point(250, 6);
            this.cmbInTrigMode.Name = "cmbInTrigMode";
            this.cmbInTrigMode.Size = new Size(110, 23);
            this.cmbInTrigMode.TabIndex = 3;
            this.lblOutNo.AutoSize = true;
            this.lblOutNo.Location = new Point(370, 9);
            this.lblOutNo.Name = "lblOutNo";
            this.lblOutNo.Size = new Size(50, 15);
            this.lblOutNo.TabIndex = 4;
            this.lblOutNo.Text = "Output";
            this.cmbOutNo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOutNo.FormattingEnabled = true;
            this.cmbOutNo.Items.AddRange(new object[] { "-", "1", "2", "3" });
            this.cmbOutNo.Location = new Point(430, 6);
            this.cmbOutNo.Name = "cmbOutNo";
            this.cmbOutNo.Size = new Size(60, 23);
            this.cmbOutNo.TabIndex = 5;
            this.lblOutTrigMode.AutoSize = true;
            this.lblOutTrigMode.Location = new Point(500, 9);
            this.lblOutTrigMode.Name = "lblOutTrigMode";
            this.lblOutTrigMode.Size = new Size(80, 15);
            this.lblOutTrigMode.TabIndex = 6;
            this.lblOutTrigMode.Text = "Output mode";
            this.cmbOutTrigMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOutTrigMode.FormattingEnabled = true;
            this.cmbOutTrigMode.Location = new Point(590, 6);
            this.cmbOutTrigMode.Name = "cmbOutTrigMode";
            this.cmbOutTrigMode.Size = new Size(110, 23);
            this.cmbOutTrigMode.TabIndex = 7;
            this.lblOutTrigTime.AutoSize = true;
            this.lblOutTrigTime.Location = new Point(60, 38);
            this.lblOutTrigTime.Name = "lblOutTrigTime";
            this.lblOutTrigTime.Size = new Size(80, 15);
            this.lblOutTrigTime.TabIndex = 8;
            this.lblOutTrigTime.Text = "Output time";
            this.numOutTrigTime.Location = new Point(160, 35);
            this.numOutTrigTime.Maximum = uint.MaxValue;
            this.numOutTrigTime.Name = "numOutTrigTime";
            this.numOutTrigTime.Size = new Size(90, 23);
            this.numOutTrigTime.TabIndex = 9;
            this.lblOutDutyRt.AutoSize = true;
            this.lblOutDutyRt.Location = new Point(260, 38);
            this.lblOutDutyRt.Name = "lblOutDutyRt";
            this.lblOutDutyRt.Size = new Size(70, 15);
            this.lblOutDutyRt.TabIndex = 10;
            this.lblOutDutyRt.Text = "Duty ratio";
            this.numOutDutyRt.Location = new Point(340, 35);
            this.numOutDutyRt.Maximum = 255;
            this.numOutDutyRt.Name = "numOutDutyRt";
            this.numOutDutyRt.Size = new Size(60, 23);
            this.numOutDutyRt.TabIndex = 11;
            this.lblOutPeriod.AutoSize = true;
            this.lblOutPeriod.Location = new Point(410, 38);
            this.lblOutPeriod.Name = "lblOutPeriod";
            this.lblOutPeriod.Size = new Size(50, 15);
            this.lblOutPeriod.TabIndex = 12;
            this.lblOutPeriod.Text = "Period";
            this.numOutPeriod.Location = new Point(470, 35);
            this.numOutPeriod.Maximum = uint.MaxValue;
            this.numOutPeriod.Name = "numOutPeriod";
            this.numOutPeriod.Size = new Size(90, 23);
            this.numOutPeriod.TabIndex = 13;
            base.AutoScaleDimensions = new SizeF(8f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.lblIO);
            base.Controls.Add(this.cmbIOType);
            base.Controls.Add(this.lblInTrigMode);
            base.Controls.Add(this.cmbInTrigMode);
            base.Controls.Add(this.lblOutNo);
            base.Controls.Add(this.cmbOutNo);
            base.Controls.Add(this.lblOutTrigMode);
            base.Controls.Add(this.cmbOutTrigMode);
            base.Controls.Add(this.lblOutTrigTime);
            base.Controls.Add(this.numOutTrigTime);
            base.Controls.Add(this.lblOutDutyRt);
            base.Controls.Add(this.numOutDutyRt);
            base.Controls.Add(this.lblOutPeriod);
            base.Controls.Add(this.numOutPeriod);
            base.Name = "IO_V1";
            base.Size = new Size(710, 64);
            ((ISupportInitialize)this.numOutTrigTime).EndInit();
            ((ISupportInitialize)this.numOutDutyRt).EndInit();
            ((ISupportInitialize)this.numOutPeriod).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}

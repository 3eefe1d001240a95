/*
 * Drives FrmCommon's Extended tab against a simulated tracker that each test starts through
 * TrackerLine with an id list, built either by ids(dir) or by table from hex records, and opens as
 * a T1 window. Most tests follow one pattern: change controls, call a group's write handler, set
 * the same controls to other values on screen, then re-read, so an assert can only pass when the
 * value came back from the device. Static values (ClsGPSLogCOM.ReadTableNo,
 * Program.sys_output_number) outlive a test, so Dispose sets them back. The SerialPort collection
 * keeps these tests from running in parallel with other classes in that collection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GPSLog.CustControl;
using GPSLog.SerialPort;
using Xunit;
using static GPSLog.Tests.FrmDriver;

namespace GPSLog.Tests
{
    /// <summary>
    /// The Extended tab's groups, TPMS and the upload fields against the tracker simulator: what a
    /// group's write button sends is what the next read of the device shows. The groups appear
    /// only for ids the device lists with a value, so each test gives the simulator those ids.
    /// </summary>
    [Collection("SerialPort")]
    public class ExtendedTabTests : FrmTestBase
    {
        /// <summary>
        /// Puts back the static values a test can change before the base class tears down;
        /// ParameterTable_ChosenTableIsReadAndWritten, for one, leaves ReadTableNo at 2, and
        /// without the reset the next test would start from that table number.
        /// </summary>
        public override void Dispose()
        {
            ClsGPSLogCOM.ReadTableNo = 0;
            Program.sys_output_number = 3;
            base.Dispose();
        }

        /// <summary>Runs a step that asks a question, confirms it, and waits for the re-read that follows.</summary>
        private static void confirmed(FrmCommon frm, Action act)
        {
            // A re-read within 4 s of the last one is ignored.
            typeof(FrmCommon).GetField("currentTime", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, DateTime.MinValue);
            // The Yes answer stays in place until waitIdle returns, so a question raised while the
            // re-read is still running is confirmed as well.
            using (new Dialogs(DialogResult.Yes))
            {
                act();
                waitIdle(frm);
            }
        }

        /// <summary>
        /// Builds n hex zero bytes separated by spaces, e.g. zeros(3) gives "00 00 00" and zeros(0)
        /// an empty string, to pad the records passed to table without writing each byte out.
        /// </summary>
        private static string zeros(int n)
        {
            return string.Join(" ", Enumerable.Repeat("00", n));
        }

        [Fact]
        public void ParameterTable_ChosenTableIsReadAndWritten()
        {
            using (TrackerLine line = new TrackerLine("--ids " + ids(dir)))
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                // The table lists these groups' ids, not the GPS filter's or the system output's.
                field<TabControl>(frm, "tabMain").SelectedTab = field<TabPage>(frm, "PagExtended");
                // Each group name is passed as the assert message, so a failure names the group
                // that stayed hidden.
                foreach (string group in new[] { "grpParTable", "grpPeriSet", "grpPeriA78", "grpOilSensor", "grpAccDecAlarm", "groupBox1" })
                    Assert.True(find(frm, group).Visible, group);
                Assert.False(find(frm, "grpGpsFilter").Visible);
                Assert.False(find(frm, "gboxSysOutput").Visible);
                ComboBox tables = field<ComboBox>(frm, "cmbParTable");
                CheckBox enabled = field<CheckBox>(frm, "chkParTableEn");
                // Choosing a table asks a question and re-reads, which is why each choice below
                // goes through confirmed.
                Assert.Equal(5, tables.Items.Count);
                // Selecting index 2 makes it the table the port reads, as the ReadTableNo assert
                // shows.
                confirmed(frm, () => tables.SelectedIndex = 2);
                Assert.Equal(2, ClsGPSLogCOM.ReadTableNo);
                enabled.Checked = true;
                // The enable flag is written while table 2 is chosen, then unchecked on screen, so
                // the following re-read must bring the check back from the device.
                write(frm, "btnParaTableEn_Click");
                enabled.Checked = false;
                confirmed(frm, () => click(frm, "btnParaTab_Click"));
                Assert.True(enabled.Checked);
                // Going back to table 0 shows it unchecked: the write changed table 2 only.
                confirmed(frm, () => tables.SelectedIndex = 0);
                Assert.False(enabled.Checked);
            }
        }

        [Fact]
        public void SerialPeripherals_TypeAndBaudRateAreWrittenToTheDevice()
        {
            // Port 1 can take an RS232 device (9600 baud) or a handset (115200 baud, editable).
            using (TrackerLine line = new TrackerLine("--ids " + table("3048 26 0 01 03 00 00 00 00 03 03 80 25 00 00 0A 00 08 00 01 01 00 C2 01 00 0A 00 08 00")))
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                ComboBox type = field<ComboBox>(frm, "cmbPort1Type");
                Assert.Equal(Resources.WinFormResource.A83_RS232, type.Text);
                // Index 1 is the handset, whose baud rate box fills with 115200 before anything is
                // written.
                type.SelectedIndex = 1;
                Assert.Equal("115200", field<ComboBox>(frm, "cmbSerialPort1SetValue").Text);
                field<ComboBox>(frm, "cmbSerialPort1SetValue").SelectedItem = 57600;
                write(frm, "btnPerType_Click");
                // The type goes back to RS232 on screen only, so the asserts after reread prove
                // the device kept the handset at 57600 baud, labelled as a baud rate.
                type.SelectedIndex = 0;
                reread(frm);
                Assert.Equal(Resources.WinFormResource.HANDSET, type.Text);
                Assert.Equal(Resources.WinFormResource.BaudRate, field<ComboBox>(frm, "cmbSerialPort1Set").Text);
                Assert.Equal("57600", field<ComboBox>(frm, "cmbSerialPort1SetValue").Text);
            }
        }

        [Fact]
        public void A78Extension_PeripheralChosenOnItsPageIsWrittenToTheDevice()
        {
            // One peripheral page whose main port takes an RS232 device or a handset.
            using (TrackerLine line = new TrackerLine("--ids " + table("6102 32 0 01 03 00 00 00 00 00 01 01 80 25 00 00 0A 00 08 00 00 00 01 01 01 00 C2 01 00 0A 00 08 00 00 00")))
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                TabControl pages = field<TabControl>(frm, "tabA78Extend");
                // Assert.Single checks that the record yields exactly one extension page, and
                // IsType that the page's first control is an A78_V1.
                A78_V1 a78 = Assert.IsType<A78_V1>(Assert.Single(pages.TabPages.Cast<TabPage>()).Controls[0]);
                Assert.Equal(Resources.WinFormResource.A83_RS232, a78.cmb1SerialPortType.Text);
                a78.cmb1SerialPortType.SelectedIndex = 1;
                write(frm, "btnExtendA78_Click");
                reread(frm);
                // The control is taken from the page again after the re-read, so the assert reads
                // whatever the page holds now rather than the control changed before.
                a78 = (A78_V1)pages.TabPages[0].Controls[0];
                Assert.Equal(Resources.WinFormResource.HANDSET, a78.cmb1SerialPortType.Text);
            }
            // The main port's Customized device (bit and code 7), whose baud rate is hidden: its
            // only setting shown is the stop bits.
            using (TrackerLine line = new TrackerLine("--ids " + table("6102 32 0 01 81 00 00 00 07 00 01 01 80 25 00 00 0A 00 08 00 00 00 07 02 02 80 25 00 00 0A 00 08 00 00 00")))
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                TabControl pages = field<TabControl>(frm, "tabA78Extend");
                A78_V1 a78 = (A78_V1)pages.TabPages[0].Controls[0];
                Assert.Equal(Resources.WinFormResource.Customized, a78.cmb1SerialPortType.Text);
                Assert.Equal(Resources.WinFormResource.StopBit, a78.cmb1SerialPortset.Text);
                // The stop bits are typed into the value box as text; the re-read must give back
                // both the Customized type and "2".
                a78.cmb1SerialPortSetValue.Text = "2";
                write(frm, "btnExtendA78_Click");
                reread(frm);
                a78 = (A78_V1)pages.TabPages[0].Controls[0];
                Assert.Equal(Resources.WinFormResource.Customized, a78.cmb1SerialPortType.Text);
                Assert.Equal("2", a78.cmb1SerialPortSetValue.Text);
            }
        }

        [Fact]
        public void Sensors_FuelLevelGpsFilterAndHarshAccelerationAreWrittenToTheDevice()
        {
            // The harsh acceleration record in mode 1: thresholds and durations only.
            using (TrackerLine line = new TrackerLine("--ids " + table("3042 11 0 01 64 00 1E 00 9C FF 1E 00")))
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                // The acceleration threshold comes from the record given to the simulator; it is
                // checked again at the end, after only deceleration was written.
                Assert.Equal(100m, field<NumericUpDown>(frm, "numAccArmVal").Value);
                field<ComboBox>(frm, "cmbOilMassSensor").SelectedIndex = 1;
                field<NumericUpDown>(frm, "numFullOilValue").Value = 900;
                write(frm, "btnOilType_Click");
                field<NumericUpDown>(frm, "numDecArmVal").Value = -300;
                write(frm, "btnAccDecAlarm_Click");
                field<CheckBox>(frm, "chkGPSFilterOp").Checked = true;
                field<NumericUpDown>(frm, "numGPSFilterPrecision").Value = 2.5m;
                write(frm, "btnGpsFilter_Click");
                // Every value just written is now set to something else on screen, so the re-read
                // alone decides the asserts below.
                field<ComboBox>(frm, "cmbOilMassSensor").SelectedIndex = 0;
                field<CheckBox>(frm, "chkGPSFilterOp").Checked = false;
                // Both boxes are set to zero by one chained assignment.
                field<NumericUpDown>(frm, "numFullOilValue").Value = field<NumericUpDown>(frm, "numGPSFilterPrecision").Value = 0;
                field<NumericUpDown>(frm, "numDecArmVal").Value = -100;
                reread(frm);
                Assert.Equal(1, field<ComboBox>(frm, "cmbOilMassSensor").SelectedIndex);
                Assert.Equal(900m, field<NumericUpDown>(frm, "numFullOilValue").Value);
                Assert.True(field<CheckBox>(frm, "chkGPSFilterOp").Checked);
                Assert.Equal(2.5m, field<NumericUpDown>(frm, "numGPSFilterPrecision").Value);
                Assert.Equal(-300m, field<NumericUpDown>(frm, "numDecArmVal").Value);
                // Writing deceleration left acceleration at the value the device first reported.
                Assert.Equal(100m, field<NumericUpDown>(frm, "numAccArmVal").Value);
            }
        }

        [Fact]
        public void SystemOutputsAndInputs_OutputIsWrittenAndEachInputShowsItsTrigger()
        {
            // IO 0 is output 1, IO 1 an input; inputs 1 and 2, input 2 positive and locked.
            using (TrackerLine line = new TrackerLine("--ids " + table("303C 210 0 01 02 00 02 " + zeros(24) + " 00 01", "3045 8 0 03 00 01 00 02 00")))
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                ComboBox input = field<ComboBox>(frm, "cmbInputSelect"), trigger = field<ComboBox>(frm, "cmbInputTriggerMode");
                // With input 1 selected the trigger box is enabled; picking input 2 disables it,
                // as the record marks that input locked, and shows its own mode.
                Assert.Equal(0, trigger.SelectedIndex);
                Assert.True(trigger.Enabled);
                input.SelectedIndex = 1;
                Assert.Equal(1, trigger.SelectedIndex);
                Assert.False(trigger.Enabled);
                input.SelectedIndex = 0;
                trigger.SelectedIndex = 1;
                field<NumericUpDown>(frm, "numOp1TrigTime").Value = 25;
                field<ComboBox>(frm, "cmbOp1TrigMode").SelectedIndex = 2;
                // button1_Click writes output 1's trigger time and mode; the mode is then reset on
                // screen so the re-read must restore it.
                write(frm, "button1_Click");
                field<ComboBox>(frm, "cmbOp1TrigMode").SelectedIndex = 0;
                // IO 1 becomes output 2, which shows what the device held for it.
                ((IO_V1)field<Panel>(frm, "pnlIOConfig").Controls["IO1"]).cmbIOType.SelectedIndex = 2;
                // Once IO 1 is an output and the IO table is written, the re-read fills output 2's
                // period from what the device already held, 1000 in this record.
                write(frm, "btnIOConfig_Click");
                reread(frm);
                Assert.Equal(25m, field<NumericUpDown>(frm, "numOp1TrigTime").Value);
                Assert.Equal(2, field<ComboBox>(frm, "cmbOp1TrigMode").SelectedIndex);
                Assert.Equal(1000m, field<NumericUpDown>(frm, "numOp2Period").Value);
                Assert.Equal(1, trigger.SelectedIndex);   // input 1
            }
        }

        [Fact]
        public void IOConfiguration_RowsAreWrittenToTheDevice()
        {
            // IO 0 is output 1 (high level, 10), IO 1 a negative-trigger input.
            using (TrackerLine line = new TrackerLine("--ids " + table("303C 210 0 01 02 00 02 00 01 00 0A 00 00 00 32 E8 03 00 00 " + zeros(12) + " 01 01 00")))
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                Panel rows = field<Panel>(frm, "pnlIOConfig");
                // The record holds two IO rows, each a control in pnlIOConfig named IO plus its
                // index.
                Assert.Equal(2, rows.Controls.Count);
                IO_V1 output = (IO_V1)rows.Controls["IO0"], input = (IO_V1)rows.Controls["IO1"];
                Assert.Equal(10m, output.numOutTrigTime.Value);
                output.numOutTrigTime.Value = 20;
                input.cmbInTrigMode.SelectedIndex = 1;
                write(frm, "btnIOConfig_Click");
                reread(frm);
                // Rows are looked up again by name after the re-read rather than kept from before
                // it.
                output = (IO_V1)rows.Controls["IO0"];
                input = (IO_V1)rows.Controls["IO1"];
                Assert.Equal(20m, output.numOutTrigTime.Value);
                Assert.Equal(1, output.cmbOutNo.SelectedIndex);
                Assert.Equal(1, input.cmbInTrigMode.SelectedIndex);
            }
        }

        [Fact]
        public void Tpms_LimitsAndSensorIdAreWrittenToTheDevice()
        {
            using (TrackerLine line = new TrackerLine("--ids " + ids(dir)))
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                Assert.Equal(3.5m, field<NumericUpDown>(frm, "numA1High").Value);
                field<NumericUpDown>(frm, "numA1High").Value = 4.2m;
                // A zero in a box with no address frees nothing, so txtT_33 still gets a real one.
                find(frm, "txtT_1").Text = "0";
                find(frm, "txtT_33").Text = "1A2B3C4D";
                write(frm, "btnTPMS_Click");
                // Lowering the high limit on screen to 3 before the re-read means only the device
                // can bring 4.2 back.
                field<NumericUpDown>(frm, "numA1High").Value = 3m;
                reread(frm);
                Assert.Equal(4.2m, field<NumericUpDown>(frm, "numA1High").Value);
                // The sensor id typed into the last box survives the write and the re-read
                // unchanged.
                Assert.Equal("1A2B3C4D", find(frm, "txtT_33").Text);
            }
        }

        [Fact]
        public void UploadFields_CheckedFieldIsWrittenToTheDevice()
        {
            // Latitude and longitude on, date and time locked on, speed off.
            using (TrackerLine line = new TrackerLine("--ids " + table("3059 16 0 0E 00 04 00 01 01 01 02 01 01 03 02 01 07 01 00")))
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                CheckedListBox fields = field<CheckedListBox>(frm, "chkListUpFieldSelect");
                // Item 3 is Speed and starts unchecked, as the record turns it off.
                Assert.Equal("Speed", fields.Items[3].ToString());
                Assert.Equal(CheckState.Unchecked, fields.GetItemCheckState(3));
                fields.SetItemChecked(3, true);
                write(frm, "btnWriteUpField_Click");
                reread(frm);
                Assert.Equal(CheckState.Checked, fields.GetItemCheckState(3));
                // Writing Speed leaves the other fields as they were: item 2 keeps its
                // Indeterminate state and item 0 stays checked.
                Assert.Equal(CheckState.Indeterminate, fields.GetItemCheckState(2));
                Assert.Equal(CheckState.Checked, fields.GetItemCheckState(0));
            }
        }
    }
}

/*
 * Each test starts the tracker simulator with options for its case and opens FrmCommon on it. It
 * sets a control, runs the form's handler by name through click or write, and puts the control
 * back to some other value. It then re-reads the device, so a passing check shows that the value
 * came from the tracker and not from the text box. Dialogs answers the form's message boxes and
 * records their texts, and until and waitIdle wait for work that the form finishes later.
 * Program's statics and the port scan are put back afterwards, so the next test in the collection
 * starts clean.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static GPSLog.Tests.FrmDriver;

namespace GPSLog.Tests
{
    /// <summary>
    /// The Device tab's jobs against the tracker simulator: finding the tracker, re-reading it,
    /// its identity, memory, other settings, fuel sensor, backup and factory reset, and the
    /// protocol switch. They use Program's statics, so they run with the serial tests.
    /// </summary>
    [Collection("SerialPort")]
    public class DeviceTabTests : FrmTestBase
    {
        /// <summary>
        /// Writable and EnWritable are statics that outlive the form, so they are cleared here and
        /// the next test starts with writing locked.
        /// </summary>
        public override void Dispose()
        {
            Program.Writable = Program.EnWritable = false;
            base.Dispose();
        }

        [Fact]
        public void Start_FindsTheTrackerPortItselfAndShowsItsInfoAndSettings()
        {
            using (TrackerLine line = new TrackerLine("--imei 860000000000777 --fw SIMFW2.3 --ids " + ids(dir)))
            {
                // The program opens the port itself, listed as Mono lists a USB serial adapter.
                line.Com.Close();
                // Random.Next(800) gives 0 to 799, so the name is ttyUSB100 to ttyUSB899, which is
                // unlikely to clash with a real adapter or a link left by an earlier run.
                string port = "/dev/ttyUSB" + (100 + new Random().Next(800));
                // The link points at the simulator's host end, and WaitForExit makes sure it
                // exists before the ports are listed.
                Process.Start("ln", "-s " + Path.Combine(line.Dir, "ttyHost") + " " + port).WaitForExit();
                try
                {
                    // As Main does.
                    Program.g_strAllCOMNames = Program.getPortsNameByOrder();
                    FrmCommon frm = start(BelvaTor.T1);
                    // The program was given no port, so this shows it picked the linked one by
                    // itself.
                    Assert.Equal(port, Program.g_strCOMName);
                    Assert.Equal("860000000000777", field<TextBox>(frm, "txtIMEI").Text);
                    Assert.Equal("SIMFW2.3", field<Label>(frm, "lblFirmwareVer").Text);
                    // The command line sets no APN, so this value is one read from the simulator's
                    // own settings.
                    Assert.Equal("internet", field<TextBox>(frm, "txtAPN").Text);
                }
                finally
                {
                    // Deleting the path removes only the link; the port scan is stopped so it does
                    // not go on into the next test.
                    File.Delete(port);
                    stopPortScan();
                }
            }
        }

        [Fact]
        public void Identity_NameIsWrittenAndTheWritePasswordUnlocksOnlyWhenRight()
        {
            using (TrackerLine line = new TrackerLine("--password 4321 --ids " + ids(dir)))
            using (Dialogs boxes = new Dialogs { Answer = DialogResult.OK })
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                // Writing is enabled right after opening, yet the name button stays disabled until
                // the password is accepted.
                Assert.True(Program.EnWritable);
                Assert.False(field<Button>(frm, "btnWriteName").Enabled);
                // A wrong password leaves Writable false and shows the denial text; only 4321, the
                // simulator's password, unlocks it.
                field<TextBox>(frm, "txtWritablePsw").Text = "1234";
                write(frm, "btnWritablePsw_Click");
                Assert.False(Program.Writable);
                Assert.Contains("permission denied!", boxes.Shown);
                field<TextBox>(frm, "txtWritablePsw").Text = "4321";
                write(frm, "btnWritablePsw_Click");
                Assert.True(Program.Writable);
                Assert.True(field<Button>(frm, "btnWriteName").Enabled);

                field<TextBox>(frm, "txtTrackerName").Text = "Truck 7";
                write(frm, "btnWriteName_Click");
                // The box is emptied before the re-read, so the name can only come back from the
                // device.
                field<TextBox>(frm, "txtTrackerName").Text = "";
                reread(frm);
                Assert.Equal("Truck 7", field<TextBox>(frm, "txtTrackerName").Text);
            }
        }

        [Fact]
        public void Memory_ClearingTheLogEmptiesItAndTheStorageSplitIsWritten()
        {
            using (TrackerLine line = new TrackerLine("--gps-records 5 --ids " + ids(dir)))
            using (new Dialogs { Answer = DialogResult.Yes })
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                // The simulator was started with 5 GPS records, and the label shows them against
                // 100000.
                Assert.Equal("5/100000", field<Label>(frm, "lblFlash").Text);
                click(frm, "btnClearFlash_Click");
                // Clearing finishes later, so the test waits for the label to show 0 before
                // checking it.
                until(() => field<Label>(frm, "lblFlash").Text == "0/100000");
                Assert.Equal("0/100000", field<Label>(frm, "lblFlash").Text);

                field<TrackBar>(frm, "takStorSp").Value = 70;
                write(frm, "button1_Click_1");
                field<TrackBar>(frm, "takStorSp").Value = 50;
                reread(frm);
                Assert.Equal(70, field<TrackBar>(frm, "takStorSp").Value);
                // The log share is the rest of the split: 100 - 70 gives 30%.
                Assert.Equal("30%", field<Label>(frm, "lblLogStorSpace").Text);
            }
        }

        [Fact]
        public void OtherSettings_LogIntervalAndOverspeedAreWrittenToTheDevice()
        {
            using (TrackerLine line = new TrackerLine("--ids " + ids(dir)))
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                field<NumericUpDown>(frm, "numLogInterval").Value = 90;
                field<NumericUpDown>(frm, "numOverspeedDetection").Value = 25;
                write(frm, "btnWriteLog_Click");
                // Both are set to 1 before the re-read, so only values read from the device can
                // bring back 90 and 25.
                field<NumericUpDown>(frm, "numLogInterval").Value = 1;
                field<NumericUpDown>(frm, "numOverspeedDetection").Value = 1;
                reread(frm);
                Assert.Equal(90m, field<NumericUpDown>(frm, "numLogInterval").Value);
                Assert.Equal(25m, field<NumericUpDown>(frm, "numOverspeedDetection").Value);
            }
        }

        [Fact]
        public void FuelSensor_CalibrationIsWrittenToTheDevice()
        {
            // The device offers models C/R/V, LLS and ultrasonic (bits 0-2) and shows and enables
            // every field (warning bits 0, 3-6; para bits 0-6).
            using (TrackerLine line = new TrackerLine("--ids " + table("3044 25 0 00 07 00 00 79 00 7F 00")))
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                ComboBox model = field<ComboBox>(frm, "cmbUseModel");
                // Six models are listed for the capabilities given in the table.
                Assert.Equal(6, model.Items.Count);
                model.SelectedIndex = 4;
                field<NumericUpDown>(frm, "numFullOil").Value = 500;
                field<NumericUpDown>(frm, "numStealOilChgValue").Value = 30;
                write(frm, "btnWriteOilSet_Click");
                // The model and the full value are reset before the re-read, so the checks below
                // only pass if the device kept index 4 and 500.
                model.SelectedIndex = 0;
                field<NumericUpDown>(frm, "numFullOil").Value = 0;
                reread(frm);
                Assert.StartsWith("4-", model.Text);
                Assert.Equal(500m, field<NumericUpDown>(frm, "numFullOil").Value);
                Assert.Equal(30m, field<NumericUpDown>(frm, "numStealOilChgValue").Value);
            }
        }

        [Fact]
        public void Backup_RestoreBringsBackTheSettingsAndFactoryResetTheDefaults()
        {
            using (TrackerLine line = new TrackerLine("--ids " + ids(dir)))
            using (Dialogs boxes = new Dialogs { Answer = DialogResult.OK })
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                NumericUpDown interval = field<NumericUpDown>(frm, "numLogInterval");
                // 60 is the simulator's starting interval, and it is what the factory reset is
                // expected to bring back later.
                Assert.Equal(60m, interval.Value);
                interval.Value = 30;
                click(frm, "btnWriteLog_Click");
                // The device holds 30 when the backup is taken and 90 afterwards, so only the
                // restore can bring 30 back.
                write(frm, "btnBackupSettings_Click");
                interval.Value = 90;
                write(frm, "btnWriteLog_Click");

                // The restore asks for Yes, while the factory reset below is confirmed with OK.
                boxes.Answer = DialogResult.Yes;
                click(frm, "btnRestoreBackup_Click");
                until(() => interval.Value == 30);
                Assert.Equal(30m, interval.Value);
                // The reset is refused while the read after the restore goes on.
                waitIdle(frm);

                boxes.Answer = DialogResult.OK;
                click(frm, "btnFactory_Click");
                until(() => interval.Value == 60);
                Assert.Equal(60m, interval.Value);
            }
        }

        [Fact]
        public void SwitchProtocol_TheWindowLetsTheTrackerGoAndWaits()
        {
            using (TrackerLine line = new TrackerLine("--model T311 --family 1"))
            using (Dialogs boxes = new Dialogs { Answer = DialogResult.OK })
            {
                // Main's window hides the button; the T311's window shows it.
                FrmCommon frm = open(line, BelvaTor.T311);
                Assert.True(field<Button>(frm, "btnSwitchProtocol").Visible);
                click(frm, "btnSwitchProtocol_Click");
                // The form empties the IMEI once it lets the tracker go, so the test waits for
                // that before checking.
                until(() => field<TextBox>(frm, "txtIMEI").Text == "");
                Assert.Contains(Resources.WinFormResource.SwicthProtocolOK, boxes.Shown);
                Assert.Equal("", field<TextBox>(frm, "txtIMEI").Text);
                // The window has given up the port rather than just clearing its fields.
                Assert.False(frm._connected);
                // The port scan still running after the disconnect is stopped so it does not go on
                // into the next test.
                stopPortScan();
            }
        }
    }
}

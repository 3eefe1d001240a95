/*
 * Checks that the main window's write buttons round-trip settings through the tracker simulator.
 * Each device test opens the window on a TrackerLine and sets controls, then runs a write handler
 * and clears those controls. It then rereads the device and asserts the controls show the written
 * values again. Clearing between write and reread is what shows the values came back from the
 * device and were not simply left in the controls. The last test drives the maximize, close and
 * tray-exit handlers with every message box answered No.
 */
using System.Windows.Forms;
using Xunit;
using static GPSLog.Tests.FrmDriver;

namespace GPSLog.Tests
{
    /// <summary>
    /// The main window against the tracker simulator: what a write button of FrmCommon sends is
    /// what the next read of the device shows. They use Program's statics, so they run with the
    /// serial tests.
    /// </summary>
    [Collection("SerialPort")]
    public class FrmCommonTests : FrmTestBase
    {
        [Fact]
        public void QuickSettings_EveryBoxShownIsWrittenToTheDevice()
        {
            // The loop below first asserts that each of these starts unchecked on a fresh
            // simulator, so a checked box after the reread can only come from the write.
            string[] boxes = { "chkLEDOff", "chkAutoArmed", "chkPowerKeyEnable", "chkGPSOff", "chkWIFIOff", "chkAutoSleep", "chkEnRFIDAuth", "chkBuzzerClose" };
            // The simulator runs with its own id table copied into the test folder; with it, the
            // device reads as a T1, which open waits for.
            using (TrackerLine line = new TrackerLine("--ids " + ids(dir)))
            {
                FrmCommon frm = open(line, BelvaTor.T1);
                foreach (string box in boxes)
                {
                    Assert.False(field<CheckBox>(frm, box).Checked, box);
                    field<CheckBox>(frm, box).Checked = true;
                }
                field<RadioButton>(frm, "radAuthorizationControl").Checked = true;
                field<NumericUpDown>(frm, "numChargingLed").Value = 30;
                field<NumericUpDown>(frm, "numAutoSleepVoltage").Value = 11.5m;
                // write runs the handler and then waits until the command queue is empty and the
                // window has stopped reading.
                write(frm, "btnWriteQuick_Click");
                foreach (string box in boxes)
                    field<CheckBox>(frm, box).Checked = false;
                field<RadioButton>(frm, "radUnauthorizationControl").Checked = true;
                // The chained assignment sets both boxes to 0, so the assertions below cannot pass
                // on values left over from before the write.
                field<NumericUpDown>(frm, "numChargingLed").Value = field<NumericUpDown>(frm, "numAutoSleepVoltage").Value = 0;
                // reread resets the 4 s guard on the sync button first, so the sync runs even
                // right after the write.
                reread(frm);
                Assert.All(boxes, box => Assert.True(field<CheckBox>(frm, box).Checked, box));
                Assert.True(field<RadioButton>(frm, "radAuthorizationControl").Checked);
                Assert.Equal(30m, field<NumericUpDown>(frm, "numChargingLed").Value);
                Assert.Equal(11.5m, field<NumericUpDown>(frm, "numAutoSleepVoltage").Value);
            }
        }

        [Fact]
        public void CircleGeofence_RowIsWrittenToTheDevice()
        {
            using (TrackerLine line = new TrackerLine("--model MT90EN --family 1"))
            {
                FrmCommon frm = open(line, BelvaTor.MT90EN);
                // find searches the whole control tree by name and takes the first match, so a
                // renamed control makes it throw.
                find(frm, "txtLatitude2").Text = "-22.123456";
                find(frm, "txtLongitude2").Text = "113.654321";
                ((NumericUpDown)find(frm, "numRadius2")).Value = 500;
                ((CheckBox)find(frm, "chkExit2")).Checked = true;
                write(frm, "btnWriteGeoFence_Click");
                find(frm, "txtLatitude2").Text = find(frm, "txtLongitude2").Text = "0";
                reread(frm);
                Assert.Equal("-22.123456", find(frm, "txtLatitude2").Text);
                Assert.Equal("113.654321", find(frm, "txtLongitude2").Text);
                Assert.Equal(500m, ((NumericUpDown)find(frm, "numRadius2")).Value);
                // Enter was never set, so the read must show Exit alone; both direction flags are
                // checked separately.
                Assert.False(((CheckBox)find(frm, "chkEnter2")).Checked);
                Assert.True(((CheckBox)find(frm, "chkExit2")).Checked);
                // Row 1 was never written, and it reads back as zero with six decimals, so the
                // write touched only row 2.
                Assert.Equal("0.000000", find(frm, "txtLatitude1").Text);
            }
        }

        [Fact]
        public void Maintenance_MileagesFromTheIntervalsAreWrittenToTheDevice()
        {
            using (TrackerLine line = new TrackerLine("--model TC68EN --ids " + ids(dir)))
            {
                FrmCommon frm = open(line, BelvaTor.TC68EN);
                // An id-based TC68 shows the group as soon as it is read, before any Sync.
                field<TabControl>(frm, "tabMain").SelectedTab = field<TabPage>(frm, "pagTracking");
                Assert.True(field<GroupBox>(frm, "gbxMainTian").Visible);
                field<TextBox>(frm, "txtLastMaintiamStone").Text = "2000";
                field<TextBox>(frm, "txtFirtInterval").Text = "5000";
                field<TextBox>(frm, "txtSecondInterval").Text = "10000";
                // The key-up handler is invoked directly and fills the mileage boxes from the last
                // maintenance mileage and the intervals: 2000 + 10000 gives 12000 in the first
                // box.
                frm.GetType().GetMethod("txtSecondInterval_KeyUp", Priv).Invoke(frm, new object[] { field<TextBox>(frm, "txtSecondInterval"), new KeyEventArgs(Keys.D0) });
                Assert.Equal("12000", field<TextBox>(frm, "txtStone1").Text);
                write(frm, "btnWriteStoneAndTimePoint_Click");
                // Both boxes are emptied so the reread must bring back the written mileage and the
                // interval.
                field<TextBox>(frm, "txtStone1").Text = field<TextBox>(frm, "txtFirtInterval").Text = "";
                reread(frm);
                Assert.Equal("12000", field<TextBox>(frm, "txtStone1").Text);
                // 82000 = 12000 + 7 × 10000, so the eight mileages step by the second interval.
                Assert.Equal("82000", field<TextBox>(frm, "txtStone8").Text);
                Assert.Equal("5000", field<TextBox>(frm, "txtFirtInterval").Text);
                Assert.Equal("2000", field<TextBox>(frm, "txtLastMaintiamStone").Text);
            }
        }

        [Fact]
        public void AuthTable_GprsFlagIsWrittenAndReadBack()
        {
            using (TrackerLine line = new TrackerLine("--model MT90EN --family 1"))
            {
                FrmCommon frm = open(line, BelvaTor.MT90EN);
                CheckBox gprsSpeeding = field<CheckBox>(frm, "_chkGPRSSpeeding");
                Assert.False(gprsSpeeding.Checked);
                gprsSpeeding.Checked = true;
                // The flag goes out in the authorization table's write, and the box is unchecked
                // again before the reread.
                write(frm, "btnWriteAuth_Click");
                gprsSpeeding.Checked = false;
                reread(frm);
                Assert.True(field<CheckBox>(frm, "_chkGPRSSpeeding").Checked);
            }
        }

        [Fact]
        public void WindowButtons_MaximizeToggles_CloseAnsweredNoKeepsTheProgram()
        {
            // This window is made without a line or an open, and every message box shown is
            // answered No.
            using (FrmCommon frm = new FrmCommon(BelvaTor.MT90EN))
            using (Dialogs boxes = new Dialogs { Answer = DialogResult.No })
            {
                // click calls the handler with a null sender; each call toggles between maximized
                // and normal.
                click(frm, "pctMax_Click");
                Assert.Equal(FormWindowState.Maximized, frm.WindowState);
                click(frm, "pctMax_Click");
                Assert.Equal(FormWindowState.Normal, frm.WindowState);
                click(frm, "pctClose_Click");
                // Closing asks exactly once, and the No answer leaves the window in place.
                Assert.Equal(new[] { GPSLog.Resources.Message.SureToQuit }, boxes.Shown);
                // The tray's Exit closes the window, once made, as the window manager does; No
                // keeps it.
                Assert.NotEqual(System.IntPtr.Zero, frm.Handle);
                // Exit asks a second time; with No again, the window stays undisposed.
                click(frm, "mnuExit_Click");
                Assert.Equal(2, boxes.Shown.Count);
                Assert.False(frm.IsDisposed);
            }
        }
    }
}

using GPSLog.Resources;
using Xunit;

namespace GPSLog.Tests
{
    public class ResourceTests
    {
        /// <summary>
        /// Texts the code parses or matches (notes/resources.md A2): peripheral names are found back
        /// with FindString (a prefix match), port and interval-mode numbers are read back with Replace.
        /// </summary>
        [Fact]
        public void TextsTheCodeMatchesOrParsesReadBack()
        {
            string[] peripherals = { WinFormResource.A83_RS232, WinFormResource.HANDSET, WinFormResource.LEDSCREEN,
                WinFormResource.A21, WinFormResource.RFID, WinFormResource.GARMIN, WinFormResource.LLS,
                WinFormResource.Reserve, WinFormResource.Customized, WinFormResource.Ultrasonic,
                WinFormResource.A78Peripherals, WinFormResource.A79, WinFormResource.MagneticCardReaderThailand,
                WinFormResource.A82, WinFormResource.A83_RS485, WinFormResource.A81 };
            System.Windows.Forms.ComboBox box = new System.Windows.Forms.ComboBox();
            box.Items.AddRange(peripherals);
            for (int i = 0; i < peripherals.Length; i++)
                Assert.Equal(i, box.FindString(peripherals[i]));

            for (int port = 1; port <= 16; port++)
                Assert.Equal(port, int.Parse((WinFormResource.Port + port).Replace(WinFormResource.Port, "")));
            string[] modes = { AlarmResource.IntervelMode0, AlarmResource.IntervelMode1, AlarmResource.IntervelMode2,
                AlarmResource.IntervelMode3, AlarmResource.IntervelMode4 };
            for (int n = 0; n < modes.Length; n++)
                Assert.Equal(n, byte.Parse(modes[n].Replace(AlarmResource.IntervelMode, "")));
            Assert.NotEqual(Common.BeginReadData, Common.StopReadData);
            Assert.Contains("x.cfg", string.Format(Resources.Message.LastBackTime, "x.cfg"));
        }
    }
}

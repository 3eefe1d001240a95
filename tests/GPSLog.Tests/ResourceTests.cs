/*
 * Checks the localised texts the code relies on, under both the neutral culture and zh-CN. Texts
 * matched by prefix, or with numbers parsed out of them, must still read back. zh-CN must also
 * supply a value for every neutral string of the resource classes and for each display key of the
 * FrmCommon and Geofence_V1 resx files.
 */
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Text.RegularExpressions;
using System.Threading;
using GPSLog.Resources;
using Xunit;

namespace GPSLog.Tests
{
    public class ResourceTests
    {
        /// <summary>
        /// Texts the code parses or matches (notes/resources.md A2): peripheral names are found back
        /// with FindString (a prefix match), port and interval-mode numbers are read back with Replace;
        /// in the neutral texts and in the Chinese ones.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("zh-CN")]
        public void TextsTheCodeMatchesOrParsesReadBack(string culture)
        {
            // The resource lookups follow the current UI culture, so it is switched for the test
            // and restored in finally.
            CultureInfo ui = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            try
            {
                TextsReadBack();
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = ui;
            }
        }

        private static void TextsReadBack()
        {
            string[] peripherals = { WinFormResource.A83_RS232, WinFormResource.HANDSET, WinFormResource.LEDSCREEN,
                WinFormResource.A21, WinFormResource.RFID, WinFormResource.GARMIN, WinFormResource.LLS,
                WinFormResource.Reserve, WinFormResource.Customized, WinFormResource.Ultrasonic,
                WinFormResource.A78Peripherals, WinFormResource.A79, WinFormResource.MagneticCardReaderThailand,
                WinFormResource.A82, WinFormResource.A83_RS485, WinFormResource.A81 };
            System.Windows.Forms.ComboBox box = new System.Windows.Forms.ComboBox();
            box.Items.AddRange(peripherals);
            // FindString returns the first item that starts with the text, ignoring case, so each
            // name found at its own index means no earlier name is a prefix of a later one.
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
            Assert.Equal(Common.BeginReadData, new ComponentResourceManager(typeof(FrmCommon)).GetString("butReadData.ToolTipText"));
        }

        /// <summary>
        /// zh-CN has its own value for every text of the neutral resources (the strongly-typed
        /// classes, and the texts of the form's and the geofence control's resx), and it differs
        /// from English.
        /// </summary>
        [Fact]
        public void ChineseTextsCoverEveryNeutralText()
        {
            CultureInfo zh = new CultureInfo("zh-CN"), en = new CultureInfo("en-US");
            ResourceManager form = new ComponentResourceManager(typeof(FrmCommon));
            ResourceManager[] managers = { WinFormResource.ResourceManager, Tip.ResourceManager, Resources.Message.ResourceManager,
                Common.ResourceManager, AlarmResource.ResourceManager, MSUpgradeResources.ResourceManager,
                form, new ComponentResourceManager(typeof(CustControl.Geofence_V1)) };
            Regex text = new Regex(@"\.(Text|HeaderText|ToolTipText|Items\d*)$");
            foreach (ResourceManager rm in managers)
            {
                // Parents are not tried, so a key missing from zh-CN cannot be hidden by falling
                // back to the neutral text.
                ResourceSet chinese = rm.GetResourceSet(zh, true, false);
                Assert.NotNull(chinese);
                // The invariant set is the neutral resources. In the form and control resx files
                // only display keys are checked: .Text, .HeaderText, .ToolTipText, and .Items with
                // or without a number. Those files hold other string entries too.
                foreach (DictionaryEntry e in rm.GetResourceSet(CultureInfo.InvariantCulture, true, false))
                    if (e.Value is string && (!(rm is ComponentResourceManager) || text.IsMatch((string)e.Key)))
                        Assert.True(chinese.GetString((string)e.Key) != null, rm.BaseName + " " + e.Key);
            }
            // Spot checks that the Chinese values are not copies of the English ones.
            Assert.NotEqual(form.GetString("pagMain.Text", en), form.GetString("pagMain.Text", zh));
            Assert.NotEqual(Resources.Message.ResourceManager.GetString("NoData", en),
                Resources.Message.ResourceManager.GetString("NoData", zh));
        }
    }
}

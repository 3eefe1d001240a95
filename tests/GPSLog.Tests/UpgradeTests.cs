/*
 * Tests FrmCommon's online upgrade check and the in-place conversion of the custom settings file.
 * offersUpgrade starts UpgradeServer on a free loopback port, points
 * Program.g_strUpgradeServiceUrl at it and runs OnlineUpgrade(false) on a worker thread, watching
 * for a modal form. The URL is restored and the server killed afterwards. The settings test
 * invokes two private click handlers by reflection and checks the file on disk after each.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GPSLog.Tests
{
    /// <summary>
    /// FrmCommon.OnlineUpgrade against the stand-in upgrade server (stubs/UpgradeServer). Uses
    /// Program's message-box statics, so runs with the other FrmCommon tests one at a time.
    /// </summary>
    [Collection("SerialPort")]
    public class UpgradeTests
    {
        [Fact]
        public void OnlineUpgrade_OffersANewerVersion_NotTheSameOne()
        {
            Version mine = typeof(FrmCommon).Assembly.GetName().Version;
            Assert.True(offersUpgrade(new Version(mine.Major + 1, mine.Minor, mine.Build, mine.Revision).ToString()));
            // Serving the assembly's own version must let the worker finish with no modal form
            // shown.
            Assert.False(offersUpgrade(mine.ToString()));
        }

        [Fact]
        public void CustomSettingsFile_IsEncryptedAndDecryptedInPlace()
        {
            string file = Path.Combine(Application.StartupPath, "cusset.mxml");
            const string plain = "<Settings><TitleName>Tracker</TitleName></Settings>";
            File.WriteAllText(file, plain);
            using (FrmCommon frm = new FrmCommon(BelvaTor.MT90EN))
            {
                try
                {
                    const System.Reflection.BindingFlags priv = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                    // btnjiemi encrypts and btnjiami decrypts, despite their names.
                    typeof(FrmCommon).GetMethod("btnjiemi_Click", priv).Invoke(frm, new object[] { null, EventArgs.Empty });
                    Assert.DoesNotContain("Tracker", File.ReadAllText(file));
                    typeof(FrmCommon).GetMethod("btnjiami_Click", priv).Invoke(frm, new object[] { null, EventArgs.Empty });
                    // The round trip must restore the exact original text.
                    Assert.Equal(plain, File.ReadAllText(file));
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        /// <summary>
        /// Runs the silent start-up check (inOldTellUs false) with the server answering
        /// <paramref name="served"/>; true when the user was asked to upgrade (the question is
        /// then closed).
        /// </summary>
        private static bool offersUpgrade(string served)
        {
            // Binding port 0 makes the system pick an unused port, which is read back and released
            // so the server process can bind it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpgradeServer.exe");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + served + " " + port);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            string url = Program.g_strUpgradeServiceUrl;
            Program.g_strUpgradeServiceUrl = "http://127.0.0.1:" + port + "/Service1.asmx";
            using (Process server = Process.Start(psi))
            {
                try
                {
                    // Waits for the server's first output line so the check is not sent before it
                    // listens.
                    server.StandardOutput.ReadLine();   // listening
                    Thread t = new Thread(() => FrmCommon.OnlineUpgrade(false));
                    t.Start();
                    // Polls every 50 ms, and returns false only once OnlineUpgrade returns without
                    // a modal form appearing.
                    while (!t.Join(50))
                    {
                        Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                        if (Program.g_bolHasModalForm && box != null)
                        {
                            // Close has to run on the form's own thread, hence Invoke. The worker
                            // is then joined so it has finished before the URL is restored.
                            box.Invoke(new Action(box.Close));
                            t.Join();
                            return true;
                        }
                    }
                    return false;
                }
                finally
                {
                    // Restored in every case so later tests see the configured URL.
                    Program.g_strUpgradeServiceUrl = url;
                    server.Kill();
                }
            }
        }
    }
}

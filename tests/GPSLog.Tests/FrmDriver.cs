using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GPSLog.Tests
{
    /// <summary>
    /// Drives the main window against the tracker simulator: opens it as Main shows it on a
    /// TrackerLine, waits for the device's replies, reaches its controls and handlers.
    /// </summary>
    internal static class FrmDriver
    {
        internal const BindingFlags Priv = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// A copy of the simulator's id table in the test's folder, which a test may extend (a
        /// later line replaces an earlier one).
        /// </summary>
        internal static string ids(string dir, [CallerFilePath] string thisFile = "")
        {
            string table = Path.Combine(Path.GetDirectoryName(thisFile), "..", "..", "stubs", "TrackerSim", "ids.txt");
            string file = Path.Combine(dir, "ids.txt");
            File.Copy(table, file, true);
            return file;
        }

        /// <summary>
        /// The main window as Main shows it, on the open line: Load, finding the port connected,
        /// reads the device; returns once the read is done.
        /// </summary>
        internal static FrmCommon open(TrackerLine line, BelvaTor type)
        {
            Program.g_ClsGPSLogCOM = line.Com;
            FrmCommon frm = new FrmCommon(type);
            frm._connected = true;
            Program.g_frmCommon = frm;
            frm.Show();
            waitIdle(frm);
            Assert.Equal("860000000000001", field<TextBox>(frm, "txtIMEI").Text);
            return frm;
        }

        /// <summary>Reads the device again, as the sync button does.</summary>
        internal static void reread(FrmCommon frm)
        {
            // The button ignores a click within 4 s of the last one.
            typeof(FrmCommon).GetField("currentTime", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, DateTime.MinValue);
            click(frm, "btnSyncParam_Click");
            waitIdle(frm);
        }

        internal static void waitIdle(FrmCommon frm)
        {
            FieldInfo reading = typeof(FrmCommon).GetField("_readingdata", Priv);
            DateTime end = DateTime.Now.AddSeconds(30);
            do
            {
                Application.DoEvents();
                Thread.Sleep(20);
            } while ((Program.g_ClsGPSLogCOM.getCommandListCount() > 0 || (bool)reading.GetValue(frm)
                || field<TextBox>(frm, "txtIMEI").Text == "") && DateTime.Now < end);
            for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(20); }
        }

        internal static void click(FrmCommon frm, string handler)
        {
            typeof(FrmCommon).GetMethod(handler, Priv).Invoke(frm, new object[] { null, EventArgs.Empty });
        }

        internal static T field<T>(FrmCommon frm, string name) where T : class
        {
            return typeof(FrmCommon).GetField(name, Priv | BindingFlags.Public).GetValue(frm) as T;
        }

        internal static Control find(FrmCommon frm, string name)
        {
            return frm.Controls.Find(name, true)[0];
        }
    }
}

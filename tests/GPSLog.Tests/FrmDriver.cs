using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using DataStructure;
using GPSLog.SerialPort;
using Xunit;

namespace GPSLog.Tests
{
    /// <summary>
    /// A test of the program's windows: its own folder (dir) with the database in it; after it,
    /// the windows left open are closed, Program's window and line statics cleared and the
    /// folder deleted.
    /// </summary>
    public abstract class FrmTestBase : IDisposable
    {
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "gpslog-frm-" + Guid.NewGuid().ToString("N"));

        protected FrmTestBase()
        {
            Directory.CreateDirectory(dir);
            Program.g_DataBase = new ClsDataBase(Path.Combine(dir, "GPSLog.db"));
        }

        public virtual void Dispose()
        {
            // The port goes before the windows, so that no reply reaches a disposed window; a
            // reply its reader is handing to a window still gets there first.
            ClsGPSLogCOM com = Program.g_ClsGPSLogCOM;
            stopPortScan();
            Thread reader = com == null ? null : (Thread)typeof(ClsGPSLogCOM).GetField("_reader", FrmDriver.Priv).GetValue(com);
            FrmDriver.until(() => reader == null || !reader.IsAlive);
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Program.g_frmCommon = null;
            Program.g_ClsGPSLogCOM = null;
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Ends the port search the program started (its periodic re-scan would take over
        /// Program.g_ClsGPSLogCOM in later tests) and closes the port it opened.
        /// </summary>
        protected static void stopPortScan()
        {
            FieldInfo checking = typeof(Program).GetField("g_bolChecking", BindingFlags.Static | BindingFlags.NonPublic);
            FrmDriver.until(() => !(bool)checking.GetValue(null));
            FieldInfo timer = typeof(Program).GetField("g_comCheckTimer", BindingFlags.Static | BindingFlags.NonPublic);
            ((IDisposable)timer.GetValue(null))?.Dispose();
            timer.SetValue(null, null);
            Program.g_strCOMName = "";
            if (Program.g_ClsGPSLogCOM != null)
            {
                Program.g_ClsGPSLogCOM.stopCheck();
                Program.g_ClsGPSLogCOM.Close();
            }
        }

        /// <summary>The simulator's id table with these lines ("ID LEN FLAGS VALUE") over it.</summary>
        protected string table(params string[] lines)
        {
            string file = FrmDriver.ids(dir);
            File.AppendAllLines(file, lines);
            return file;
        }
    }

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
        /// The main window as the program gets it on the open line: Main's window finds the port
        /// connected and reads the device, whose model (type) gets a window of its own; returns that
        /// window once the read is done.
        /// </summary>
        internal static FrmCommon open(TrackerLine line, BelvaTor type)
        {
            Program.g_ClsGPSLogCOM = line.Com;
            FrmCommon frm = start(type, true);
            Assert.Equal("860000000000001", field<TextBox>(frm, "txtIMEI").Text);
            return frm;
        }

        /// <summary>
        /// Shows the window Main opens before any tracker is known (connected: the port is open
        /// already) and returns the window for the tracker's model (type) once it has read the device.
        /// </summary>
        internal static FrmCommon start(BelvaTor type, bool connected = false)
        {
            Program.g_frmCommon = new FrmCommon(BelvaTor.MT90EN);
            Program.g_frmCommon._connected = connected;
            Program.g_frmCommon.Show();
            FieldInfo model = typeof(FrmCommon).GetField("m_trackertype", Priv);
            until(() => (BelvaTor)model.GetValue(Program.g_frmCommon) == type && field<TextBox>(Program.g_frmCommon, "txtIMEI").Text != "");
            Assert.Equal(type, (BelvaTor)model.GetValue(Program.g_frmCommon));
            waitIdle(Program.g_frmCommon);
            return Program.g_frmCommon;
        }

        /// <summary>Reads the device again, as the sync button does.</summary>
        internal static void reread(FrmCommon frm)
        {
            // The button ignores a click within 4 s of the last one.
            typeof(FrmCommon).GetField("currentTime", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, DateTime.MinValue);
            write(frm, "btnSyncParam_Click");
        }

        internal static void waitIdle(FrmCommon frm)
        {
            FieldInfo reading = typeof(FrmCommon).GetField("_readingdata", Priv);
            until(() => Program.g_ClsGPSLogCOM.getCommandListCount() == 0 && !(bool)reading.GetValue(frm)
                && field<TextBox>(frm, "txtIMEI").Text != "");
            for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(20); }
        }

        /// <summary>Pumps the window's messages until the condition holds (at most a minute).</summary>
        internal static void until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddMinutes(1);
            do
            {
                Application.DoEvents();
                Thread.Sleep(20);
            } while (!done() && DateTime.Now < end);
        }

        internal static void click(FrmCommon frm, string handler)
        {
            typeof(FrmCommon).GetMethod(handler, Priv).Invoke(frm, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Runs a button's handler and waits until the device has answered.</summary>
        internal static void write(FrmCommon frm, string handler)
        {
            click(frm, handler);
            waitIdle(frm);
        }

        internal static T field<T>(Form frm, string name) where T : class
        {
            return frm.GetType().GetField(name, Priv | BindingFlags.Public).GetValue(frm) as T;
        }

        internal static Control find(FrmCommon frm, string name)
        {
            return frm.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Answers the message boxes and file dialogs (Mono's own modal forms) shown while it
        /// runs and keeps the boxes' texts in Shown. Each takes the next of the given answers (a
        /// DialogResult closes a box, a file name is typed into a dialog and Open/Save pressed);
        /// once they are all given, a box takes Answer and a dialog File, where set.
        /// </summary>
        internal sealed class Dialogs : IDisposable
        {
            internal DialogResult Answer;
            internal string File;
            internal readonly List<string> Shown = new List<string>();
            internal readonly Queue<object> Next;
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

            internal Dialogs(params object[] answers)
            {
                Next = new Queue<object>(answers);
                timer.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(w => w.Modal && w.Visible && w.DialogResult == DialogResult.None);
                    if (f == null)
                        return;
                    FieldInfo text = f.GetType().GetField("msgbox_text", Priv);
                    object answer = Next.Count > 0 ? Next.Dequeue() : text != null ? (object)Answer : File;
                    if (answer == null || answer.Equals(DialogResult.None))
                        return;
                    if (text != null)
                        Shown.Add((string)text.GetValue(f));
                    if (answer is string name)
                    {
                        object dialog = f.GetType().GetField("owner", Priv).GetValue(f);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Priv).GetValue(dialog)).Text = name;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", Priv).GetValue(dialog)).PerformClick();
                    }
                    else
                        f.DialogResult = (DialogResult)answer;
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using GPSLog.SerialPort;
using Xunit;

namespace GPSLog.Tests
{
    /// <summary>
    /// A serial line with the tracker simulator (stubs/TrackerSim) on its far end: socat joins two
    /// ptys in a temporary folder, the simulator opens one, Com (a ClsGPSLogCOM) the other.
    /// Mono's SerialPort.Open works on a pty only with stubs/ptyshim/libptyshim.so in LD_PRELOAD
    /// of the test process.
    /// </summary>
    internal sealed class TrackerLine : IDisposable
    {
        private static readonly object BuildLock = new object();
        private readonly Process _socat, _sim;

        public readonly string Dir;
        public readonly ClsGPSLogCOM Com;

        public TrackerLine(string simArgs = "")
        {
            Dir = Path.Combine(Path.GetTempPath(), "gpslog-line-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            string host = Path.Combine(Dir, "ttyHost"), device = Path.Combine(Dir, "ttySim");
            try
            {
                _socat = Start("socat", "-d pty,raw,echo=0,link=" + host + " pty,raw,echo=0,link=" + device, false);
                for (int i = 0; i < 50 && !(File.Exists(host) && File.Exists(device)); i++)
                    Thread.Sleep(100);
                _sim = Start("mono", SimExe() + " --port " + device + " " + simArgs);
                // The simulator writes its first line once it has opened its side.
                Thread reader = new Thread(() => _sim.StandardOutput.ReadLine());
                reader.Start();
                Assert.True(reader.Join(15000), "the tracker simulator did not start");
                Com = new ClsGPSLogCOM(host, 115200);
                Assert.True(Com.Open(), "SerialPort.Open failed on the pty: LD_PRELOAD must hold stubs/ptyshim/libptyshim.so");
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        private static Process Start(string file, string args, bool readOutput = true)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = readOutput
            };
            // The simulator needs no shim.
            psi.EnvironmentVariables.Remove("LD_PRELOAD");
            return Process.Start(psi);
        }

        /// <summary>stubs/TrackerSim/bin/Debug/net48/TrackerSim.exe, built when missing.</summary>
        private static string SimExe([CallerFilePath] string thisFile = "")
        {
            // This file is tests/GPSLog.Tests/SerialPortSim.cs of the checkout the tests were built from.
            string dir = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(thisFile), "..", ".."));
            string project = Path.Combine(dir, "stubs", "TrackerSim", "TrackerSim.csproj");
            string exe = Path.Combine(dir, "stubs", "TrackerSim", "bin", "Debug", "net48", "TrackerSim.exe");
            lock (BuildLock)
            {
                if (!File.Exists(exe))
                    Start("dotnet", "build " + project, false).WaitForExit();
            }
            return exe;
        }

        public void Dispose()
        {
            if (Com != null)
                Com.Close();
            foreach (Process p in new[] { _sim, _socat })
            {
                if (p == null)
                    continue;
                try { p.Kill(); p.WaitForExit(); } catch (Exception) { }
            }
            Directory.Delete(Dir, true);
        }
    }
}

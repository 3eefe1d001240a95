using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using GPSLog.SerialPort;

namespace GPSLog
{
    /// <summary>
    /// The serial-port half of Program: finding the tracker, opening g_ClsGPSLogCOM, wiring its
    /// events to the main window and starting a full read of the settings.
    /// </summary>
    internal static partial class Program
    {
        /// <summary>Set while autoCheckDevice tries the ports, so scans do not overlap.</summary>
        private static bool g_bolChecking = false;
        private static readonly object g_checkLock = new object();
        /// <summary>Cleared by ChangeComCheck(false): the periodic port check waits.</summary>
        private static bool g_bolComCheck = true;
        private static System.Threading.Timer g_comCheckTimer;
        private const int ComCheckInterval = 5000;

        /// <summary>
        /// The serial ports, without repeats, in natural order (COM2 before COM10).
        /// </summary>
        internal static string[] getPortsNameByOrder()
        {
            return System.IO.Ports.SerialPort.GetPortNames().Distinct()
                .OrderBy(p => Regex.Replace(p, @"\d+$", ""))
                .ThenBy(p => { Match m = Regex.Match(p, @"\d+$"); return m.Success ? long.Parse(m.Value) : -1; })
                .ToArray();
        }

        /// <summary>
        /// Closes any previous g_ClsGPSLogCOM, opens the port and wires the events; false if the port
        /// does not open.
        /// </summary>
        internal static bool IniGPSLogCOM(string portName, int baudRate)
        {
            if (g_ClsGPSLogCOM != null)
            {
                g_ClsGPSLogCOM.stopCheck();
                g_ClsGPSLogCOM.StopNoCommand();
                g_ClsGPSLogCOM.Close();
            }
            g_ClsGPSLogCOM = new ClsGPSLogCOM(portName, baudRate);
            bool opened = g_ClsGPSLogCOM.Open();
            ResetCOMEvent();
            return opened;
        }

        /// <summary>
        /// Subscribes the events of g_ClsGPSLogCOM to the main window's handlers, once each, and the
        /// connection test to testDeviceConnected.
        /// </summary>
        internal static void ResetCOMEvent()
        {
            ClsGPSLogCOM com = g_ClsGPSLogCOM;
            if (com == null)
                return;
            com.TestDeviceConnected -= testDeviceConnected;
            com.TestDeviceConnected += testDeviceConnected;
            FrmCommon f = g_frmCommon;
            if (f == null)
                return;
            unhookCOMEvents(com, f);
            com.ReadDataResponsed += f.ReadDataResponsed;
            com.WriteDataResponsed += f.WriteDataResponsed;
            com.WriteDataResponsed2 += f.WriteDataResponsed;
            com.DeleteDataResponsed += f.DeleteDataResponsed;
            com.DeviceInfoResponsed += f.DeviceInfoResponsed;
            com.CommandStatus += f.CommandStatus;
            com.ReadDataCompleted += f.readCompleted;
            com.ReadOBDDataCompleted += f.readOBDCompleted;
            com.ReadPaused += f.dataPaused;
            com.ReadOBDPaused += f.dataOBDPaused;
            com.DymanicAddEvent += f.dymanicAddEvent;
            com.SwitchProtocol += f.SwitchProtocolResponsed;
            com.ShowAuth += f.SetSMSAndCallIsVisible;
            com.DataReceived += f.dataReceived;
        }

        /// <summary>Takes the window's handlers off the events of com.</summary>
        private static void unhookCOMEvents(ClsGPSLogCOM com, FrmCommon f)
        {
            com.ReadDataResponsed -= f.ReadDataResponsed;
            com.WriteDataResponsed -= f.WriteDataResponsed;
            com.WriteDataResponsed2 -= f.WriteDataResponsed;
            com.DeleteDataResponsed -= f.DeleteDataResponsed;
            com.DeviceInfoResponsed -= f.DeviceInfoResponsed;
            com.CommandStatus -= f.CommandStatus;
            com.ReadDataCompleted -= f.readCompleted;
            com.ReadOBDDataCompleted -= f.readOBDCompleted;
            com.ReadPaused -= f.dataPaused;
            com.ReadOBDPaused -= f.dataOBDPaused;
            com.DymanicAddEvent -= f.dymanicAddEvent;
            com.SwitchProtocol -= f.SwitchProtocolResponsed;
            com.ShowAuth -= f.SetSMSAndCallIsVisible;
            com.DataReceived -= f.dataReceived;
        }

        /// <summary>
        /// A window is laid out for one model: when the tracker found is another model, a window
        /// built for it takes the place of the open one, already connected, so that its Load reads
        /// all settings again. The old window hears nothing more from the port and goes without the
        /// quit question.
        /// </summary>
        internal static void openWindowFor(BelvaTor type)
        {
            FrmCommon old = g_frmCommon;
            unhookCOMEvents(g_ClsGPSLogCOM, old);
            g_ClsGPSLogCOM.clearCommandList();
            old.BeginInvoke(new MethodInvoker(delegate
            {
                g_frmCommon = new FrmCommon(type);
                g_frmCommon._connected = true;
                if (g_appContext != null)
                    g_appContext.MainForm = g_frmCommon;
                g_frmCommon.Show();
                old.Dispose();
            }));
        }

        /// <summary>
        /// The connection test: on the first success the window shows "connected" and the settings
        /// are read; when the device is lost the window goes back to waiting.
        /// </summary>
        private static void testDeviceConnected(bool success, bool isIntervalTest)
        {
            FrmCommon f = g_frmCommon;
            if (f == null)
                return;
            if (f.InvokeRequired)
            {
                f.Invoke(new DeleTestDeviceConnected(testDeviceConnected), new object[] { success, isIntervalTest });
                return;
            }
            if (success && !f._connected)
            {
                f._connected = true;
                f.notifyIcon1.Text = Resources.WinFormResource.Connected;
                f.notifyIcon1.Icon = Properties.Resources.connected;
                readAllSettings();
            }
            else if (!success && f._connected)
            {
                f.backToWaitingForm();
            }
        }

        /// <summary>
        /// Looks for the tracker on its own thread: in auto mode every port of g_strAllCOMNames (the
        /// last good one first), otherwise g_strCOMName only. The first port that answers the
        /// connection test is kept.
        /// </summary>
        internal static void autoCheckDevice()
        {
            lock (g_checkLock)
            {
                if (g_bolChecking)
                    return;
                g_bolChecking = true;
            }
            if (g_comCheckTimer == null)
                g_comCheckTimer = new System.Threading.Timer(comCheck, null, ComCheckInterval, ComCheckInterval);
            Thread t = new Thread(checkPorts) { IsBackground = true };
            t.CurrentUICulture = new CultureInfo(g_strLanguage);
            t.Start();
        }

        private static void checkPorts()
        {
            try
            {
                List<string> ports = new List<string>();
                if (!string.IsNullOrEmpty(g_strCOMName))
                    ports.Add(g_strCOMName);
                if (g_bolAutoCheckDeviceConnection)
                    ports.AddRange(g_strAllCOMNames.Where(p => p != g_strCOMName));
                foreach (string port in ports)
                {
                    if (testPort(port))
                    {
                        g_strCOMName = port;
                        return;
                    }
                }
            }
            finally
            {
                g_bolChecking = false;
            }
        }

        /// <summary>Opens the port and waits for the first connection test.</summary>
        private static bool testPort(string port)
        {
            if (!IniGPSLogCOM(port, 115200))
                return false;
            ClsGPSLogCOM com = g_ClsGPSLogCOM;
            bool ok = false;
            ManualResetEvent answered = new ManualResetEvent(false);
            DeleTestDeviceConnected first = (success, isIntervalTest) => { ok = success; answered.Set(); };
            com.TestDeviceConnected += first;
            com.startCheck();
            answered.WaitOne(3000);
            com.TestDeviceConnected -= first;
            if (ok)
            {
                com.StartNoCommand();
                return true;
            }
            com.stopCheck();
            com.Close();
            return false;
        }

        /// <summary>The periodic port check: scans again while no tracker answers.</summary>
        private static void comCheck(object state)
        {
            if (!g_bolComCheck || !g_bolAutoCheckDeviceConnection || g_bolHasModalForm || g_bolChecking)
                return;
            if (g_ClsGPSLogCOM != null && g_ClsGPSLogCOM.DeviceConnected)
                return;
            g_strAllCOMNames = getPortsNameByOrder();
            autoCheckDevice();
        }

        /// <summary>Pauses (false) or resumes (true) the periodic port check, e.g. during exports.</summary>
        internal static void ChangeComCheck(bool enable)
        {
            g_bolComCheck = enable;
        }

        /// <summary>Resumes the port check and the device polling that an export paused.</summary>
        internal static void resumeComCheck()
        {
            ChangeComCheck(true);
            if (g_ClsGPSLogCOM != null)
            {
                g_ClsGPSLogCOM.StartNoCommand();
                g_ClsGPSLogCOM.startCheck();
            }
        }

        /// <summary>
        /// Starts a full read: device info first (it sets the model), then the version, whose reply
        /// leads to sendReadAllEEP or the EEP2 id list.
        /// </summary>
        internal static void readAllSettings()
        {
            g_ClsGPSLogCOM.addCommandToBuffer(0, new byte[0], 0, EnumReadWrite.Read, EnumCommandType.READ_DEVICE_INFO);
            g_ClsGPSLogCOM.addCommandToBuffer(0, new byte[0], 0, EnumReadWrite.Read, EnumCommandType.READ_EEP_VER);
            g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Queues every EEP block the model has and sends them. The SMS and GPRS authorisations come
        /// before their OBD halves, which update them in place.
        /// </summary>
        internal static void sendReadAllEEP(BelvaTor type)
        {
            bool unicode = type == BelvaTor.TC68CN || type == BelvaTor.TC68SCN || type == BelvaTor.MT90CH || type == BelvaTor.MT90A_CH || type == BelvaTor.MT90S_CH;
            bool tc68 = type == BelvaTor.TC68CN || type == BelvaTor.TC68EN || type == BelvaTor.TC68SCN || type == BelvaTor.TC68SEN || type == BelvaTor.TC68SG;
            bool camera = type == BelvaTor.T1 || type == BelvaTor.T3 || type == BelvaTor.T1RFID || type == BelvaTor.T3S || type == BelvaTor.T3B ||
                type == BelvaTor.T333 || type == BelvaTor.T330G || type == BelvaTor.T1A || type == BelvaTor.T1B || type == BelvaTor.MVT600 ||
                type == BelvaTor.MVT600A || type == BelvaTor.MVT600A1 || type == BelvaTor.MVT600A2 || type == BelvaTor.T32;

            readEEP(0, 209, EnumCommandType.READ_ALL_GPRS_SETTINGS);
            readEEP(256, 128, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
            readEEP(384, 128, EnumCommandType.READ_SMS_AUTH_SETTINGS);
            readEEP(512, 128, EnumCommandType.READ_SMS_LISTENING_PHONE_SETTINGS);
            readEEP(640, 117, EnumCommandType.READ_ALL_MAIN_SETTINGS);
            readEEP(696, 1, EnumCommandType.READ_IGNITION_CHECK);
            readEEP(701, 3, EnumCommandType.READ_EXT_SETTINGS);
            readEEP(704, 4, EnumCommandType.READ_GTVT_GPRS_INTERVAL_SETTINGS);
            readEEP(712, 1, EnumCommandType.READ_ENGINECHECK);
            readEEP(729, 1, EnumCommandType.READ_INPUT_TRIGGER_MODEL);
            readEEP(768, 36, EnumCommandType.READ_ALL_SMS_SETTINGS);
            readEEP(816, 16, EnumCommandType.READ_GPRS_AUTH_SETTINGS);
            if (unicode)
            {
                readEEP(1888, 160, EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART1);
                readEEP(2048, 256, EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART2);
                readEEP(2304, 272, EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART3);
                readEEP(2576, 144, EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART4);
            }
            else
            {
                readEEP(832, 192, EnumCommandType.READ_STRING_SETTINGS_PART1);
                readEEP(1024, 256, EnumCommandType.READ_STRING_SETTINGS_PART2);
                readEEP(1280, 240, EnumCommandType.READ_STRING_SETTINGS_PART3);
                readEEP(1616, 144, EnumCommandType.READ_STRING_SETTINGS_PART4);
            }
            if (camera)
                readEEP(1872, 16, EnumCommandType.READ_PHOTO_AUTH_SETTINGS);
            readEEP(0xB09, 32, EnumCommandType.READ_EXT_TRACKER_NAME);
            if (tc68)
            {
                readEEP(0x1000, 32, EnumCommandType.READ_OBD_VIN);
                readEEP(4128, 16, EnumCommandType.READ_OBD_GPRS_AUTH);
                readEEP(4144, 64, EnumCommandType.READ_OBD_SMS_AUTH);
                readEEP(4272, 32, EnumCommandType.READ_OBD_BUZZER_AUTH);
                readEEP(4608, 304, unicode ? EnumCommandType.READ_OBD_CN_SMS_STRING : EnumCommandType.READ_OBD_SMS_STRING);
                readEEP((uint)EnumEEPSource.DIAGNOSTIC_ENABLE, 93, EnumCommandType.READ_OBD_SETTINGS_PART1);
                readEEP((uint)EnumEEPSource.OBD_AutoEmission, 67, EnumCommandType.READ_OBD_SETTINGS_PART2);
            }
            g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        private static void readEEP(uint address, ushort len, EnumCommandType cmdtype)
        {
            g_ClsGPSLogCOM.addCommandToBuffer(address, new byte[0], len, EnumReadWrite.Read, cmdtype);
        }
    }
}

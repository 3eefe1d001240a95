using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DataStructure;
using GPSLog.Map;
using GPSLog.Resources;
using GPSLog.SerialPort;

namespace GPSLog
{
    /// <summary>
    /// The start of the program, its globals and shared helpers. The serial-port half
    /// (IniGPSLogCOM, autoCheckDevice, readAllSettings, ...) is in Program.COM.cs.
    /// </summary>
    internal static partial class Program
    {
        #region globals
        /// <summary>Current model; set by FrmCommon's constructor and by the device-info reply.</summary>
        internal static BelvaTor g_devicetype = BelvaTor.MT90EN;
        internal static EnumEEPType g_deviceEEPtype = EnumEEPType.EEP;
        /// <summary>Length of the last EEP2 geofence record (16 or 28).</summary>
        internal static int g_deviceEEP2GeoFenceLen = 0;
        internal static EnumDeviceForT322Type g_T322Type = EnumDeviceForT322Type.T322EN;
        internal static EnumDeviceForT322AType g_T322AType = EnumDeviceForT322AType.T322AEN;
        internal static EnumDeviceForT322XType g_T322XType = EnumDeviceForT322XType.T322XEN;

        internal static ClsGPSLogCOM g_ClsGPSLogCOM;
        internal static ClsDataBase g_DataBase;
        internal static ClsCarCode g_CarCode;

        /// <summary>Slots 0-2 authorised phones, 3-4 monitor numbers, 4-7 listening phones.</summary>
        internal static ClsAuthConfig[] g_SMSAuth = newAuthArray(8);
        internal static ClsAuthConfig[] g_CallAuth = newAuthArray(8);
        internal static ClsAuthConfig g_GPRSAuth = new ClsAuthConfig();
        internal static ClsAuthConfig g_PhotoAuth = new ClsAuthConfig();
        internal static ClsAuthConfig g_BuzzerAuth = new ClsAuthConfig();
        internal static ClsGeoFence[] g_GeoFence = newGeoFenceArray(8);

        internal static FrmCommon g_frmCommon;
        /// <summary>Runs the main window; openWindowFor hands it the window for another model.</summary>
        internal static ApplicationContext g_appContext;
        internal static FrmMainT1YueNan g_frmMainT1YueNan;
        /// <summary>The geofence map window open now, if any.</summary>
        internal static FrmMapInChrome g_frmGeoFence;
        /// <summary>The Geofence_V1 whose shape the map window edits.</summary>
        internal static object PublicObj;
        /// <summary>True while a modal dialog is open; the background device check then keeps quiet.</summary>
        internal static bool g_bolHasModalForm = false;

        // Settings kept in the settings file (SaveModuleValueToXML).
        internal static string g_strLanguage = "en-US";
        internal static int g_intskin = 0;
        internal static bool g_bolAutoCheckDeviceConnection = true;
        internal static bool g_bolAutoUpgradeSoftware = false;
        internal static string g_strCOMName = "";
        /// <summary>Port of the local listener that receives the fence drawn on the map page.</summary>
        internal static int g_intHttpPort = 8095;
        /// <summary>Address of the upgrade web service (GetLastSoftwareVersion).</summary>
        internal static string g_strUpgradeServiceUrl = "http://127.0.0.1:8096/Service1.asmx";

        internal static string g_strTitleName;
        internal static string[] g_strAllCOMNames = new string[0];
        /// <summary>Number of outputs (at most 3).</summary>
        internal static int sys_output_number = 3;
        /// <summary>Write-password lock: EnWritable = the device has a password, Writable = it was accepted.</summary>
        internal static bool Writable = false;
        internal static bool EnWritable = false;

        // Customer and branding switches.
        internal static bool g_bolUseMonitor = false;
        internal static bool g_bolUseChinese = true;
        internal static bool g_bolShowLogo = true;
        internal static bool g_bolShowUserLogoInMainTab = false;
        internal static System.Drawing.Image g_UserLogoInMain_CN;
        internal static System.Drawing.Image g_UserLogoInMain_EN;
        internal static bool g_UserCfg = false;
        internal static bool g_bolcutomerdev_T333_Y12 = false;
        internal static bool g_bolcutomerdev_T32 = false;
        internal static bool g_bolcutomerdev_MVT800_Y2 = false;
        internal static bool g_bolcutomerdev_T333_Y23 = false;

        // Model names used in the default file names of saved settings.
        internal static string g_strMT90Name = "MT90";
        internal static string g_strMT90AName = "MT90A";
        internal static string g_strMT90SName = "MT90S";
        internal static string g_strMT90GName = "MT90G";
        internal static string g_strMVT100Name = "MVT100";
        internal static string g_strMVT340AName = "MVT340A";
        internal static string g_strMVT380AName = "MVT380A";
        internal static string g_strMVT600Name = "MVT600";
        internal static string g_strMVT800AName = "MVT800A";
        internal static string g_strT1Name = "T1";
        internal static string g_strT1AName = "T1A";
        internal static string g_strT1BName = "T1B";
        internal static string g_strT1RFIDName = "T1RFID";
        internal static string g_strT3Name = "T3";
        internal static string g_strT3BName = "T3B";
        internal static string g_strT3SName = "T3S";
        internal static string g_strT311Name = "T311";
        internal static string g_strT32Name = "T32";
        internal static string g_strT322Name = "T322";
        internal static string g_strT322XName = "T322X";
        internal static string g_strT330GName = "T330G";
        internal static string g_strT333Name = "T333";
        internal static string g_strT355Name = "T355";
        internal static string g_strT355GName = "T355G";
        internal static string g_strT355V2Name = "T355V2";
        internal static string g_strT366Name = "T366";
        internal static string g_strT366GName = "T366G";
        internal static string g_strT388GName = "T388G";
        internal static string g_strT622Name = "T622";
        internal static string g_strT622GName = "T622G";
        internal static string g_strP66Name = "P66";
        internal static string g_strP99GName = "P99G";
        internal static string g_strTC68Name = "TC68";
        internal static string g_strTC68SName = "TC68S";
        internal static string g_strTC68SGName = "TC68SG";
        internal static string g_strTelvoraName = "Telvora";

        private static ClsAuthConfig[] newAuthArray(int n)
        {
            ClsAuthConfig[] a = new ClsAuthConfig[n];
            for (int i = 0; i < n; i++) a[i] = new ClsAuthConfig();
            return a;
        }

        private static ClsGeoFence[] newGeoFenceArray(int n)
        {
            ClsGeoFence[] a = new ClsGeoFence[n];
            for (int i = 0; i < n; i++) a[i] = new ClsGeoFence();
            return a;
        }
        #endregion

        #region start and exit
        /// <summary>
        /// Starts the program. With the argument OBD it opens FrmMainOBD, with T1YUENAN
        /// FrmMainT1YueNan, otherwise FrmCommon.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            loadSettings();
            loadCustomSettings();
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(g_strLanguage);
            g_strTitleName = Common.ProgramName;
            g_DataBase = new ClsDataBase(Path.Combine(Application.StartupPath, "GPSLog.db"));
            g_CarCode = new ClsCarCode();
            g_strAllCOMNames = getPortsNameByOrder();
            startHttpListener();

            string mode = args.Length > 0 ? args[0].ToUpperInvariant() : "";
            if (mode == "OBD")
            {
                Application.Run(new FrmMainOBD());
            }
            else if (mode == "T1YUENAN")
            {
                g_frmMainT1YueNan = new FrmMainT1YueNan();
                Application.Run(g_frmMainT1YueNan);
            }
            else
            {
                g_frmCommon = new FrmCommon(g_devicetype);
                g_appContext = new ApplicationContext(g_frmCommon);
                Application.Run(g_appContext);
            }
            BeforeExitProgram();
        }

        /// <summary>
        /// Cleanup before the program ends: stops the device check, the serial port and the map
        /// listener, and saves the settings.
        /// </summary>
        internal static void BeforeExitProgram()
        {
            ChangeComCheck(false);
            if (g_ClsGPSLogCOM != null)
            {
                g_ClsGPSLogCOM.stopCheck();
                g_ClsGPSLogCOM.Close();
            }
            stopHttpListener();
            SaveModuleValueToXML();
        }
        #endregion

        #region settings file
        /// <summary>The settings file beside the executable.</summary>
        internal static string g_strSettingFile = Path.Combine(Application.StartupPath, "Setting.xml");

        /// <summary>Reads the settings file; a missing file or key keeps the default.</summary>
        internal static void loadSettings()
        {
            if (!File.Exists(g_strSettingFile)) return;
            XmlDocument doc = new XmlDocument();
            doc.Load(g_strSettingFile);
            XmlElement root = doc.DocumentElement;
            g_strLanguage = readSetting(root, "Language", g_strLanguage);
            g_intskin = int.Parse(readSetting(root, "Skin", g_intskin.ToString()));
            g_bolAutoCheckDeviceConnection = bool.Parse(readSetting(root, "AutoCheckDeviceConnection", g_bolAutoCheckDeviceConnection.ToString()));
            g_strCOMName = readSetting(root, "COMName", g_strCOMName);
            g_bolAutoUpgradeSoftware = bool.Parse(readSetting(root, "AutoUpgradeSoftware", g_bolAutoUpgradeSoftware.ToString()));
            g_intHttpPort = int.Parse(readSetting(root, "HttpPort", g_intHttpPort.ToString()));
            g_strUpgradeServiceUrl = readSetting(root, "UpgradeServiceUrl", g_strUpgradeServiceUrl);
        }

        /// <summary>
        /// Reads the customer switches from cusset.mxml beside the executable, encrypted in place by
        /// btnjiemi or plain XML; a missing file or element keeps the default.
        /// </summary>
        internal static void loadCustomSettings()
        {
            string file = Path.Combine(Application.StartupPath, "cusset.mxml");
            if (!File.Exists(file)) return;
            string text = File.ReadAllText(file);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(MyCryptography.AES.AESDecrypt(text) ?? text);
            XmlElement root = doc.DocumentElement;
            g_bolcutomerdev_T333_Y12 = bool.Parse(readSetting(root, "T333_Y12", g_bolcutomerdev_T333_Y12.ToString()));
            g_bolcutomerdev_T32 = bool.Parse(readSetting(root, "T32", g_bolcutomerdev_T32.ToString()));
            g_bolcutomerdev_MVT800_Y2 = bool.Parse(readSetting(root, "MVT800_Y2", g_bolcutomerdev_MVT800_Y2.ToString()));
            g_bolcutomerdev_T333_Y23 = bool.Parse(readSetting(root, "T333_Y23", g_bolcutomerdev_T333_Y23.ToString()));
        }

        private static string readSetting(XmlElement root, string key, string defaultValue)
        {
            XmlNode node = root[key];
            return node == null ? defaultValue : node.InnerText;
        }

        /// <summary>Writes the user options to the settings file.</summary>
        internal static void SaveModuleValueToXML()
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = doc.CreateElement("Settings");
            doc.AppendChild(root);
            writeSetting(root, "Language", g_strLanguage);
            writeSetting(root, "Skin", g_intskin.ToString());
            writeSetting(root, "AutoCheckDeviceConnection", g_bolAutoCheckDeviceConnection.ToString());
            writeSetting(root, "COMName", g_strCOMName);
            writeSetting(root, "AutoUpgradeSoftware", g_bolAutoUpgradeSoftware.ToString());
            writeSetting(root, "HttpPort", g_intHttpPort.ToString());
            writeSetting(root, "UpgradeServiceUrl", g_strUpgradeServiceUrl);
            doc.Save(g_strSettingFile);
        }

        private static void writeSetting(XmlElement root, string key, string value)
        {
            root.AppendChild(root.OwnerDocument.CreateElement(key)).InnerText = value;
        }
        #endregion

        #region message boxes
        /// <summary>The window that owns message boxes and runs the UI thread.</summary>
        private static Form mainForm()
        {
            if (g_frmCommon != null) return g_frmCommon;
            if (g_frmMainT1YueNan != null) return g_frmMainT1YueNan;
            return Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
        }

        /// <summary>
        /// MessageBox.Show from any thread: off the UI thread it runs on the main window's thread,
        /// owned by it. g_bolHasModalForm is set while the box is open.
        /// </summary>
        internal static DialogResult MessageBoxShow(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Form owner = mainForm();
            if (owner != null && owner.IsHandleCreated && owner.InvokeRequired)
                return (DialogResult)owner.Invoke(new Func<DialogResult>(() => MessageBoxShow(text, caption, buttons, icon)));
            bool hadModal = g_bolHasModalForm;
            g_bolHasModalForm = true;
            try
            {
                if (owner != null && owner.IsHandleCreated)
                    return MessageBox.Show(owner, text, caption, buttons, icon);
                return MessageBox.Show(text, caption, buttons, icon);
            }
            finally
            {
                g_bolHasModalForm = hadModal;
            }
        }

        /// <summary>A Yes/No question shown above every other window, from any thread.</summary>
        internal static DialogResult MessageBoxShowTopMostYesNo(string text, string caption)
        {
            Form owner = mainForm();
            if (owner != null && owner.IsHandleCreated && owner.InvokeRequired)
                return (DialogResult)owner.Invoke(new Func<DialogResult>(() => MessageBoxShowTopMostYesNo(text, caption)));
            bool hadModal = g_bolHasModalForm;
            g_bolHasModalForm = true;
            try
            {
                using (Form top = new Form())
                {
                    top.TopMost = true;
                    return MessageBox.Show(top, text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
            }
            finally
            {
                g_bolHasModalForm = hadModal;
            }
        }
        #endregion

        #region byte helpers
        /// <summary>
        /// ASCII text of data[start..start+len), cut at the first 0 or '#'. A length past the end
        /// of data is cut to the end.
        /// </summary>
        internal static string bytesToStringEndWith0AndSharp(byte[] data, int start, int len)
        {
            len = Math.Min(len, data.Length - start);
            int n = 0;
            while (n < len && data[start + n] != 0 && data[start + n] != (byte)'#') n++;
            return Encoding.ASCII.GetString(data, start, n);
        }

        /// <summary>
        /// UTF-16 (little-endian) text of data[start..start+len), cut at the first U+0000 or '#'.
        /// </summary>
        internal static string bytesToStringEndWith0AndSharpByUniCode(byte[] data, int start, int len)
        {
            len = Math.Min(len, data.Length - start) & ~1;
            string s = Encoding.Unicode.GetString(data, start, len);
            int end = s.IndexOfAny(new char[] { '\0', '#' });
            return end < 0 ? s : s.Substring(0, end);
        }

        /// <summary>
        /// A new array of data[start..start+len) in reverse order, so BitConverter on a
        /// little-endian machine reads a big-endian field.
        /// </summary>
        internal static byte[] reverseBytes(byte[] data, int start, int len)
        {
            byte[] r = new byte[len];
            for (int i = 0; i < len; i++) r[i] = data[start + len - 1 - i];
            return r;
        }

        /// <summary>A copy of src[start..start+len).</summary>
        internal static byte[] subBytes(byte[] src, int start, int len)
        {
            byte[] r = new byte[len];
            Array.Copy(src, start, r, 0, len);
            return r;
        }

        /// <summary>Length of an EEP2 event record: 4 flag bytes and a 16-byte SMS header.</summary>
        internal const int EventCFGLength = 20;

        /// <summary>
        /// Encodes an event record: byte 0 SMS (bit n = phone n+1), byte 1 CALL (same), byte 2
        /// bit 0 GPRS, bit 1 CAMERA, bit 2 ALARM_BP, bits 3-7 RES1-RES5, byte 3 OUTPUT (bit n =
        /// output n+1), bytes 4-19 the SMS header in ASCII, zero-padded and cut to 16 bytes.
        /// RES6 is not stored; nothing sets it.
        /// </summary>
        internal static byte[] EventCFGTobytes(EVENTCFG cfg)
        {
            EVENTPARA p = cfg.PC_OPTION_EVENT;
            byte[] b = new byte[EventCFGLength];
            b[0] = p.EVENT_SMS;
            b[1] = p.EVENT_CALL;
            b[2] = (byte)((p.EVENT_GPRS ? 1 : 0) | (p.EVENT_CAMERA ? 2 : 0) | (p.EVENT_ALARM_BP ? 4 : 0)
                | (p.EVENT_RES1 ? 8 : 0) | (p.EVENT_RES2 ? 16 : 0) | (p.EVENT_RES3 ? 32 : 0)
                | (p.EVENT_RES4 ? 64 : 0) | (p.EVENT_RES5 ? 128 : 0));
            b[3] = p.EVENT_OUTPUT;
            if (cfg.SMS_HEADER != null)
            {
                byte[] h = Encoding.ASCII.GetBytes(cfg.SMS_HEADER);
                Array.Copy(h, 0, b, 4, Math.Min(h.Length, EventCFGLength - 4));
            }
            return b;
        }

        /// <summary>Decodes an event record of any length (layout at EventCFGTobytes).</summary>
        internal static EVENTCFG bytesToEventCFG(byte[] data)
        {
            EVENTCFG cfg = new EVENTCFG();
            byte[] b = new byte[Math.Max(4, data.Length)];
            Array.Copy(data, b, data.Length);
            cfg.PC_OPTION_EVENT.EVENT_SMS = b[0];
            cfg.PC_OPTION_EVENT.EVENT_CALL = b[1];
            cfg.PC_OPTION_EVENT.EVENT_GPRS = (b[2] & 1) != 0;
            cfg.PC_OPTION_EVENT.EVENT_CAMERA = (b[2] & 2) != 0;
            cfg.PC_OPTION_EVENT.EVENT_ALARM_BP = (b[2] & 4) != 0;
            cfg.PC_OPTION_EVENT.EVENT_RES1 = (b[2] & 8) != 0;
            cfg.PC_OPTION_EVENT.EVENT_RES2 = (b[2] & 16) != 0;
            cfg.PC_OPTION_EVENT.EVENT_RES3 = (b[2] & 32) != 0;
            cfg.PC_OPTION_EVENT.EVENT_RES4 = (b[2] & 64) != 0;
            cfg.PC_OPTION_EVENT.EVENT_RES5 = (b[2] & 128) != 0;
            cfg.PC_OPTION_EVENT.EVENT_OUTPUT = b[3];
            cfg.SMS_HEADER = bytesToStringEndWith0AndSharp(b, 4, b.Length - 4);
            return cfg;
        }
        #endregion

        #region authorisation masks
        /// <summary>
        /// Moves every flag between an auth object and a mask. Each flag has the event code k of
        /// its alarm (EEP2 event id 0x4000 + k): it is bit (k - first) &amp; 7 (LSB first) of byte
        /// (k - first) &gt;&gt; 3, where first is the code of the mask's bit 0 (0, or 128 for the
        /// OBD half). Codes outside the mask are left alone.
        /// </summary>
        private static void authBits(ClsAuthConfig a, byte[] m, int first, bool pack)
        {
            bit(m, first, pack, 1, ref a.SOS_Enable);
            bit(m, first, pack, 2, ref a.In2_Enable);
            bit(m, first, pack, 3, ref a.In3_Enable);
            bit(m, first, pack, 4, ref a.In4_Enable);
            bit(m, first, pack, 5, ref a.In5_Enable);
            bit(m, first, pack, 6, ref a.GPRSTimezone_Enable);
            bit(m, first, pack, 9, ref a.In1_Inac_Enable);
            bit(m, first, pack, 10, ref a.In2_Inac_Enable);
            bit(m, first, pack, 11, ref a.In3_Inac_Enable);
            bit(m, first, pack, 12, ref a.In4_Inac_Enable);
            bit(m, first, pack, 13, ref a.In5_Inac_Enable);
            bit(m, first, pack, 17, ref a.Low_Battery_Enable);
            bit(m, first, pack, 18, ref a.Low_External_Power_Enable);
            bit(m, first, pack, 19, ref a.Speeding_Enable);
            bit(m, first, pack, 20, ref a.Enter_Geo_Fence_Enable);
            bit(m, first, pack, 21, ref a.Exit_Geo_Fence_Enable);
            bit(m, first, pack, 22, ref a.External_Power_On_Enable);
            bit(m, first, pack, 23, ref a.External_Power_Off_Enable);
            bit(m, first, pack, 24, ref a.No_GPS_Signal_Enable);
            bit(m, first, pack, 25, ref a.Get_GPS_Signal_Enable);
            bit(m, first, pack, 26, ref a.Enter_Sleep_Enable);
            bit(m, first, pack, 27, ref a.Exit_Sleep_Enable);
            bit(m, first, pack, 28, ref a.GPS_Antenna_Cut_Enable);
            bit(m, first, pack, 29, ref a.Device_Reboot_Enable);
            bit(m, first, pack, 30, ref a.Impact_Enable);
            bit(m, first, pack, 31, ref a.Heartbeat_Report_Enable);
            bit(m, first, pack, 32, ref a.Heading_Change_Report_Enable);
            bit(m, first, pack, 33, ref a.Distance_Interval_Report_Enable);
            bit(m, first, pack, 34, ref a.Current_Location_Report_Enable);
            bit(m, first, pack, 35, ref a.Time_Interval_Report_Enable);
            bit(m, first, pack, 36, ref a.Tow_Alarm_Enable);
            bit(m, first, pack, 37, ref a.RFID_Enable);
            bit(m, first, pack, 40, ref a.PowerOff);
            bit(m, first, pack, 41, ref a.Still);
            bit(m, first, pack, 42, ref a.Move);
            bit(m, first, pack, 44, ref a.GSMJammed);
            bit(m, first, pack, 48, ref a.TotalDrive10H);
            bit(m, first, pack, 49, ref a.SpeedingOver30S);
            bit(m, first, pack, 50, ref a.HighTemperature);
            bit(m, first, pack, 51, ref a.LowTemperature);
            bit(m, first, pack, 52, ref a.HighFuel);
            bit(m, first, pack, 52, ref a.High_Fuel_Alarm);
            bit(m, first, pack, 53, ref a.LowFuel);
            bit(m, first, pack, 54, ref a.OilSteal);
            bit(m, first, pack, 56, ref a.Arm);
            bit(m, first, pack, 57, ref a.Disarm);
            bit(m, first, pack, 58, ref a.Stealing);
            bit(m, first, pack, 63, ref a.GSMNoJamming);
            bit(m, first, pack, 65, ref a.In1_Call_Enable);
            bit(m, first, pack, 66, ref a.In2_Call_Enable);
            bit(m, first, pack, 67, ref a.In3_Call_Enable);
            bit(m, first, pack, 68, ref a.In4_Call_Enable);
            bit(m, first, pack, 69, ref a.In5_Call_Enable);
            bit(m, first, pack, 70, ref a.Reject_Incoming_Call_Enable);
            bit(m, first, pack, 71, ref a.Report_Location_after_Calling_in_Enable);
            bit(m, first, pack, 72, ref a.Auto_Answer_Incoming_Call_Enable);
            bit(m, first, pack, 73, ref a.Listen_in_Enable);
            bit(m, first, pack, 74, ref a.Call_to_Activate_GPRS);
            bit(m, first, pack, 79, ref a.FALL_DOWN_Enable);
            bit(m, first, pack, 80, ref a.Install);
            bit(m, first, pack, 81, ref a.DropOff);
            bit(m, first, pack, 82, ref a.OilAdd);
            bit(m, first, pack, 87, ref a.TPMS);
            bit(m, first, pack, 88, ref a.PFC);
            bit(m, first, pack, 89, ref a.Driving);
            bit(m, first, pack, 90, ref a.TurnLeft);
            bit(m, first, pack, 91, ref a.TurnRight);
            bit(m, first, pack, 92, ref a.UnRfid);
            bit(m, first, pack, 94, ref a.Out1_Enable);
            bit(m, first, pack, 95, ref a.Out2_Enable);
            bit(m, first, pack, 96, ref a.Out3_Enable);
            bit(m, first, pack, 97, ref a.Out4_Enable);
            bit(m, first, pack, 98, ref a.Out5_Enable);
            bit(m, first, pack, 99, ref a.Out1_Inac_Enable);
            bit(m, first, pack, 100, ref a.Out2_Inac_Enable);
            bit(m, first, pack, 101, ref a.Out3_Inac_Enable);
            bit(m, first, pack, 102, ref a.Out4_Inac_Enable);
            bit(m, first, pack, 103, ref a.Out5_Inac_Enable);
            bit(m, first, pack, 129, ref a.Slow_Down_Acceleration_Alarm);
            bit(m, first, pack, 130, ref a.Hard_Acceleration_Alarm);
            bit(m, first, pack, 131, ref a.Engine_Over_Max_RPM);
            bit(m, first, pack, 132, ref a.Engine_Over_Max_RPM_Back);
            bit(m, first, pack, 133, ref a.Parking_Not_Turn_Off_Alarm);
            bit(m, first, pack, 134, ref a.Parking_Not_Turn_Off_Alarm_Back);
            bit(m, first, pack, 135, ref a.Fatigue_Driving_Alarm);
            bit(m, first, pack, 136, ref a.Fatigue_Driving_Alarm_Back);
            bit(m, first, pack, 137, ref a.Coolant_Temperature_Alarm);
            bit(m, first, pack, 138, ref a.Speeding_Alarm_Back);
            bit(m, first, pack, 139, ref a.Maintenance_Reminder);
            bit(m, first, pack, 140, ref a.Fault_Alarm);
            bit(m, first, pack, 141, ref a.Ready_State_Alarm);
            bit(m, first, pack, 142, ref a.Diagnostic_Alarm);
            bit(m, first, pack, 143, ref a.Low_Fuel_Alarm);
            bit(m, first, pack, 144, ref a.Ignition_On);
            bit(m, first, pack, 145, ref a.Ignition_Off);
            bit(m, first, pack, 146, ref a.Starting);
            bit(m, first, pack, 147, ref a.Parking);
        }

        private static void bit(byte[] m, int first, bool pack, int code, ref bool flag)
        {
            int k = code - first;
            if (k < 0 || k >= m.Length * 8) return;
            if (pack)
            {
                if (flag) m[k >> 3] |= (byte)(1 << (k & 7));
            }
            else
            {
                flag = (m[k >> 3] & (1 << (k & 7))) != 0;
            }
        }

        /// <summary>A new auth object from the 12 flag bytes of an SMS record (codes 0-95).</summary>
        internal static ClsAuthConfig bytesToSMSAuth(byte[] data)
        {
            ClsAuthConfig a = new ClsAuthConfig();
            authBits(a, data, 0, false);
            return a;
        }

        /// <summary>A new auth object from a 16-byte GPRS or photo mask (codes 0-127).</summary>
        internal static ClsAuthConfig bytesToGPRSAuth(byte[] data)
        {
            ClsAuthConfig a = new ClsAuthConfig();
            authBits(a, data, 0, false);
            return a;
        }

        /// <summary>Sets the OBD flags (codes 128-255) of a from a 16-byte OBD mask.</summary>
        internal static void bytesToOBDAuth(ref ClsAuthConfig a, byte[] data)
        {
            authBits(a, data, 128, false);
        }

        /// <summary>Sets the buzzer flags of a from the 32-byte buzzer mask (codes 0-255).</summary>
        internal static void bytesToOBDBuzzerAuth(ref ClsAuthConfig a, byte[] data)
        {
            authBits(a, data, 0, false);
        }

        /// <summary>The 12 flag bytes of an SMS record (codes 0-95).</summary>
        internal static byte[] AuthTo12Bytes(ClsAuthConfig a)
        {
            byte[] m = new byte[12];
            authBits(a, m, 0, true);
            return m;
        }

        /// <summary>The 16-byte mask (codes 0-127).</summary>
        internal static byte[] AuthTo16Bytes(ClsAuthConfig a)
        {
            byte[] m = new byte[16];
            authBits(a, m, 0, true);
            return m;
        }

        /// <summary>The 32-byte mask (codes 0-255); bytes 16-31 are the OBD half.</summary>
        internal static byte[] AuthToOBD32Bytes(ClsAuthConfig a)
        {
            byte[] m = new byte[32];
            authBits(a, m, 0, true);
            return m;
        }

        /// <summary>The OBD half of an SMS record's flags (codes 128-255), 16 bytes.</summary>
        internal static byte[] AuthToOBDSMS(ClsAuthConfig a)
        {
            byte[] m = new byte[16];
            authBits(a, m, 128, true);
            return m;
        }
        #endregion

        #region alarms
        /// <summary>AlarmResource key of each alarm (event) code.</summary>
        private static readonly Dictionary<uint, string> alarmKeys = new Dictionary<uint, string>
        {
            { 1, "SOSButton_Pressed_Input1_Active" }, { 2, "ButtonB_Pressed_Input2_Active" },
            { 3, "ButtonC_Pressed_Input3_Active" }, { 4, "Input4_Active" }, { 5, "Input5_Active" },
            { 9, "SOSButton_Released_Input1_InActive" }, { 10, "ButtonB_Released_Input2_InActive" },
            { 11, "ButtonC_Released_Input3_InActive" }, { 12, "Input4_InActive" }, { 13, "Input5_InActive" },
            { 17, "LowBattery" }, { 18, "LowExternalPower" }, { 19, "OverSpeed" },
            { 20, "EnterGeofence" }, { 21, "ExitGeofence" }, { 22, "ExternalPowerOn" },
            { 23, "ExternalPowerOff" }, { 24, "EnterGPSBlindAlarm" }, { 25, "ExitGPSBlindAlarm" },
            { 26, "EnterSleep" }, { 27, "ExitSleep" }, { 28, "GPSAntennaCut" }, { 29, "DeviceReboot" },
            { 30, "Crashed" }, { 31, "HeartbeatReport" }, { 32, "Veer_report" },
            { 33, "DistanceIntervalReport" }, { 34, "CurrentLocationReport" }, { 35, "TimeIntervalReport" },
            { 36, "TowAlarm" }, { 37, "RFID" }, { 40, "DistanceMonite" }, { 41, "Still" }, { 42, "Move" },
            { 44, "GSMJamming" }, { 48, "TotalDrive10H" }, { 49, "SpeedingOver30S" },
            { 50, "TemperatureHigh" }, { 51, "TemperatureLow" }, { 52, "FuelHigh" }, { 53, "FuelLow" },
            { 54, "FuelSteal" }, { 56, "Arm" }, { 57, "Disarm" }, { 58, "Stealing" }, { 63, "GSM_NOJamming" },
            { 65, "SOSCall" }, { 66, "Input2Call" }, { 67, "Input3Call" }, { 68, "Input4Call" },
            { 69, "Input5Call" }, { 70, "RejectIncomingCall" }, { 71, "ReportLocationCalling" },
            { 72, "AutoAnswerIncoming" }, { 73, "Listen_In" }, { 74, "OpenGPRS" }, { 79, "FallDown" },
            { 80, "Install" }, { 81, "DropOff" }, { 82, "FuelAdd" }, { 87, "TpmsAlarm" }, { 88, "PFCAlarm" },
            { 89, "DrivingAlarm" }, { 90, "TurnLeftAlarm" }, { 91, "TurnRightAlarm" }, { 92, "UnRfid" },
            { 94, "Output1_Active" }, { 95, "Output2_Active" }, { 96, "Output3_Active" },
            { 97, "Output4_Active" }, { 98, "Output5_Active" }, { 99, "Output1_Inactive" },
            { 100, "Output2_Inactive" }, { 101, "Output3_Inactive" }, { 102, "Output4_Inactive" },
            { 103, "Output5_Inactive" }, { 129, "SlowDownAccelerationAlarm" }, { 130, "HardAccelerationAlarm" },
            { 131, "EngineOverMaxRPM" }, { 132, "EngineOverMaxRPMBack" }, { 133, "ParkingNotTurnOffAlarm" },
            { 134, "ParkingNotTurnOffAlarmBack" }, { 135, "FatigueDrivingAlarm" },
            { 136, "FatigueDrivingAlarmBack" }, { 137, "CoolantTemperatureAlarm" }, { 138, "SpeedingBack" },
            { 139, "MaintenanceReminder" }, { 140, "FaultAlarm" }, { 141, "ReadyStateAlarm" },
            { 142, "DiagnosticAlarm" }, { 143, "FuelLowAlarm" }, { 144, "IgnitionOnAlarm" },
            { 145, "IgnitionOffAlarm" }, { 146, "Starting" }, { 147, "Parking" },
        };

        private static string alarmText(uint alarm, CultureInfo culture)
        {
            string key;
            string s = alarmKeys.TryGetValue(alarm, out key) ? AlarmResource.ResourceManager.GetString(key, culture) : null;
            return string.IsNullOrEmpty(s) ? alarm.ToString() : s;
        }

        /// <summary>The alarm's name in the UI language; an unknown code gives the number.</summary>
        internal static string getAlarmStringFromAlarmType(uint alarm)
        {
            return alarmText(alarm, AlarmResource.Culture);
        }

        /// <summary>
        /// The alarm's English name for the history map page, which joins names with '|'; an
        /// unknown code gives the number.
        /// </summary>
        internal static string getAlarmStringFromAlarmIDYuName(uint alarm)
        {
            return alarmText(alarm, CultureInfo.InvariantCulture).Replace("|", "/");
        }
        #endregion

        /// <summary>
        /// True for the vendor's own platforms, which the server list labels "MLG:" (the combo
        /// text is "label:server").
        /// </summary>
        internal static bool isMLGServer(string ipDomainComboText)
        {
            return ipDomainComboText.StartsWith("MLG:", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>An item of a CheckedListBox: shown text and its value.</summary>
        internal class CheckListItem
        {
            public string Text;
            public object Value;

            public override string ToString()
            {
                return Text;
            }
        }

        #region map page listener
        private static HttpListener httpListener;

        /// <summary>
        /// Listens on 127.0.0.1:g_intHttpPort for the fence drawn on the map page:
        /// /?type=circle&amp;lat=..&amp;lng=..&amp;radius=.. (metres) or
        /// /?type=polygon&amp;points=lat,lng;lat,lng;... (GET or POST).
        /// </summary>
        internal static void startHttpListener()
        {
            httpListener = new HttpListener();
            httpListener.Prefixes.Add("http://127.0.0.1:" + g_intHttpPort.ToString() + "/");
            httpListener.Start();
            Thread t = new Thread(httpListen);
            t.IsBackground = true;
            t.Start(httpListener);
        }

        internal static void stopHttpListener()
        {
            if (httpListener != null) httpListener.Close();
            httpListener = null;
        }

        private static void httpListen(object listener)
        {
            HttpListener l = (HttpListener)listener;
            while (true)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = l.GetContext();
                }
                catch (Exception)
                {
                    return; // closed
                }
                try
                {
                    geoFenceFromMap(ctx.Request.QueryString);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                    ctx.Response.StatusCode = 400;
                }
                ctx.Response.AddHeader("Access-Control-Allow-Origin", "*");
                ctx.Response.Close();
            }
        }

        /// <summary>
        /// Hands a fence from the map page to FrmCommon on its thread. A circle goes to the
        /// geofence row being edited, or, when the map was opened by a Geofence_V1 (in/out circle
        /// tool), to that control as "lng,lat,radius"; a polygon goes to the Geofence_V1 as
        /// "lng,lat|lng,lat|..." (Geofence_V1.point.X is the longitude).
        /// </summary>
        private static void geoFenceFromMap(NameValueCollection q)
        {
            FrmCommon frm = g_frmCommon;
            if (frm == null) return;
            CultureInfo inv = CultureInfo.InvariantCulture;
            if (q["type"] == "circle")
            {
                double lat = double.Parse(q["lat"], inv);
                double lng = double.Parse(q["lng"], inv);
                int radius = (int)Math.Round(double.Parse(q["radius"], inv));
                if (g_frmGeoFence != null && g_frmGeoFence._tooltype == EnumToolType.GeoFence_InOutAlarm)
                    frm.Invoke(new Action<string>(frm.SetPolygonGeoFence), lng.ToString(inv) + "," + lat.ToString(inv) + "," + radius.ToString());
                else
                    frm.Invoke(new Action<double, double, int>(frm.setGeoFenceCallbackValue), lat, lng, radius);
            }
            else if (q["type"] == "polygon")
            {
                List<string> points = new List<string>();
                foreach (string p in q["points"].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] latLng = p.Split(',');
                    points.Add(latLng[1] + "," + latLng[0]);
                }
                frm.Invoke(new Action<string>(frm.SetPolygonGeoFence), string.Join("|", points));
            }
        }
        #endregion
    }
}

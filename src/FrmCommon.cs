/*
 * Declares the state of the application's main form: Win32 flag values for window animation,
 * window styles, device-change and focus messages, four user32 imports, a few pieces of working
 * state, and typed references to a very large set of controls grouped by feature (per-event alarm
 * options, quick settings, track and fault logs, OBD limits, authorization, geofence, tire
 * pressure, outputs and peripherals). None of the control fields has an initializer, so each is
 * null until assigned, and any read of one depends on that assignment having run first. Only
 * bRestore (true) and _settingGeoFenceIndex (-1) start from a non-default value, and the static
 * _fixSMSTableRowCount is shared by all instances. Many settings come as families of fields that
 * differ only by a suffix or a number, and that naming is the only link these declarations give
 * between controls that belong together.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices;
using System.Web.Services.Description;
using Microsoft.Win32;
using DataStructure;
using GPSLog.SerialPort;
using System.IO.Ports;
using System.Net.Sockets;

namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// A ToolStripControlHost wraps an ordinary Control so it can sit in a ToolStrip's Items
        /// collection, which otherwise accepts only ToolStripItem types. This field and the three
        /// hosts below are null until constructed, so reading Control or Width through one of them
        /// before that throws a NullReferenceException.
        /// </summary>
        ToolStripControlHost _afterDateTimePickerHost;
        ToolStripControlHost _beforeDateTimePickerHost;

        /// <summary>
        /// This second pair of hosts is independent of the first pair. Nothing in these
        /// declarations ties the two pairs together, so setting or resizing one range leaves the
        /// other untouched.
        /// </summary>
        ToolStripControlHost _afterFaultDateTimePickerHost;
        ToolStripControlHost _beforeFaultDateTimePickerHost;
        /// <summary>
        /// This is one of three ToolTip fields, alongside DescriptionTip and toolTip1. C# names are
        /// case-sensitive, so tooltip and toolTip1 are separate members, and text registered for a
        /// control on one ToolTip instance is not shown by another.
        /// </summary>
        ToolTip tooltip;

        #region Variable declaration

        #region Constant Declare

        //AnimateWindow 函数
        //一些常量：
        public const Int32 AW_HOR_POSITIVE = 0x0001;             // 自左向右显示窗口，该标志可以在滚动动画和滑动动画中使用。当使用AW_CENTER标志时，该标志被忽略。
        /// <summary>
        /// The AW_ values are single bits to be OR-ed into AnimateWindow's dwFlags. For example,
        /// AW_SLIDE | AW_HOR_NEGATIVE = 0x40000 | 0x0002 = 0x40002, and AW_HIDE | AW_BLEND =
        /// 0x10000 | 0x80000 = 0x90000. Each flag occupies its own bit, so OR-ing never carries
        /// into another flag.
        /// </summary>
        public const Int32 AW_HOR_NEGATIVE = 0x0002;             // 自右向左显示窗口，该标志可以在滚动动画和滑动动画中使用。当使用AW_CENTER标志时，该标志被忽略。
        public const Int32 AW_VER_POSITIVE = 0x0004;             // 自顶向下显示窗口，该标志可以在滚动动画和滑动动画中使用。当使用AW_CENTER标志时，该标志被忽略。
        public const Int32 AW_VER_NEGATIVE = 0x0008;             // 自下向上显示窗口，该标志可以在滚动动画和滑动动画中使用。当使用AW_CENTER标志时，该标志被忽略。
        public const Int32 AW_CENTER = 0x0010;                   // 若使用了AW_HIDE标志，则使窗口向内重叠；若未使用AW_HIDE标志，则使窗口向外扩展。
        /// <summary>
        /// Besides the direction and effect bits, AW_HIDE decides whether the call shows or hides
        /// the window. AnimateWindow returns false when asked to show a window that is already
        /// visible or to hide one that is already hidden, so the bool result reports whether an
        /// animation actually ran.
        /// </summary>
        public const Int32 AW_HIDE = 0x10000;                    // 隐藏窗口，缺省则显示窗口。
        public const Int32 AW_ACTIVATE = 0x20000;                // 激活窗口，在使用了AW_HIDE标志后不要使用这个标志。
        public const Int32 AW_SLIDE = 0x40000;                   //使用滑动类型动画效果，缺省则为滚动动画类型。当使用AW_CENTER标志时，这个标志就被忽略。
        /// <summary>
        /// 0x80000 is also the value of WS_SYSMENU below. The AW_ and WS_ constants are different
        /// flag spaces that happen to share bit values. Both are plain Int32, so the compiler will
        /// not catch one being passed where the other is expected.
        /// </summary>
        public const Int32 AW_BLEND = 0x80000;                   //使用淡出效果，只有当hWnd为顶层窗口的时候才可以使用此标志

        // winow style
        public const int WS_CLIPCHILDREN = 0x2000000;            // 更新窗口时不更新子窗口
        /// <summary>
        /// The WS_ values are window-style bits, which belong in a window's style word rather than
        /// in AnimateWindow flags. They reuse numbers from the AW_ set: WS_MINIMIZEBOX and
        /// AW_ACTIVATE are both 0x20000, and WS_MAXIMIZEBOX and AW_HIDE are both 0x10000.
        /// </summary>
        public const int WS_MINIMIZEBOX = 0x20000;               // 包含最小化按钮
        public const int WS_MAXIMIZEBOX = 0x10000;               // 包含最大化按钮
        /// <summary>
        /// Windows shows the minimize and maximize boxes only when WS_SYSMENU is also set. A style
        /// with a system menu and both boxes therefore needs 0x80000 | 0x20000 | 0x10000 = 0xB0000,
        /// and dropping 0x80000 hides the boxes even though their bits remain set.
        /// </summary>
        public const int WS_SYSMENU = 0x80000;

        // class style
        public const int CS_DBLCLKS = 8;

        // windows message
        public const int WM_NCLBUTTONDOWN = 0xA1;                // 单击非客户区左键（标题或边框）

        // windows hit test
        public const int HT_CAPTION = 0x02;                      // 标题区（可以拖拽标题栏的区域）

        #endregion
        //判断设备是插入还是断开
        private const int WM_DEVICECHANGE = 0x0219;            //设备状态改变
        /// <summary>
        /// The DBT_ values arrive as the wParam of a WM_DEVICECHANGE message; they are not message
        /// numbers themselves. A handler first matches Msg against 0x0219 and then compares wParam
        /// with 0x8000 (arrival) or 0x8004 (removal complete). Other wParam values of that message
        /// are different device events and match neither constant.
        /// </summary>
        private const int DBT_DEVICEARRIVAL = 0x8000;          //插入
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;   //移除
        /// <summary>
        /// WM_SETFOCUS is a message number in the same space as WM_DEVICECHANGE, so it is compared
        /// against Msg, not wParam. Windows sends it to a window right after that window gains
        /// keyboard focus.
        /// </summary>
        private const int WM_SETFOCUS = 0x7;                   //开启焦点

        /// <summary>
        /// This is a non-generic Hashtable, so keys and values are typed as object and reads need
        /// casts. A missing key makes the indexer return null instead of throwing, so an absent
        /// entry surfaces as null at the point of use. The field itself is null until assigned.
        /// </summary>
        private Hashtable eventDictional;
        /// <summary>
        /// This is a separate Hashtable instance from the one above. An entry added to one is not
        /// visible through the other, so keeping the two consistent depends entirely on the code
        /// that fills them.
        /// </summary>
        private Hashtable eventNameDictional;
        /// <summary>
        /// The list is null until constructed. Before that, reading Count or iterating over it
        /// throws rather than reporting zero items.
        /// </summary>
        private List<ClsLocationInfo> linfolist;
        /// <summary>
        /// Nothing here gives this field a default, so a read before the first assignment yields
        /// null, not an empty string.
        /// </summary>
        private string LastBackupName;
        /// <summary>
        /// The flag starts true from construction, and only an explicit assignment of false clears
        /// it.
        /// </summary>
        private bool bRestore = true;
        /// <summary>
        /// Because the field is static, one value is shared by every FrmCommon instance. It
        /// persists across a form being closed and a new one opened within the same process,
        /// starting at 0 only once per process.
        /// </summary>
        private static int _fixSMSTableRowCount;
        /// <summary>
        /// The number (from 1) of the geofence row whose map button was pressed; -1 until one is
        /// chosen, so a map callback before that fills no row.
        /// </summary>
        private int _settingGeoFenceIndex = -1;

        #region SMS/GPRS Detail：
        /// <summary>
        /// Each alarm event in this region has one TextBox followed by check boxes for GPRS, Buzzer
        /// and, for most events, Photo. The fields are named _txt&lt;Event&gt;,
        /// _chkGPRS&lt;Event&gt;, _chkBuzzer&lt;Event&gt; and _chkPhoto&lt;Event&gt;. The shared
        /// event suffix is the only thing in these declarations that groups one event's controls,
        /// so renaming one field splits it from its siblings.
        /// </summary>
        private TextBox _txtSOSAlarm;
        private CheckBox _chkGPRSSOSAlarm;
        private CheckBox _chkBuzzerSOSAlarm;
        private CheckBox _chkPhotoSOSAlarm;
        /// <summary>
        /// Active-state groups exist for inputs 2 through 5 only, while the inactive-state groups
        /// below cover inputs 1 through 5. There is no _txtInput1Active family, so code that walks
        /// both states of every input cannot assume input 1 has an active group.
        /// </summary>
        private TextBox _txtInput2Active;
        private CheckBox _chkGPRSInput2Active;
        private CheckBox _chkBuzzerInput2Active;
        private CheckBox _chkPhotoInput2Active;
        private TextBox _txtInput3Active;
        private CheckBox _chkGPRSInput3Active;
        private CheckBox _chkBuzzerInput3Active;
        private CheckBox _chkPhotoInput3Active;
        private TextBox _txtInput4Active;
        private CheckBox _chkGPRSInput4Active;
        private CheckBox _chkBuzzerInput4Active;
        private CheckBox _chkPhotoInput4Active;
        private TextBox _txtInput5Active;
        private CheckBox _chkGPRSInput5Active;
        private CheckBox _chkBuzzerInput5Active;
        private CheckBox _chkPhotoInput5Active;
        private TextBox _txtInput1Inactive;
        private CheckBox _chkGPRSInput1Inactive;
        private CheckBox _chkBuzzerInput1Inactive;
        private CheckBox _chkPhotoInput1Inactive;
        private TextBox _txtInput2Inactive;
        private CheckBox _chkGPRSInput2Inactive;
        private CheckBox _chkBuzzerInput2Inactive;
        private CheckBox _chkPhotoInput2Inactive;
        private TextBox _txtInput3Inactive;
        private CheckBox _chkGPRSInput3Inactive;
        private CheckBox _chkBuzzerInput3Inactive;
        private CheckBox _chkPhotoInput3Inactive;
        private TextBox _txtInput4Inactive;
        private CheckBox _chkGPRSInput4Inactive;
        private CheckBox _chkBuzzerInput4Inactive;
        private CheckBox _chkPhotoInput4Inactive;
        private TextBox _txtInput5Inactive;
        private CheckBox _chkGPRSInput5Inactive;
        private CheckBox _chkBuzzerInput5Inactive;
        private CheckBox _chkPhotoInput5Inactive;
        /// <summary>
        /// Outputs 1 through 5 each have both an Active and an Inactive group, ten groups in all.
        /// Every one of them carries text, GPRS, Buzzer and Photo controls, unlike the input side
        /// above.
        /// </summary>
        private TextBox _txtOutput1Active;
        private CheckBox _chkGPRSOutput1Active;
        private CheckBox _chkBuzzerOutput1Active;
        private CheckBox _chkPhotoOutput1Active;
        private TextBox _txtOutput2Active;
        private CheckBox _chkGPRSOutput2Active;
        private CheckBox _chkBuzzerOutput2Active;
        private CheckBox _chkPhotoOutput2Active;
        private TextBox _txtOutput3Active;
        private CheckBox _chkGPRSOutput3Active;
        private CheckBox _chkBuzzerOutput3Active;
        private CheckBox _chkPhotoOutput3Active;
        private TextBox _txtOutput4Active;
        private CheckBox _chkGPRSOutput4Active;
        private CheckBox _chkBuzzerOutput4Active;
        private CheckBox _chkPhotoOutput4Active;
        private TextBox _txtOutput5Active;
        private CheckBox _chkGPRSOutput5Active;
        private CheckBox _chkBuzzerOutput5Active;
        private CheckBox _chkPhotoOutput5Active;
        private TextBox _txtOutput1Inactive;
        private CheckBox _chkGPRSOutput1Inactive;
        private CheckBox _chkBuzzerOutput1Inactive;
        private CheckBox _chkPhotoOutput1Inactive;
        private TextBox _txtOutput2Inactive;
        private CheckBox _chkGPRSOutput2Inactive;
        private CheckBox _chkBuzzerOutput2Inactive;
        private CheckBox _chkPhotoOutput2Inactive;
        private TextBox _txtOutput3Inactive;
        private CheckBox _chkGPRSOutput3Inactive;
        private CheckBox _chkBuzzerOutput3Inactive;
        private CheckBox _chkPhotoOutput3Inactive;
        private TextBox _txtOutput4Inactive;
        private CheckBox _chkGPRSOutput4Inactive;
        private CheckBox _chkBuzzerOutput4Inactive;
        private CheckBox _chkPhotoOutput4Inactive;
        private TextBox _txtOutput5Inactive;
        private CheckBox _chkGPRSOutput5Inactive;
        private CheckBox _chkBuzzerOutput5Inactive;
        private CheckBox _chkPhotoOutput5Inactive;
        private TextBox _txtLowBattery;
        private CheckBox _chkGPRSLowBattery;
        private CheckBox _chkBuzzerLowBattery;
        private CheckBox _chkPhotoLowBattery;
        private TextBox _txtLowExtPower;
        private CheckBox _chkGPRSLowExtPower;
        private CheckBox _chkBuzzerLowExtPower;
        private CheckBox _chkPhotoLowExtPower;
        private TextBox _txtSpeeding;
        private CheckBox _chkGPRSSpeeding;
        private CheckBox _chkBuzzerSpeeding;
        private CheckBox _chkPhotoSpeeding;
        private TextBox _txtEnterGeoFence;
        private CheckBox _chkGPRSEnterGeoFence;
        private CheckBox _chkBuzzerEnterGeoFence;
        private CheckBox _chkPhotoEnterGeoFence;
        private TextBox _txtExitGeoFence;
        private CheckBox _chkGPRSExitGeoFence;
        private CheckBox _chkBuzzerExitGeoFence;
        private CheckBox _chkPhotoExitGeoFence;
        private TextBox _txtExtPowerOn;
        private CheckBox _chkGPRSExtPowerOn;
        private CheckBox _chkBuzzerExtPowerOn;
        private CheckBox _chkPhotoExtPowerOn;
        private TextBox _txtExtPowerOff;
        private CheckBox _chkGPRSExtPowerOff;
        private CheckBox _chkBuzzerExtPowerOff;
        private CheckBox _chkPhotoExtPowerOff;
        private TextBox _txtPowerOff;
        private CheckBox _chkGPRSPowerOff;
        private CheckBox _chkBuzzerPowerOff;
        private CheckBox _chkPhotoPowerOff;
        private TextBox _txtInstall;
        private CheckBox _chkGPRSInstall;
        private CheckBox _chkBuzzerInstall;
        private CheckBox _chkPhotoInstall;
        private TextBox _txtDropOff;
        private CheckBox _chkGPRSDropOff;
        private CheckBox _chkBuzzerDropOff;
        private CheckBox _chkPhotoDropOff;
        private TextBox _txtStill;
        private CheckBox _chkGPRSStill;
        private CheckBox _chkBuzzerStill;
        private CheckBox _chkPhotoStill;
        private TextBox _txtMove;
        private CheckBox _chkGPRSMove;
        private CheckBox _chkBuzzerMove;
        private CheckBox _chkPhotoMove;
        private TextBox _txtEnterGPSBlind;
        private CheckBox _chkGPRSEnterGPSBlind;
        private CheckBox _chkBuzzerEnterGPSBlind;
        private CheckBox _chkPhotoEnterGPSBlind;
        private TextBox _txtExitGPSBlind;
        private CheckBox _chkGPRSExitGPSBlind;
        private CheckBox _chkBuzzerExitGPSBlind;
        private CheckBox _chkPhotoExitGPSBlind;
        private TextBox _txtEnterSleep;
        private CheckBox _chkGPRSEnterSleep;
        private CheckBox _chkBuzzerEnterSleep;
        private CheckBox _chkPhotoEnterSleep;
        private TextBox _txtExitSleep;
        private CheckBox _chkGPRSExitSleep;
        private CheckBox _chkBuzzerExitSleep;
        private CheckBox _chkPhotoExitSleep;
        private TextBox _txtGPSAntennaCut;
        private CheckBox _chkGPRSGPSAntennaCut;
        private CheckBox _chkBuzzerGPSAntennaCut;
        private CheckBox _chkPhotoGPSAntennaCut;
        private TextBox _txtReboot;
        private CheckBox _chkGPRSReboot;
        private CheckBox _chkBuzzerReboot;
        private CheckBox _chkPhotoReboot;
        private TextBox _txtCurrentLocation;
        private CheckBox _chkGPRSCurrentLocation;
        private CheckBox _chkBuzzerCurrentLocation;
        private CheckBox _chkPhotoCurrentLocation;
        private TextBox _txtTimeInterval;
        private CheckBox _chkGPRSTimeInterval;
        private CheckBox _chkBuzzerTimeInterval;
        private CheckBox _chkPhotoTimeInterval;
        /// <summary>
        /// The Heartbeat and HeadingChange groups declare their GPRS check box after Buzzer and
        /// Photo. Field declaration order has no effect on behaviour, so this differs from the
        /// other groups only in how the source reads.
        /// </summary>
        private TextBox _txtHeartbeat;
        private CheckBox _chkBuzzerHeartbeat;
        private CheckBox _chkPhotoHeartbeat;
        private CheckBox _chkGPRSHeartbeat;
        private TextBox _txtHeadingChange;
        private CheckBox _chkBuzzerHeadingChange;
        private CheckBox _chkPhotoHeadingChange;
        private CheckBox _chkGPRSHeadingChange;
        private TextBox _txtDistance;
        private CheckBox _chkGPRSDistance;
        private CheckBox _chkBuzzerDistance;
        private CheckBox _chkPhotoDistance;
        private TextBox _txtTowAlarm;
        private CheckBox _chkGPRSTowAlarm;
        private CheckBox _chkBuzzerTowAlarm;
        private CheckBox _chkPhotoTowAlarm;
        private TextBox _txtRFID;
        private CheckBox _chkGPRSRFID;
        private CheckBox _chkBuzzerRFID;
        private CheckBox _chkPhotoRFID;
        private TextBox _txtHighTemperature;
        private CheckBox _chkGPRSHighTemperature;
        private CheckBox _chkBuzzerHighTemperature;
        private CheckBox _chkPhotoHighTemperature;
        private TextBox _txtLowTemperature;
        private CheckBox _chkGPRSLowTemperature;
        private CheckBox _chkBuzzerLowTemperature;
        private CheckBox _chkPhotoLowTemperature;
        private TextBox _txtLowFuel;
        private CheckBox _chkGPRSLowFuel;
        private CheckBox _chkBuzzerLowFuel;
        private CheckBox _chkPhotoLowFuel;
        private TextBox _txtHighFuel;
        private CheckBox _chkGPRSHighFuel;
        private CheckBox _chkBuzzerHighFuel;
        private CheckBox _chkPhotoHighFuel;
        private TextBox _txtOilSteal;
        private CheckBox _chkGPRSOilSteal;
        private CheckBox _chkBuzzerOilSteal;
        private CheckBox _chkPhotoOilSteal;
        private TextBox _txtTPMS;
        private CheckBox _chkGPRSTPMS;
        private CheckBox _chkBuzzerTPMS;
        private CheckBox _chkPhotoTPMS;
        private TextBox _txtDriving;
        private CheckBox _chkGPRSDriving;
        private CheckBox _chkBuzzerDriving;
        private CheckBox _chkPhotoDriving;
        private TextBox _txtTurnLeft;
        private CheckBox _chkGPRSTurnLeft;
        private CheckBox _chkBuzzerTurnLeft;
        private CheckBox _chkPhotoTurnLeft;
        private TextBox _txtTurnRight;
        private CheckBox _chkGPRSTurnRight;
        private CheckBox _chkBuzzerTurnRight;
        private CheckBox _chkPhotoTurnRight;
        private TextBox _txtPFC;
        private CheckBox _chkGPRSPFC;
        private CheckBox _chkBuzzerPFC;
        private CheckBox _chkPhotoPFC;
        private TextBox _txtUnRfid;
        private CheckBox _chkGPRSUnRfid;
        private CheckBox _chkBuzzerUnRfid;
        private CheckBox _chkPhotoUnRfid;
        private TextBox _txtOilAdd;
        private CheckBox _chkGPRSOilAdd;
        private CheckBox _chkBuzzerOilAdd;
        private CheckBox _chkPhotoOilAdd;
        private TextBox _txtOilSensorDrop;
        private CheckBox _chkGPRSOilSensorDrop;
        private CheckBox _chkBuzzerOilSensorDrop;
        private CheckBox _chkPhotoOilSensorDrop;
        private TextBox _txtFallDown;
        private CheckBox _chkGPRSFallDown;
        private CheckBox _chkBuzzerFallDown;
        private CheckBox _chkPhotoFallDown;

        private TextBox _txtArm;
        private CheckBox _chkGPRSArm;
        private CheckBox _chkBuzzerArm;
        private CheckBox _chkPhotoArm;
        private TextBox _txtDisarm;
        private CheckBox _chkGPRSDisarm;
        private CheckBox _chkBuzzerDisarm;
        private CheckBox _chkPhotoDisarm;
        private TextBox _txtSteal;
        private CheckBox _chkGPRSSteal;
        private CheckBox _chkBuzzerSteal;
        private CheckBox _chkPhotoSteal;


        /// <summary>
        /// The 68S-suffixed ignition groups are separate fields from the unsuffixed _txtIgnitionOn
        /// and _txtIgnitionOff groups declared further down. The two sets exist side by side with
        /// different check-box sets: these include Photo, and the unsuffixed ones do not.
        /// </summary>
        private TextBox _txtIgnitionOn68S;
        private CheckBox _chkGPRSIgnitionOn68S;
        private CheckBox _chkBuzzerIgnitionOn68S;
        private CheckBox _chkPhotoIgnitionOn68S;
        private TextBox _txtIgnitionOff68S;
        private CheckBox _chkGPRSIgnitionOff68S;
        private CheckBox _chkBuzzerIgnitionOff68S;
        private CheckBox _chkPhotoIgnitionOff68S;
        private TextBox _txtTotalDrive10H;
        private CheckBox _chkGPRSTotalDrive10H;
        private CheckBox _chkBuzzerTotalDrive10H;
        private CheckBox _chkPhotoTotalDrive10H;
        private TextBox _txtSpeeding30S;
        private CheckBox _chkGPRSSpeeding30S;
        private CheckBox _chkBuzzerSpeeding30S;
        private CheckBox _chkPhotoSpeeding30S;
        /// <summary>
        /// From here on, the SlowDownAcc and HardAcc groups have only GPRS and Buzzer check boxes
        /// and no Photo field. The same holds for EngineOverRPM, its Back group, ParkingNotTurnOff,
        /// its Back group, CoolantTemperature, SpeedingBack, MaintenanceReminder, FaultAlarm,
        /// ReadyState, Diagnostic, the TC68 fuel groups, the unsuffixed ignition groups, Starting
        /// and Stop. Code covering every event must allow a missing Photo control for these.
        /// </summary>
        private TextBox _txtSlowDownAcc;
        private CheckBox _chkGPRSSlowDownAcc;
        private CheckBox _chkBuzzerSlowDownAcc;
        private TextBox _txtHardAcc;
        private CheckBox _chkGPRSHardAcc;
        private CheckBox _chkBuzzerHardAcc;

        private TextBox _txtEngineOverRPM;
        private CheckBox _chkGPRSEngineOverRPM;
        private CheckBox _chkBuzzerEngineOverRPM;
        private TextBox _txtEngineOverRPMBack;
        private CheckBox _chkGPRSEngineOverRPMBack;
        private CheckBox _chkBuzzerEngineOverRPMBack;

        private TextBox _txtParkingNotTurnOff;
        private CheckBox _chkGPRSParkingNotTurnOff;
        private CheckBox _chkBuzzerParkingNotTurnOff;

        private TextBox _txtParkingNotTurnOffBack;
        private CheckBox _chkGPRSParkingNotTurnOffBack;
        private CheckBox _chkBuzzerParkingNotTurnOffBack;

        /// <summary>
        /// FatigueDriving and FatigueDrivingBack are exceptions within this later block: both
        /// include a Photo check box alongside GPRS and Buzzer.
        /// </summary>
        private TextBox _txtFatigueDriving;
        private CheckBox _chkGPRSFatigueDriving;
        private CheckBox _chkBuzzerFatigueDriving;
        private CheckBox _chkPhotoFatigueDriving;

        private TextBox _txtFatigueDrivingBack;
        private CheckBox _chkGPRSFatigueDrivingBack;
        private CheckBox _chkBuzzerFatigueDrivingBack;
        private CheckBox _chkPhotoFatigueDrivingBack;

        private TextBox _txtCoolantTemperature;
        private CheckBox _chkGPRSCoolantTemperature;
        private CheckBox _chkBuzzerCoolantTemperature;

        private TextBox _txtSpeedingBack;
        private CheckBox _chkGPRSSpeedingBack;
        private CheckBox _chkBuzzerSpeedingBack;

        private TextBox _txtMaintenanceReminder;
        private CheckBox _chkGPRSMaintenanceReminder;
        private CheckBox _chkBuzzerMaintenanceReminder;


        private TextBox _txtFaultAlarm;
        private CheckBox _chkGPRSFaultAlarm;
        private CheckBox _chkBuzzerFaultAlarm;

        private TextBox _txtReadyState;
        private CheckBox _chkGPRSReadyState;
        private CheckBox _chkBuzzerReadyState;

        private TextBox _txtDiagnostic;
        private CheckBox _chkGPRSDiagnostic;
        private CheckBox _chkBuzzerDiagnostic;
        /// <summary>
        /// The HighFuelTC68 and LowFuelTC68 groups are distinct from _txtHighFuel and _txtLowFuel
        /// earlier in the region. Those earlier groups carry a Photo check box, and these two do
        /// not.
        /// </summary>
        private TextBox _txtHighFuelTC68;
        private CheckBox _chkGPRSHighFuelTC68;
        private CheckBox _chkBuzzerHighFuelTC68;
        private TextBox _txtLowFuelTC68;
        private CheckBox _chkGPRSLowFuelTC68;
        private CheckBox _chkBuzzerLowFuelTC68;
        private TextBox _txtIgnitionOn;
        private CheckBox _chkGPRSIgnitionOn;
        private CheckBox _chkBuzzerIgnitionOn;
        private TextBox _txtIgnitionOff;
        private CheckBox _chkGPRSIgnitionOff;
        private CheckBox _chkBuzzerIgnitionOff;
        private TextBox _txtStarting;
        private CheckBox _chkGPRSStarting;
        private CheckBox _chkBuzzerStarting;
        private TextBox _txtStop;
        private CheckBox _chkGPRSStop;
        private CheckBox _chkBuzzerStop;
        /// <summary>
        /// The two GSM jamming groups close the region, and both include the Photo check box.
        /// </summary>
        private TextBox _txtGSMJamming;
        private CheckBox _chkGPRSGSMJamming;
        private CheckBox _chkBuzzerGSMJamming;
        private CheckBox _chkPhotoGSMJamming;
        private TextBox _txtGSMNOJamming;
        private CheckBox _chkGPRSGSMNOJamming;
        private CheckBox _chkBuzzerGSMNOJamming;
        private CheckBox _chkPhotoGSMNOJamming;

        #endregion

        #region Quick Setting

        /// <summary>
        /// NumericUpDown.Value is a decimal that the control keeps within its Minimum..Maximum
        /// range, so a reading is already in bounds. It still needs an explicit cast to become an
        /// integer: a Value of 12.0 cast with (int) gives 12, and a fractional 12.7 is truncated to
        /// 12.
        /// </summary>
        private NumericUpDown _numDistanceInterval;
        private NumericUpDown _numMaxSpeed;
        private NumericUpDown _numHeadingChange;
        private NumericUpDown _numHeartbeatInterval;
        private NumericUpDown _numTowSeconds;
        private NumericUpDown _numLowExtPower;
        /// <summary>
        /// This control is independent of _numMaxOverTimeBack below. Nothing in the declarations
        /// keeps one value at or below the other, so any ordering between them has to be checked
        /// where they are read.
        /// </summary>
        private NumericUpDown _numMaxOverTime;
        private NumericUpDown _numMaxOverTimeBack;

        #endregion

        #region Controls

        private Panel panTop;
        private Panel panMain;
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
        /// <summary>
        /// TabPage fields in this region use two prefixes, pag (pagMain, pagLog, pagOBD and others)
        /// and Pag (PagExtended, PagTPMS, PagOther). Because names are case-sensitive, a search for
        /// one prefix misses the other.
        /// </summary>
        private TabControl tabMain;
        private TabPage pagMain;
        private TabPage pagTracking;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblInfo;
        private TabPage pagLog;
        private GroupBox gboxMaxHigh;
        private DataGridView grvMaxHigh;
        private DataGridView grvDataInfo;
        private ToolStripProgressBar proCommandProcess;
        private ToolStripStatusLabel lblCommandLeft;
        /// <summary>
        /// The type is fully qualified because System.Threading is also imported and declares its
        /// own Timer, which would make the bare name ambiguous. A Windows Forms timer raises Tick
        /// on the UI thread, so its handler may update labels such as lblInfo directly without
        /// marshalling.
        /// </summary>
        private System.Windows.Forms.Timer timClearStatusInfo;
        private TableLayoutPanel tableLayoutPanel2;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private ToolStrip toolStrip1;
        private ToolStripButton butReadData;
        private ToolStripProgressBar proReadingData;
        private ToolStripButton butSearch;
        private GroupBox gBoxMaxSpeed;
        private DataGridView grvMaxSpeed;
        private ToolStripLabel lblSearch;
        /// <summary>
        /// ToolStripComboBox is a strip item, not a Control. Its inner ComboBox is reached through
        /// the ComboBox property, although Text, Items and SelectedIndex are also exposed on the
        /// item itself.
        /// </summary>
        private ToolStripComboBox cmbSearchIMEI;
        private ToolStripLabel lblFrom;
        private ToolStripLabel lblTo;
        /// <summary>
        /// DateTimePicker.Value must lie within MinDate..MaxDate, and assigning a date outside that
        /// range throws ArgumentOutOfRangeException. The two pickers are independent, so nothing
        /// here keeps the 'after' date earlier than the 'before' date.
        /// </summary>
        private DateTimePicker dtpBefore;
        private DateTimePicker dtpAfter;
        /// <summary>
        /// The trip totals (odometer, total time, average speed) are shown in TextBoxes, so what
        /// they hold is text. Units and rounding are fixed wherever a value is formatted into them,
        /// and reading a total back means parsing the string.
        /// </summary>
        private TextBox txtOdometers;
        private Label lblTotalTime;
        private Label lblTotalOdometers;
        private TextBox txtTotalTime;
        private TextBox txtAverageSpeed;
        private Label lblAverageSpeed;
        private ToolStripButton butExportToKML;
        private ToolStripButton butExportToExcel;
        private ToolStripButton butExportToCSV;
        private ToolStripComboBox cmbSearchType;
        private DataGridView grvTrip;
        private Panel panMaxSpeedAltitude;
        private Panel panGrid;
        private CheckBox chkBuzzerOff;
        private CheckBox chkLEDOff;
        /// <summary>
        /// Radio buttons are mutually exclusive per parent container. If these three sleep-mode
        /// buttons share one container, checking one clears the other two automatically; if they
        /// sit in different containers, each keeps its own state.
        /// </summary>
        private RadioButton radDeepSleep;
        private RadioButton radNormalSleep;
        private RadioButton radNoSleep;
        /// <summary>
        /// ProgressBar.Value must stay within Minimum..Maximum, which defaults to 0..100. Assigning
        /// outside that range throws ArgumentOutOfRangeException. A percentage computed for
        /// proPower, proSMS, proBuffer, proFlash or proOBDFault therefore has to be clamped first:
        /// 150 against a maximum of 100 throws instead of showing a full bar.
        /// </summary>
        private ProgressBar proPower;
        private Label lblSleepMode;
        private Label lblPowerCap;
        private Button btnClearSMS;
        private Button btnClearBuffer;
        private Button btnClearFlash;
        private Label lblSMS;
        private Label lblBufferCap;
        private ProgressBar proSMS;
        private ProgressBar proBuffer;
        private Label lblFlashCap;
        private ProgressBar proFlash;
        private Button btnWriteLog;
        private NumericUpDown numLogInterval;
        private Label lblLogInterval;
        private Label lblSeconds;
        private ComboBox cmbManaulCOM;
        private RadioButton radManualSetDevice;
        private Button btnSave;
        private RadioButton radAutoCheckDevice;
        private RadioButton radNoNeedAutoUpdate;
        private RadioButton radAutoUpdate;
        private Button btnUpgrade;
        private Button btnSyncParam;
        private Button btnFactory;
        private Button btnLoadSettings;
        private Button btnSaveSettings;
        /// <summary>
        /// This field is internal rather than private, so any class in the same assembly can reach
        /// the tray icon. Changing its name or accessibility affects those callers as well as this
        /// form.
        /// </summary>
        internal NotifyIcon notifyIcon1;
        private Label lblBuffer;
        private Label lblSMSLeft;
        private Label lblFlash;
        private Label lblPowerLeft;
        private Label lblTotal;
        private TextBox txtTotal;
        /// <summary>
        /// A ContextMenuStrip shows only where it is assigned to a control's or NotifyIcon's
        /// ContextMenuStrip property. mnuExit is one of its items only if it was added to the
        /// strip's Items collection.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnuExit;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel lblver;
        /// <summary>
        /// These six columns (IMEI, begin time, end time, time span, odometer, average speed) are
        /// text-box columns, so every cell value is displayed as text. Sorting on such a column
        /// compares the underlying cell values, which may not match numeric or chronological order
        /// if the values are strings.
        /// </summary>
        private DataGridViewTextBoxColumn colTripIMEI;
        private DataGridViewTextBoxColumn colBeginTime;
        private DataGridViewTextBoxColumn colEndTime;
        private DataGridViewTextBoxColumn colTimeSpan;
        private DataGridViewTextBoxColumn colOdometers;
        private DataGridViewTextBoxColumn colAverageSpeed;
        private Label lblFault;
        private ProgressBar proOBDFault;
        private TabPage pagOBD;
        private Label lblFaultCount;
        private GroupBox gboxOBD;
        private GroupBox gboxDiagnostic;
        private CheckBox chkDiagnostic;
        private GroupBox gboxAlarmValue;
        private Label lblShowDownValue;
        private Button btnWriteOBDAlarm;
        private Label lblHardAcceleration;
        private Label label6;
        private Label lblEngineMaxRPM;
        private Label lblCoolantMaxTemperature;
        private Label lbls2;
        private NumericUpDown numSlowDownValue;
        private Label lblParkingNotTurnOffTime;
        private Label lblm2;
        private NumericUpDown numHardAccelerationValue;
        private Label lblmin2;
        private Label lblFatigueDrivingTime;
        private Label lblMinute;
        private NumericUpDown numMaxRPM;
        private Label lblm5;
        private Label lblFatigueDriveingParkingTime;
        private Label lblTemp1;
        private NumericUpDown numCoolantMaxTemperature;
        private Label lblRPM;
        private Label lblMaintenanceReminder;
        private Label lblms22;
        private NumericUpDown numParkingNotTurnOffTime;
        private Label lblms2;
        private Label lblMaintenanceTime;
        private NumericUpDown numLowFuel;
        private Label lblMaintenanceRunTime;
        private NumericUpDown numFatigueDrivingTime;
        private Label lblMaintenanceOdometers;
        private NumericUpDown numMaintenanceRuntime;
        private NumericUpDown numFatigueDrivingParkingTime;
        private NumericUpDown numMaintenanceReminder;
        private Label lblLowFuel;
        private Panel panel37;
        /// <summary>
        /// TextBox.MaxLength defaults to 32767, so the field type does not limit a VIN typed here.
        /// The standard VIN has 17 characters, and any length or character rule has to be applied
        /// by the code that reads txtVIN.
        /// </summary>
        private TextBox txtVIN;
        private Label lblVIN;
        private Label lblIdentifications;
        private Button btnWriteOBDDiagnostic;
        /// <summary>
        /// Each diagnostic quantity has its own Low and High NumericUpDown, for example
        /// numShortBank1Low with numShortBank1High and numEngineRPMLow with numEngineRPMHigh. The
        /// two of a pair are independent controls, so Low &lt;= High is not enforced by the
        /// declarations and has to be checked wherever a pair is read.
        /// </summary>
        private NumericUpDown numIdentificationsLow;
        private NumericUpDown numLongBank2Low;
        private Label lblLongBank2;
        private NumericUpDown numShortBank2Low;
        private Label lblShortBank2;
        private NumericUpDown numLongBank1Low;
        private Label lblLongBank1;
        private Label label12;
        private NumericUpDown numShortBank1Low;
        private Label label10;
        private Label lblShortBank1;
        private Label label8;
        private Label label2;
        private NumericUpDown numFuelPressureLow;
        private Label lblFuelPressure;
        private Label label9;
        private NumericUpDown numEngineRPMLow;
        private Label lblEngineRPM;
        private NumericUpDown numInAirPressureLow;
        private Label lblInAirPressure;
        private Label label13;
        private Label label11;
        private NumericUpDown numIgnitionTimingAdvanceLow;
        private Label lblIgnitionTimingAdvance;
        private Label label14;
        private NumericUpDown numIntakeAirTemperatureLow;
        private Label lblIntakeAirTemperature;
        private Label lblTemp2;
        private NumericUpDown numAirFlowLow;
        private Label lblAirFlow;
        private Label label16;
        private NumericUpDown numThrottlePositionLow;
        private Label lblThrottlePosition;
        private Label label17;
        private NumericUpDown numIdentificationsHigh;
        private NumericUpDown numThrottlePositionHigh;
        private NumericUpDown numAirFlowHigh;
        private NumericUpDown numIntakeAirTemperatureHigh;
        private NumericUpDown numIgnitionTimingAdvanceHigh;
        private NumericUpDown numEngineRPMHigh;
        private NumericUpDown numInAirPressureHigh;
        private NumericUpDown numFuelPressureHigh;
        private NumericUpDown numLongBank2High;
        private NumericUpDown numShortBank2High;
        private NumericUpDown numLongBank1High;
        private NumericUpDown numShortBank1High;
        private Label lblHigh;
        private Label lblLow;
        private NumericUpDown numAirPressureHigh;
        private NumericUpDown numVaporPressureHigh;
        private NumericUpDown numFuelLeftHigh;
        private NumericUpDown numAirPressureLow;
        private NumericUpDown numVaporPressureLow;
        private Label lblAirPressure;
        private NumericUpDown numFuelLeftLow;
        private Label lblVaporPressure;
        private Label lblFuelLeft;
        private Label label23;
        private Label label21;
        private Label label18;
        private NumericUpDown numVoltageHigh;
        private NumericUpDown numVoltageLow;
        private Label lblVoltage;
        private Label label19;
        private Button btnWriteVIN;
        private TabPage pagFault;
        private ToolStrip toolStrip2;
        private ToolStripButton btnReadOBDProblem;
        private ToolStripProgressBar proReadingFault;
        private ToolStripLabel lblSearchFault;
        private ToolStripComboBox cmbFaultSearchIMEI;
        private ToolStripLabel lblFromFault;
        private ToolStripLabel lblToFault;
        private ToolStripButton butFaultSearch;
        private ToolStripButton btnFaultExportToKML;
        private ToolStripButton btnFaultExportToExcel;
        private ToolStripButton butFaultExportToCSV;
        private DataGridView grvFault;
        private DateTimePicker dtpFaultBefore;
        private DateTimePicker dtpFaultAfter;
        /// <summary>
        /// The fault grid has six text columns: GPS time, IMEI, latitude, longitude, PID and freeze
        /// frame. The Fault suffix keeps their names distinct from the similarly named colGPSTime,
        /// colLatitude and colLongitude fields of the data grid, since every field in one class
        /// needs a unique name.
        /// </summary>
        private DataGridViewTextBoxColumn colGPSTimeFault;
        private DataGridViewTextBoxColumn colIMEIFault;
        private DataGridViewTextBoxColumn colLatitudeFault;
        private DataGridViewTextBoxColumn colLongitudeFault;
        private DataGridViewTextBoxColumn colPID;
        private DataGridViewTextBoxColumn colFreezeFrame;
        private Button btnClearFault;
        private Label lblCoolantTemperature;
        private Label label7;
        private NumericUpDown numCoolantTemperatureLow;
        private NumericUpDown numCoolantTemperatureHigh;
        private DateTimePicker datBuyCar;
        private Label lblByeCarDate;
        /// <summary>
        /// There are eight maintenance-time and eight maintenance-odometer controls, numbered 1 to
        /// 8. Numbering starts at 1, so a zero-based loop index i corresponds to the fields with
        /// suffix i + 1. They are declared from 8 down to 1, which has no effect on anything.
        /// </summary>
        private NumericUpDown numMaintenanceTime8;
        private NumericUpDown numMaintenanceTime7;
        private NumericUpDown numMaintenanceTime6;
        private NumericUpDown numMaintenanceTime5;
        private NumericUpDown numMaintenanceTime4;
        private NumericUpDown numMaintenanceTime3;
        private NumericUpDown numMaintenanceTime2;
        private NumericUpDown numMaintenanceTime1;
        private NumericUpDown numMaintenanceOdo8;
        private NumericUpDown numMaintenanceOdo7;
        private NumericUpDown numMaintenanceOdo6;
        private NumericUpDown numMaintenanceOdo5;
        private NumericUpDown numMaintenanceOdo4;
        private NumericUpDown numMaintenanceOdo3;
        private NumericUpDown numMaintenanceOdo2;
        private NumericUpDown numMaintenanceOdo1;
        private Label lblT;
        private NumericUpDown numAutoEmission;
        private Label lblAutoEmission;
        private Label label1;
        private CheckBox chkEngineCheck;
        private CheckBox chkRFIDControlOut1;
        private CheckBox chkGPSLogButton;
        private CheckBox chk3DWakeUp;
        private CheckBox chkGPRSButton;
        private Label lblInput3TriggerMode;
        private Label lblInput2TriggerMode;
        private NumericUpDown numVehicleTransferCoefficient;
        private ComboBox cmbInput3TriggerMode;
        private ComboBox cmbInput2TriggerMode;
        private ComboBox cmbSpeedometer;
        private Label lblVehicleTransferCoefficient;
        private Label lblSpeedometer;
        private TabPage pagAuth;
        private FlowLayoutPanel flowLayoutPanel1;
        private TableLayoutPanel tabpanAuthHeader;
        /// <summary>
        /// This field is public, like txtAuthPhone1, txtAuthPhone2, tabpanAuth and btnWriteAuth.
        /// Code outside this class can read or change these authorization controls, so renaming or
        /// retyping any of them is a breaking change beyond this form.
        /// </summary>
        public TextBox txtAuthPhone3;
        private Panel panAuthMain;
        public TableLayoutPanel tabpanAuth;
        private TableLayoutPanel tableLayoutPanel3;
        public Button btnWriteAuth;
        private GroupBox gboxGPRSTracking;
        /// <summary>
        /// cmbGPRSReportTimes, cmbSMSReportTimes and cmbProtocol are typed as MyComboBox, not
        /// ComboBox. Members used on them resolve against MyComboBox, and swapping in a plain
        /// ComboBox changes their type for every reference.
        /// </summary>
        private MyComboBox cmbGPRSReportTimes;
        private NumericUpDown numGPRSTimezone;
        private NumericUpDown numEngineOffInterval;
        private NumericUpDown numGPRSInterval;
        /// <summary>
        /// This check box is public, so other classes can read or set its Checked state directly,
        /// bypassing anything the form does on its own changes.
        /// </summary>
        public CheckBox chkEngineOffIntervalDisable;
        private Label lblTimezone;
        private Label lblReportTimes;
        private Label lblEngineOffInterval;
        private Label lblGPRSTimeInterval;
        private Label lblMinutes3;
        private Label lbl10Seconds2;
        private Label lbl10Seconds;
        /// <summary>
        /// Despite their num prefix, numPort1 and numPort2 are TextBoxes, not NumericUpDowns. A
        /// port arrives as a string that must be parsed, and unlike a NumericUpDown, the control
        /// puts no range limit on what the user types. The same applies to txtServerPort2.
        /// </summary>
        private TextBox numPort2;
        private TextBox numPort1;
        private Button btnWriteGPRSBasic;
        private TextBox txtAPNUsername;
        private TextBox txtAPN;
        private TextBox txtIPDomain2;
        private Label lblAPN;
        private Label lblIPDomain2;
        private Label lblAPNPassword;
        private Label lblAPNUsername;
        private Label lblPort2;
        private Label lblPort1;
        private Label lblIPDomain1;
        /// <summary>
        /// These three radio buttons give one choice among UDP, TCP and Close. The second server
        /// has its own separate set (rdoUDP2, rdoTCP2, rdoClose2), so the two choices do not affect
        /// each other.
        /// </summary>
        private RadioButton radUDP;
        private RadioButton radTCP;
        private RadioButton radClose;
        private Label lblGPRS;
        /// <summary>
        /// This column set holds the 22 columns from GPS time through external power, which also
        /// appear in the MaxHigh and MaxSpeed sets, plus a colDataID column that only this set has.
        /// One column is named IMEI without the col prefix, and colOdometers1 carries a 1 because
        /// colOdometers is already taken by the trip grid.
        /// </summary>
        private DataGridViewTextBoxColumn colGPSTime;
        private DataGridViewTextBoxColumn IMEI;
        private DataGridViewTextBoxColumn colLatitude;
        private DataGridViewTextBoxColumn colLongitude;
        private DataGridViewTextBoxColumn colSpeed;
        private DataGridViewTextBoxColumn colAltitude;
        private DataGridViewTextBoxColumn colDirection;
        private DataGridViewTextBoxColumn colEventCode;
        private DataGridViewTextBoxColumn colOdometers1;
        private DataGridViewTextBoxColumn colEngineRPM;
        private DataGridViewTextBoxColumn colIdentifications;
        private DataGridViewTextBoxColumn colCoolantTemperature;
        private DataGridViewTextBoxColumn colFuelConsumption;
        private DataGridViewTextBoxColumn colIntakeAirTemperature;
        private DataGridViewTextBoxColumn colFuelPressure;
        private DataGridViewTextBoxColumn colAirPressure;
        private DataGridViewTextBoxColumn colInAirPressure;
        private DataGridViewTextBoxColumn colAirFlow;
        private DataGridViewTextBoxColumn colThrottlePosition;
        private DataGridViewTextBoxColumn colSingleOdometers;
        private DataGridViewTextBoxColumn colFuelLeft;
        private DataGridViewTextBoxColumn colExtPower;
        private DataGridViewTextBoxColumn colDataID;
        /// <summary>
        /// The MaxHigh and MaxSpeed column sets each repeat the same 22 quantities in the same
        /// order under their own prefix. A quantity added to one grid's set therefore has to be
        /// declared separately in each of the others.
        /// </summary>
        private DataGridViewTextBoxColumn colMaxHighGPSTime;
        private DataGridViewTextBoxColumn colMaxHighIMEI;
        private DataGridViewTextBoxColumn colMaxHighLatitude;
        private DataGridViewTextBoxColumn colMaxHighLongitude;
        private DataGridViewTextBoxColumn colMaxHighSpeed;
        private DataGridViewTextBoxColumn colMaxHighAltitude;
        private DataGridViewTextBoxColumn colMaxHighDiretcion;
        private DataGridViewTextBoxColumn colMaxHighEvent;
        private DataGridViewTextBoxColumn colMaxHighOdometers;
        private DataGridViewTextBoxColumn colMaxHighEngineRPM;
        private DataGridViewTextBoxColumn colMaxHighIdentifications;
        private DataGridViewTextBoxColumn colMaxHighCoolantTemperature;
        private DataGridViewTextBoxColumn colMaxHighFuelConsumption;
        private DataGridViewTextBoxColumn colMaxHighIntakeAirTemperature;
        private DataGridViewTextBoxColumn colMaxHighFuelPressure;
        private DataGridViewTextBoxColumn colMaxHighAirPressure;
        private DataGridViewTextBoxColumn colMaxHighInAirPressure;
        private DataGridViewTextBoxColumn colMaxHighAirFlow;
        private DataGridViewTextBoxColumn colMaxHighThrottlePosition;
        private DataGridViewTextBoxColumn colMaxHighSingleOdometers;
        private DataGridViewTextBoxColumn colMaxHighFuelLeft;
        private DataGridViewTextBoxColumn colMaxHighExtPower;
        private GroupBox gboxSMSTracking;
        /// <summary>
        /// txtMonitorNO1 and txtMonitorNO2 sit here with the SMS-tracking controls. Numbers 3 to 5
        /// are declared much further down, giving five monitor-number fields numbered 1 to 5 in
        /// all.
        /// </summary>
        private TextBox txtMonitorNO2;
        private MyComboBox cmbSMSReportTimes;
        private Button btnWriteMonitor;
        private Label lblMonitorNumber;
        private Label lblSMSPassword;
        private TextBox txtMonitorNO1;
        private Label lblSMSTrackNO;
        private NumericUpDown numSMSTimeZone;
        private Label lblminutes2;
        private Label lblMinutes;
        private NumericUpDown numSMSInterval;
        private TextBox txtSMSPassword;
        private TextBox txtSMSTrackNO;
        private Label lblSMSTimeZone;
        private Label lblSMSTrackInterval;
        private Label lblSMSReportTimes;
        private Panel panTitle1;
        private Label lblValue;
        private Label lblSMSHeader;
        private Label lblEvent;
        private GroupBox gboxDeviceInfo;
        private Button btnSwitchProtocol;
        private Label lblTrackerName;
        private ComboBox cmbVehicleType;
        private TextBox txtTrackerName;
        private Label lblVehicleType;
        private TextBox txtIMEI;
        private Button btnWriteName;
        private Label lblFirmwareVer;
        private Label lblTrackerIMEI;
        private Label lblFirmwareVerCap;
        private GroupBox gboxQuickSetting;
        private GroupBox gboxAutoConnect;
        private GroupBox gboxAutoUpgrade;
        private GroupBox gboxOtherSetting;
        private GroupBox gboxFlashData;
        private Panel panel1;
        public TextBox txtAuthPhone1;
        private Panel panel3;
        public TextBox txtAuthPhone2;
        private Panel panel4;
        private Panel panel5;
        /// <summary>
        /// Each 'all' check box keeps its own Checked state, independent of the per-event GPRS,
        /// Photo, Buzzer, Call and SMS boxes. Ticking one changes the others only where an event
        /// handler propagates it.
        /// </summary>
        private CheckBox chkAllCheckGPRS;
        private Label lblGPRSAuth;
        private Panel panel6;
        private Label lblPhoto;
        private Panel panel7;
        private CheckBox chkAllCheckPhoto;
        private CheckBox chkAllCheckBuzzer;
        private Label lblBuzzer;
        private Panel pnlHeadMark1;
        private Panel pnlHeadMark2;
        private Panel pnlHeadMark3;
        /// <summary>
        /// There are three Call/SMS 'all' pairs, numbered 1 to 3, which matches the three
        /// txtAuthPhone fields in count.
        /// </summary>
        private CheckBox chkAllCheckCall1;
        private CheckBox chkAllCheckSMS1;
        private CheckBox chkAllCheckCall2;
        private CheckBox chkAllCheckSMS2;
        private CheckBox chkAllCheckCall3;
        private CheckBox chkAllCheckSMS3;
        private Panel panel8;
        private Panel panel9;
        private Panel panel10;
        private Button btnWriteQuick;
        private Panel plnmsg;
        private TabPage pagGeoFence;
        /// <summary>
        /// TableLayoutPanel addresses cells by zero-based column and row, for example through
        /// GetControlFromPosition(column, row). _settingGeoFenceIndex counts rows from 1, so
        /// ignoring any header row, geofence index 3 corresponds to zero-based row 2, and a missing
        /// conversion lands one row off.
        /// </summary>
        private TableLayoutPanel tabPnlGeoFence;
        private Button btnWriteGeoFence;
        private ToolTip DescriptionTip;
        private PictureBox pctDevice;
        private PictureBox pctFault;
        private PictureBox pctGPSLog;
        private PictureBox pctOBD;
        private PictureBox pctAuthorize;
        private PictureBox pctGeoFence;
        private PictureBox pctTracking;
        private Panel panel12;
        private PictureBox pctLogoImage;
        private PictureBox pctMin;
        private PictureBox pctClose;
        private PictureBox pctMax;
        private Panel pnlTopContainer;
        private Panel pnlLog;
        private Panel pnlCenter;
        private GroupBox gbxMainTian;
        private Button btnWriteStoneAndTimePoint;
        private Label lblMaintiamTime;
        private Label lblMainTian;
        /// <summary>
        /// IP/domain 1 is entered in a ComboBox and IP/domain 2 in a TextBox (txtIPDomain2). A
        /// ComboBox's Text can hold typed text that is not in Items when its DropDownStyle allows
        /// editing, so SelectedIndex may be -1 while Text is still filled.
        /// </summary>
        private ComboBox cmbIPDomain;
        private MyComboBox cmbProtocol;
        private Label lblProtocol;
        private NumericUpDown numTimeMonthInterval;
        private Label lblMainTimeInterval;
        private Label lblSecondStoneInterval;
        private Label lblLastMainStone;
        private Label lblFirstStoneInterval;
        private DateTimePicker dateLastMaintiam;
        private Label lblLastMainTime;
        private DateTimePicker dateMainTime5;
        private DateTimePicker dateMainTime6;
        private DateTimePicker dateMainTime4;
        private DateTimePicker dateMainTime3;
        private DateTimePicker dateMainTime2;
        private DateTimePicker dateMainTime1;
        private DateTimePicker dateMainTime8;
        private DateTimePicker dateMainTime7;
        private Panel panel13;
        private Label lblTotalPage;
        /// <summary>
        /// The page counters live in Labels, so the current and total page numbers are held as
        /// text. Reading them back for paging arithmetic requires parsing, and a non-numeric label
        /// text would make int.Parse throw.
        /// </summary>
        private Label label26;
        private Label lblCurrentPageIndex;
        private Button btnNextPage;
        private Button btnLastPage;
        /// <summary>
        /// The eight stone fields and txtFirtInterval, txtSecondInterval and txtLastMaintiamStone
        /// are TextBoxes. Their numeric content has to be parsed and is not range-limited, unlike
        /// the NumericUpDown maintenance fields elsewhere. dateMainTime1 to dateMainTime8 pair with
        /// them by number.
        /// </summary>
        private TextBox txtStone8;
        private TextBox txtSecondInterval;
        private TextBox txtStone7;
        private TextBox txtStone6;
        private TextBox txtStone5;
        private TextBox txtFirtInterval;
        private TextBox txtStone4;
        private TextBox txtStone3;
        private TextBox txtStone2;
        private TextBox txtLastMaintiamStone;
        private TextBox txtStone1;
        private TextBox txtAPNPassword;
        private Panel pnlOBDMaintian;
        private NumericUpDown numEngineOffIntervalForRoam;
        private NumericUpDown numGPRSIntervalForRoam;
        private Label lblGprsIntevalRoam;
        private Label lblGprsIntervalRoam;
        private Label lblRoamOff10Seconds;
        private Label lblRoam10Seconds;
        private Label lblGprsMode;
        private ComboBox cmbGprsMode;
        private CheckBox chkAGPSOff;
        private Label lblMessage;
        private ToolStripButton toolStripButton6;
        private DataGridViewTextBoxColumn colMaxSpeedGPSTime;
        private DataGridViewTextBoxColumn colMaxSpeedIMEI;
        private DataGridViewTextBoxColumn colMaxSpeedLatitude;
        private DataGridViewTextBoxColumn colMaxSpeedLongitude;
        private DataGridViewTextBoxColumn colMaxSpeedSpeed;
        private DataGridViewTextBoxColumn colMaxSpeedAltitude;
        private DataGridViewTextBoxColumn colMaxSpeedDirection;
        private DataGridViewTextBoxColumn colMaxSpeedEventCode;
        private DataGridViewTextBoxColumn colMaxSpeedOdometers;
        private DataGridViewTextBoxColumn colMaxSpeedEngineRPM;
        private DataGridViewTextBoxColumn colMaxSpeedIdentifications;
        private DataGridViewTextBoxColumn colMaxSpeedCoolantTemperature;
        private DataGridViewTextBoxColumn colMaxSpeedFuelConsumption;
        private DataGridViewTextBoxColumn colMaxSpeedIntakeAirTemperature;
        private DataGridViewTextBoxColumn colMaxSpeedFuelPressure;
        private DataGridViewTextBoxColumn colMaxSpeedAirPressure;
        private DataGridViewTextBoxColumn colMaxSpeedInAirPressure;
        private DataGridViewTextBoxColumn colMaxSpeedAirFlow;
        private DataGridViewTextBoxColumn colMaxSpeedThrottlePosition;
        private DataGridViewTextBoxColumn colMaxSpeedSingleOdometers;
        private DataGridViewTextBoxColumn colMaxSpeedFuelLeft;
        private DataGridViewTextBoxColumn colMaxSpeedExtPower;
        private Button btnOpenDescribe;
        private ToolTip toolTip1;
        private Label lblSerialDevice;
        private ComboBox cmbDeviceType;
        private ComboBox cmbDevicePara;
        private Label lblSerialType;
        private GroupBox gboxDeviceType;
        private Label lblLogStorSp;
        private Label lblGPSStorSp;
        /// <summary>
        /// TrackBar.Value is an int kept within Minimum..Maximum, and setting it outside that range
        /// throws ArgumentOutOfRangeException. Moving the slider raises Scroll and ValueChanged, so
        /// any storage split shown beside it updates only if those events are handled.
        /// </summary>
        private TrackBar takStorSp;
        /// <summary>
        /// Each of the three outputs has the same four settings: a trigger-mode ComboBox plus
        /// trigger-time, duty-ratio and period NumericUpDowns. Their names differ only in the digit
        /// after Op, so a change to one output's controls normally has to be repeated for the other
        /// two.
        /// </summary>
        private GroupBox gboxSysOutput;
        private GroupBox gboxOutput3;
        private Panel panel11;
        private Label label33;
        private NumericUpDown numOp3Period;
        private Label lblOp3Period;
        private NumericUpDown numOp3DutyRt;
        private Label lblOp3DutyRt;
        private ComboBox cmbOp3TrigMode;
        private Label lblOp3TrigMode;
        private Label label37;
        private NumericUpDown numOp3TrigTime;
        private Label lblOp3TrigTime;
        private GroupBox gboxOutput2;
        private Label label27;
        private NumericUpDown numOp2Period;
        private Label lblOp2Period;
        private NumericUpDown numOp2DutyRt;
        private Label lblOp2DutyRt;
        private ComboBox cmbOp2TrigMode;
        private Label lblOp2TrigMode;
        private Label label31;
        private NumericUpDown numOp2TrigTime;
        private Label lblOp2TrigTime;
        private GroupBox gboxOutput1;
        private Label label24;
        private NumericUpDown numOp1Period;
        private Label lblOp1Period;
        private NumericUpDown numOp1DutyRt;
        private Label lblOp1DutyRt;
        private ComboBox cmbOp1TrigMode;
        private Label lblOp1TrigMode;
        private Label label15;
        private NumericUpDown numOp1TrigTime;
        private Label lblOp1TrigTime;
        private GroupBox grpGpsFilter;
        private Label label22;
        private NumericUpDown numGPSFilterPrecision;
        private Label lblGPSFilterPrecision;
        private NumericUpDown numGPSFilterNum;
        private Label lblGPSFilterNum;
        private NumericUpDown numGPSFilterSpeed;
        private Label lblGPSFilterSpeed;
        /// <summary>
        /// The GPS filter has a minimum speed (numGPSFilterSpeed) and a maximum speed
        /// (numGPSFilterSpeedMax, declared further down) as separate controls. Nothing here keeps
        /// the minimum at or below the maximum.
        /// </summary>
        private CheckBox chkGPSFilterOp;
        private Label lblStorageSpace;
        private Panel panel14;
        private Label lblAllOutput;
        private Panel panel15;
        /// <summary>
        /// Three 'all' check boxes, one per output. Like the other 'all' boxes, each holds a
        /// Checked state of its own.
        /// </summary>
        private CheckBox chkAllOutput3;
        private CheckBox chkAllOutput2;
        private CheckBox chkAllOutput1;
        private Button btnSystemOutput;
        private Label label25;
        private Label label20;
        private Label label5;
        private Label lblLogStorSpace;
        private Label lblGPSStorSpace;
        private Button btnWriteFlash;
        private Label label3;
        private NumericUpDown numGPSFilterSpeedMax;
        private Label lblGPSFilterSpeedMax;
        private GroupBox grpPeriSet;
        /// <summary>
        /// Each of the two serial ports has three ComboBoxes: a type, a setting and a setting
        /// value. ComboBox.SelectedIndex is -1 when nothing is selected, so using it to index a
        /// list needs a check first, or an index of -1 throws.
        /// </summary>
        private ComboBox cmbPort2Type;
        private ComboBox cmbPort1Type;
        private Label lblSerialPort2;
        private Label lblSerialPort1;
        private Label lblAllSpace;
        private Label lblSerialPort1Set;
        private ComboBox cmbSerialPort2SetValue;
        private ComboBox cmbSerialPort1SetValue;
        private ComboBox cmbSerialPort2Set;
        private Label lblSerialPort2Set;
        private ComboBox cmbSerialPort1Set;
        /// <summary>
        /// This single trigger-mode ComboBox is paired with an input selector (cmbInputSelect). It
        /// exists alongside the dedicated cmbInput2TriggerMode and cmbInput3TriggerMode declared
        /// earlier.
        /// </summary>
        private ComboBox cmbInputTriggerMode;
        private ComboBox cmbInputSelect;
        private Label lblInputSelect;
        private Label lblLowOilValue;
        private NumericUpDown numLowOilValue;
        private Label lblFullOilValue;
        private NumericUpDown numFullOilValue;
        private ComboBox cmbOilMassSensor;
        private Label lblOilMassType;
        private TabPage PagExtended;
        private CheckBox chkParTableEn;
        private ComboBox cmbParTable;
        private Label lblParTable;
        private PictureBox pctExtended;
        private GroupBox grpParTable;
        private GroupBox grpOilSensor;
        private Button btnOilType;
        private Button btnParaTab;
        private Button btnGpsFilter;
        private Button btnPerType;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private Label lblGeofenceTips;
        private Button btnParaTableEn;
        private ToolStripStatusLabel toolStripStatusLabel3;
        /// <summary>
        /// The acceleration alarm and the deceleration alarm each have a value control
        /// (numAccArmVal, numDecArmVal) and a duration control (numAccArmDut, numDecArmDut), four
        /// NumericUpDowns in all.
        /// </summary>
        private GroupBox grpAccDecAlarm;
        private Label lblDecArmValmG;
        private Label lblAccArmValmG;
        private Label lblDecArmDutms;
        private Label lblAccArmDutms;
        private NumericUpDown numDecArmDut;
        private Label lblDecArmDut;
        private NumericUpDown numAccArmDut;
        private Label lblAccArmDut;
        private NumericUpDown numDecArmVal;
        private Label lblDecArmVal;
        private NumericUpDown numAccArmVal;
        private Label lblAccArmVal;
        private GroupBox grpOilSensorSet;
        /// <summary>
        /// Adding fuel and stealing fuel each have a change value and a change range
        /// (numAddOilChgValue with numAddOilChgRange, numStealOilChgValue with
        /// numStealOilChgRange). Each pair sits under its own group box, grpAddOil and grpStealOil.
        /// </summary>
        private NumericUpDown numAddOilChgValue;
        private Label lblOilChgValue;
        private CheckBox chkCRV;
        private Label label39;
        private NumericUpDown numAddOilChgRange;
        private Label lblOilChgRange;
        private GroupBox grpOilSersorModel;
        /// <summary>
        /// chkUltrasonic and chkLLS are CheckBoxes, not RadioButtons, so both can be checked at
        /// once, or neither. If only one sensor kind may be chosen, that rule has to be enforced by
        /// code.
        /// </summary>
        private CheckBox chkUltrasonic;
        private CheckBox chkLLS;
        private Label lblUseModel;
        private ComboBox cmbUseModel;
        private NumericUpDown numEmptyOil;
        private Label lblEmptyOil;
        private NumericUpDown numFullOil;
        private Label lblFullOil;
        private Label lblOilFiltersLevel;
        private ComboBox cmbOilFiltersLevel;
        /// <summary>
        /// numLowOil and numHighOil are another independent low/high pair, and nothing declared
        /// here orders one against the other. The same is true of numEmptyOil and numFullOil, and
        /// of numLowOilValue and numFullOilValue.
        /// </summary>
        private NumericUpDown numLowOil;
        private NumericUpDown numHighOil;
        private Button btnWriteOilSet;
        private Label lblStealOilChgRange;
        private NumericUpDown numStealOilChgRange;
        private Label label28;
        private NumericUpDown numStealOilChgValue;
        private Label lblStealOilChgValue;
        private GroupBox grpStealOil;
        private GroupBox grpAddOil;
        private Button btnAccDecAlarm;
        private Label label29;
        private Label label4;
        private Label label38;
        private Label label30;
        private Label lblLowOil;
        private Label lblHighOil;
        private Label lblStealOil;
        private Label lblAddOil;
        private Button btnBackupSettings;
        private Button btnRestoreBackup;
        private CheckBox chkGPSOff;
        private CheckBox chkWIFIOff;
        private ComboBox cmbGPRSConnectMode;
        private Label lblGPRSConnectMode;
        private Button btnjiami;
        private Button btnjiemi;
        private Label lblSuperpsw;
        private TextBox txtSuperpsw;
        private Button btnSuperpsw;
        private PictureBox pctTPMS;
        private TabPage PagTPMS;
        private Label label49;
        /// <summary>
        /// The TPMS text boxes are numbered in five runs: 1 to 14, 33 to 56, 65 to 88, 97 to 120
        /// and 129 to 152. Each run starts at 32k + 1. No field exists for the numbers in between,
        /// so a lookup by composed name such as "txtT_" + n finds nothing there.
        /// </summary>
        private TextBox txtT_7;
        private TextBox txtT_6;
        private TextBox txtT_5;
        private TextBox txtT_4;
        private TextBox txtT_3;
        private TextBox txtT_2;
        private TextBox txtT_1;
        private TextBox txtT_56;
        private TextBox txtT_55;
        private TextBox txtT_54;
        private TextBox txtT_53;
        private TextBox txtT_52;
        private TextBox txtT_51;
        private TextBox txtT_50;
        private TextBox txtT_49;
        private TextBox txtT_48;
        private TextBox txtT_47;
        private TextBox txtT_46;
        private TextBox txtT_45;
        private TextBox txtT_44;
        private TextBox txtT_43;
        private TextBox txtT_42;
        private TextBox txtT_41;
        private TextBox txtT_40;
        private TextBox txtT_39;
        private TextBox txtT_38;
        private TextBox txtT_37;
        private TextBox txtT_36;
        private TextBox txtT_35;
        private TextBox txtT_34;
        private TextBox txtT_33;
        private TextBox txtT_14;
        private TextBox txtT_13;
        private TextBox txtT_12;
        private TextBox txtT_11;
        private TextBox txtT_10;
        private TextBox txtT_9;
        private TextBox txtT_8;
        private TextBox txtT_152;
        private TextBox txtT_151;
        private TextBox txtT_150;
        private TextBox txtT_149;
        private TextBox txtT_148;
        private TextBox txtT_147;
        private TextBox txtT_146;
        private TextBox txtT_145;
        private TextBox txtT_144;
        private TextBox txtT_143;
        private TextBox txtT_142;
        private TextBox txtT_141;
        private TextBox txtT_140;
        private TextBox txtT_139;
        private TextBox txtT_138;
        private TextBox txtT_137;
        private TextBox txtT_136;
        private TextBox txtT_135;
        private TextBox txtT_134;
        private TextBox txtT_133;
        private TextBox txtT_132;
        private TextBox txtT_131;
        private TextBox txtT_130;
        private TextBox txtT_129;
        private TextBox txtT_120;
        private TextBox txtT_119;
        private TextBox txtT_118;
        private TextBox txtT_117;
        private TextBox txtT_116;
        private TextBox txtT_115;
        private TextBox txtT_114;
        private TextBox txtT_113;
        private TextBox txtT_112;
        private TextBox txtT_111;
        private TextBox txtT_110;
        private TextBox txtT_109;
        private TextBox txtT_108;
        private TextBox txtT_107;
        private TextBox txtT_106;
        private TextBox txtT_105;
        private TextBox txtT_104;
        private TextBox txtT_103;
        private TextBox txtT_102;
        private TextBox txtT_101;
        private TextBox txtT_100;
        private TextBox txtT_99;
        private TextBox txtT_98;
        private TextBox txtT_97;
        private TextBox txtT_88;
        private TextBox txtT_87;
        private TextBox txtT_86;
        private TextBox txtT_85;
        private TextBox txtT_84;
        private TextBox txtT_83;
        private TextBox txtT_82;
        private TextBox txtT_81;
        private TextBox txtT_80;
        private TextBox txtT_79;
        private TextBox txtT_78;
        private TextBox txtT_77;
        private TextBox txtT_76;
        private TextBox txtT_75;
        private TextBox txtT_74;
        private TextBox txtT_73;
        private TextBox txtT_72;
        private TextBox txtT_71;
        private TextBox txtT_70;
        private TextBox txtT_69;
        private TextBox txtT_68;
        private TextBox txtT_67;
        private TextBox txtT_66;
        private TextBox txtT_65;
        /// <summary>
        /// Each of the four axles and the trailer has a High and a Low NumericUpDown, for example
        /// numA1High with numA1Low and numTrailerHigh with numTrailerLow. numHighTemp has no Low
        /// counterpart.
        /// </summary>
        private NumericUpDown numHighTemp;
        private Label lblHighTemp;
        private NumericUpDown numTrailerLow;
        private Label lblTrailerL;
        private NumericUpDown numTrailerHigh;
        private Label lblTrailerH;
        private NumericUpDown numA4Low;
        private Label lblAxle4L;
        private NumericUpDown numA4High;
        private Label lblAxle4H;
        private NumericUpDown numA3Low;
        private Label lblAxle3L;
        private NumericUpDown numA3High;
        private Label lblAxle3H;
        private NumericUpDown numA2Low;
        private Label lblAxle2L;
        private NumericUpDown numA2High;
        private Label lblAxle2H;
        private NumericUpDown numA1Low;
        private Label lblAxle1L;
        private NumericUpDown numA1High;
        private Label lblAxle1H;
        /// <summary>
        /// This button is public, so code outside the class can trigger or restyle it, and its
        /// Click event can be subscribed to from elsewhere.
        /// </summary>
        public Button btnTPMS;
        private TextBox txtServerIP2;
        private TextBox txtServerPort2;
        private Label lblPort3;
        private Label lblIPDomain3;
        private Label lblGprs2;
        private Label lblDeviceID;
        private TextBox txtDeviceID;
        private Panel pnlIP2;
        private RadioButton rdoTCP2;
        private RadioButton rdoClose2;
        private RadioButton rdoUDP2;
        private GroupBox grpSever2;
        private CheckBox chkBuzzerClose;
        private Label lblChargingLedMin;
        private Label lblChargingLed;
        private NumericUpDown numChargingLed;
        private Label lblGprsPackComp;
        private NumericUpDown numGprsPackComp;
        private Panel pnlTPMS;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private GroupBox grpOutput;
        /// <summary>
        /// Each output has its own Panel holding two radio buttons (St and Re). RadioButton
        /// exclusivity works per parent container, so when each pair sits in its own panel, the
        /// three outputs keep independent choices instead of sharing one.
        /// </summary>
        private Panel pnlOutput3;
        private RadioButton rdoOutput3Re;
        private RadioButton rdoOutput3St;
        private Panel pnlOutput2;
        private RadioButton rdoOutput2Re;
        private RadioButton rdoOutput2St;
        private Panel pnlOutput1;
        private RadioButton rdoOutput1Re;
        private RadioButton rdoOutput1St;
        private Label lblOutput3;
        private Label lblOutput2;
        private Label lblOutput1;
        private Label lblTrailer4;
        private Label lblTrailer3;
        private Label lblTrailer2;
        private Label lblTrailer1;
        private Label lblHead;
        private Label lblWritablePsw;
        private TextBox txtWritablePsw;
        private Button btnWritablePsw;
        private CheckBox chkEnRFIDAuth;
        /// <summary>
        /// This check box is public, so other classes can change its Checked state directly.
        /// </summary>
        public CheckBox chkAutoApn;
        private Label label36;
        private Label label35;
        private Label label34;
        private Label label32;
        /// <summary>
        /// These are monitor numbers 3 to 5, which complete the five-field set begun with
        /// txtMonitorNO1 and txtMonitorNO2 in the SMS-tracking group.
        /// </summary>
        private TextBox txtMonitorNO5;
        private TextBox txtMonitorNO4;
        private TextBox txtMonitorNO3;
        private Button btnIOConfig;
        private Panel pnlIOConfig;
        private Panel pnlGeofence;
        private Button btnWriteGeofence2;
        private TabPage PagOther;
        private GroupBox grpGpsUpField;
        public Button btnWriteUpField;
        /// <summary>
        /// In a CheckedListBox, an item's checked state is separate from its selection.
        /// CheckedItems and CheckedIndices give the ticked entries, whereas SelectedIndex only
        /// gives the highlighted row. By default a click first selects an item and a second click
        /// toggles it.
        /// </summary>
        private CheckedListBox chkListUpFieldSelect;
        private FlowLayoutPanel flowLayoutPanel2;
        private PictureBox pctOther;
        private Label lblWorkMode;
        private ComboBox cmbWorkMode;
        private Label label41;
        private Label lblHeartbeatTime;
        private NumericUpDown numHeartbeatTime;
        private NumericUpDown numGPRSIntervalUnit;
        private Label label42;
        private Label label40;
        private NumericUpDown numOverspeedDetection;
        private Label lblOverspeedDetection;
        private Label lblSeconds2;
        private RadioButton radUnauthorizationControl;
        private RadioButton radAuthorizationControl;
        private Panel panAuthorizationCtl;
        private CheckBox chkParamAll;
        private CheckBox chkPowerKeyEnable;
        private GroupBox gboxIdlingAlarmSetting;
        private NumericUpDown numDurationAlarmIAS;
        private Label lblDurationAlarmIAS;
        private NumericUpDown numIdlingSpeedIAS;
        private Label lblIdlingSpeedIAS;
        private NumericUpDown numDurationSpeedIAS;
        private Label lblDurationSpeedIAS;
        private GroupBox gboxFatigueAlarmSetting;
        private NumericUpDown numBreaktimeFAS;
        private Label lblBreaktimeFAS;
        private NumericUpDown numDurationAlarmFAS;
        private Label lblDurationAlarmFAS;
        private NumericUpDown numContinuousTimeFAS;
        private Label lblContinuousTimeFAS;
        private GroupBox gboxLicenseTypeAuthorized;
        /// <summary>
        /// The sixteen fields are numbered 1 to 16 but declared out of order: 16, 12, 8, 4, 15, 11,
        /// 7, 3, 14, 10, 6, 2, 13, 9, 5, 1. Declaration order has no effect, so code must refer to
        /// them by suffix number and not by position in this list.
        /// </summary>
        private NumericUpDown numLicenseTypeAuthorized16;
        private NumericUpDown numLicenseTypeAuthorized12;
        private NumericUpDown numLicenseTypeAuthorized8;
        private NumericUpDown numLicenseTypeAuthorized4;
        private NumericUpDown numLicenseTypeAuthorized15;
        private NumericUpDown numLicenseTypeAuthorized11;
        private NumericUpDown numLicenseTypeAuthorized7;
        private NumericUpDown numLicenseTypeAuthorized3;
        private NumericUpDown numLicenseTypeAuthorized14;
        private NumericUpDown numLicenseTypeAuthorized10;
        private NumericUpDown numLicenseTypeAuthorized6;
        private NumericUpDown numLicenseTypeAuthorized2;
        private NumericUpDown numLicenseTypeAuthorized13;
        private NumericUpDown numLicenseTypeAuthorized9;
        private NumericUpDown numLicenseTypeAuthorized5;
        private NumericUpDown numLicenseTypeAuthorized1;
        private GroupBox groupBox2;
        private Button btnWriteFAS_LTA_IAS;
        private NumericUpDown numWaitAuthorizeAlarmTime;
        private Label lblWaitAuthorizeAlarmTime;
        private CheckBox chkAutoArmed;
        private Label lblFuncVer;
        private TextBox txtFuncVer;
        private GroupBox grpPeriA78;
        private Button btnExtendA78;
        private TabControl tabA78Extend;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel4;
        private FlowLayoutPanel flowLayoutPanel5;
        private GroupBox groupBox1;
        private NumericUpDown numPhotoInterval;
        private Label lblPhotoInterval;
        private CheckBox chkAutoSleep;
        private NumericUpDown numAutoSleepVoltage;
        private Label lblAutoSleepVoltage;

        #endregion

        #region Count Variable
        /// <summary>
        /// These are plain instance ints starting at 0. Every form instance has its own pair,
        /// unlike the static _fixSMSTableRowCount, which is shared by all instances.
        /// </summary>
        int _firstCount;
        int _secondCount;
        #endregion
        #endregion

        //外部标注
        [DllImport("user32")]
        private static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);

        /// <summary>
        /// SendMessage is synchronous: it returns only after the target window procedure has
        /// handled the message, and the int result is that procedure's return value. A well-known
        /// Win32 use is sending WM_NCLBUTTONDOWN (0xA1) with wParam HT_CAPTION (0x02) and lParam 0.
        /// This makes a window behave as if its caption were pressed, which starts a mouse move of
        /// the window.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// ReleaseCapture releases mouse capture held by a window of the calling thread and returns
        /// false on failure. It is the usual first step before that caption-press message, because
        /// WinForms controls capture the mouse on a button press, and the capture has to be
        /// released before Windows can start the move.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// wBar selects which bar to show or hide. With SB_HORZ (0, declared below) only the
        /// horizontal bar is affected, so passing it with bShow false hides that bar of the given
        /// window. The call changes visibility only and leaves the scroll range and position as
        /// they were.
        /// </summary>
        [DllImport("user32")]
        private static extern bool ShowScrollBar(IntPtr hWnd, int wBar, bool bShow);

        //Const
        private const int SB_HORZ = 0;
    }
}

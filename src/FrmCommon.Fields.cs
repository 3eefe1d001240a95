/*
 * Holds the state of the FrmCommon form: the tracker model it was opened for, fixed-size control
 * arrays, cached setting values, read-progress counters, mode flags and serial-port setting lists.
 * Each control array is only allocated here, with every slot null, so code that reads an element
 * must run after something stores a control in that slot. The constructor that takes a tracker
 * model builds the designer controls first. Only then does it record the model on the instance and
 * in Program.g_devicetype, so anything InitializeComponent does still sees the MT90EN default.
 * getTrueFalseString maps a bool to one of two strings taken from Common.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using GPSLog.Resources;

namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Field initializers run before either constructor body. So MT90EN is the value the
        /// parameterless constructor keeps, and the value InitializeComponent sees in the other
        /// constructor.
        /// </summary>
        private BelvaTor m_trackertype = BelvaTor.MT90EN;
        /// <summary>
        /// The _A and _S variants have fixed initial values here, and neither constructor changes
        /// them.
        /// </summary>
        private BelvaTor m_trackertype_A = BelvaTor.MT90A_CH;
        private BelvaTor m_trackertype_S = BelvaTor.MT90S_CH;

        #region   控件数组
        /// <summary>
        /// Three text boxes. Every CheckBox array below has the same length of 3, so one index from
        /// 0 to 2 reaches a text box and the matching check box in each array.
        /// </summary>
        TextBox[] _txtAuthPhone = new TextBox[3];

        /// <summary>
        /// Event check boxes come in pairs, a ...Call array and a plain array, each with three
        /// slots. new CheckBox[3] creates three null references, not controls, so reading a member
        /// of an element before it is assigned throws NullReferenceException.
        /// </summary>
        CheckBox[] _chkSOSAlarmCall = new CheckBox[3];
        CheckBox[] _chkSOSAlarm = new CheckBox[3];

        /// <summary>
        /// Active input pairs are declared for inputs 2 through 5, while the inactive pairs below
        /// cover inputs 1 through 5.
        /// </summary>
        CheckBox[] _chkInput2ActiveCall = new CheckBox[3];
        CheckBox[] _chkInput2Active = new CheckBox[3];
        CheckBox[] _chkInput3ActiveCall = new CheckBox[3];
        CheckBox[] _chkInput3Active = new CheckBox[3];
        CheckBox[] _chkInput4ActiveCall = new CheckBox[3];
        CheckBox[] _chkInput4Active = new CheckBox[3];
        CheckBox[] _chkInput5ActiveCall = new CheckBox[3];
        CheckBox[] _chkInput5Active = new CheckBox[3];

        CheckBox[] _chkInput1InactiveCall = new CheckBox[3];
        CheckBox[] _chkInput1Inactive = new CheckBox[3];
        CheckBox[] _chkInput2InactiveCall = new CheckBox[3];
        CheckBox[] _chkInput2Inactive = new CheckBox[3];
        CheckBox[] _chkInput3InactiveCall = new CheckBox[3];
        CheckBox[] _chkInput3Inactive = new CheckBox[3];
        CheckBox[] _chkInput4InactiveCall = new CheckBox[3];
        CheckBox[] _chkInput4Inactive = new CheckBox[3];
        CheckBox[] _chkInput5InactiveCall = new CheckBox[3];
        CheckBox[] _chkInput5Inactive = new CheckBox[3];

        /// <summary>
        /// Output pairs cover outputs 1 through 5 in both the active and the inactive state, twenty
        /// arrays in all.
        /// </summary>
        CheckBox[] _chkOutput1ActiveCall = new CheckBox[3];
        CheckBox[] _chkOutput1Active = new CheckBox[3];
        CheckBox[] _chkOutput2ActiveCall = new CheckBox[3];
        CheckBox[] _chkOutput2Active = new CheckBox[3];
        CheckBox[] _chkOutput3ActiveCall = new CheckBox[3];
        CheckBox[] _chkOutput3Active = new CheckBox[3];
        CheckBox[] _chkOutput4ActiveCall = new CheckBox[3];
        CheckBox[] _chkOutput4Active = new CheckBox[3];
        CheckBox[] _chkOutput5ActiveCall = new CheckBox[3];
        CheckBox[] _chkOutput5Active = new CheckBox[3];

        CheckBox[] _chkOutput1InactiveCall = new CheckBox[3];
        CheckBox[] _chkOutput1Inactive = new CheckBox[3];
        CheckBox[] _chkOutput2InactiveCall = new CheckBox[3];
        CheckBox[] _chkOutput2Inactive = new CheckBox[3];
        CheckBox[] _chkOutput3InactiveCall = new CheckBox[3];
        CheckBox[] _chkOutput3Inactive = new CheckBox[3];
        CheckBox[] _chkOutput4InactiveCall = new CheckBox[3];
        CheckBox[] _chkOutput4Inactive = new CheckBox[3];
        CheckBox[] _chkOutput5InactiveCall = new CheckBox[3];
        CheckBox[] _chkOutput5Inactive = new CheckBox[3];

        CheckBox[] _chkLowBatteryCall = new CheckBox[3];
        CheckBox[] _chkLowBattery = new CheckBox[3];
        CheckBox[] _chkLowExtPowerCall = new CheckBox[3];
        CheckBox[] _chkLowExtPower = new CheckBox[3];
        CheckBox[] _chkSpeedingCall = new CheckBox[3];
        CheckBox[] _chkSpeeding = new CheckBox[3];
        CheckBox[] _chkEnterGeoFenceCall = new CheckBox[3];
        CheckBox[] _chkEnterGeoFence = new CheckBox[3];
        CheckBox[] _chkExitGeoFenceCall = new CheckBox[3];
        CheckBox[] _chkExitGeoFence = new CheckBox[3];
        CheckBox[] _chkExtPowerOnCall = new CheckBox[3];
        CheckBox[] _chkExtPowerOn = new CheckBox[3];
        CheckBox[] _chkExtPowerOffCall = new CheckBox[3];
        CheckBox[] _chkExtPowerOff = new CheckBox[3];
        CheckBox[] _chkPowerOffCall = new CheckBox[3];
        CheckBox[] _chkPowerOff = new CheckBox[3];
        CheckBox[] _chkInstallCall = new CheckBox[3];
        CheckBox[] _chkInstall = new CheckBox[3];
        CheckBox[] _chkDropOffCall = new CheckBox[3];
        CheckBox[] _chkDropOff = new CheckBox[3];
        CheckBox[] _chkStillCall = new CheckBox[3];
        CheckBox[] _chkStill = new CheckBox[3];
        CheckBox[] _chkMoveCall = new CheckBox[3];
        CheckBox[] _chkMove = new CheckBox[3];
        CheckBox[] _chkEnterGPSBlindCall = new CheckBox[3];
        CheckBox[] _chkEnterGPSBlind = new CheckBox[3];
        CheckBox[] _chkExitGPSBlindCall = new CheckBox[3];
        CheckBox[] _chkExitGPSBlind = new CheckBox[3];
        CheckBox[] _chkEnterSleepCall = new CheckBox[3];
        CheckBox[] _chkEnterSleep = new CheckBox[3];
        CheckBox[] _chkExitSleepCall = new CheckBox[3];
        CheckBox[] _chkExitSleep = new CheckBox[3];
        CheckBox[] _chkGPSAntennaCutCall = new CheckBox[3];
        CheckBox[] _chkGPSAntennaCut = new CheckBox[3];
        CheckBox[] _chkRebootCall = new CheckBox[3];
        CheckBox[] _chkReboot = new CheckBox[3];
        CheckBox[] _chkCurrentLocationCall = new CheckBox[3];
        CheckBox[] _chkCurrentLocation = new CheckBox[3];
        CheckBox[] _chkTimeIntervalCall = new CheckBox[3];
        CheckBox[] _chkTimeInterval = new CheckBox[3];
        CheckBox[] _chkHeartbeatCall = new CheckBox[3];
        CheckBox[] _chkHeartbeat = new CheckBox[3];
        CheckBox[] _chkHeadingChangeCall = new CheckBox[3];
        CheckBox[] _chkHeadingChange = new CheckBox[3];
        CheckBox[] _chkDistanceCall = new CheckBox[3];
        CheckBox[] _chkDistance = new CheckBox[3];

        CheckBox[] _chkTowAlarmCall = new CheckBox[3];
        CheckBox[] _chkTowAlarm = new CheckBox[3];

        CheckBox[] _chkRFIDCall = new CheckBox[3];
        CheckBox[] _chkRFID = new CheckBox[3];

        CheckBox[] _chkHighTemperatureCall = new CheckBox[3];
        CheckBox[] _chkHighTemperature = new CheckBox[3];
        CheckBox[] _chkLowTemperatureCall = new CheckBox[3];
        CheckBox[] _chkLowTemperature = new CheckBox[3];

        CheckBox[] _chkLowFuelCall = new CheckBox[3];
        CheckBox[] _chkLowFuel = new CheckBox[3];
        CheckBox[] _chkHighFuelCall = new CheckBox[3];
        CheckBox[] _chkHighFuel = new CheckBox[3];

        CheckBox[] _chkOilStealCall = new CheckBox[3];
        CheckBox[] _chkOilSteal = new CheckBox[3];

        CheckBox[] _chkTPMSCall = new CheckBox[3];
        CheckBox[] _chkTPMS = new CheckBox[3];

        CheckBox[] _chkDrivingCall = new CheckBox[3];
        CheckBox[] _chkDriving = new CheckBox[3];
        CheckBox[] _chkTurnLeftCall = new CheckBox[3];
        CheckBox[] _chkTurnLeft = new CheckBox[3];
        CheckBox[] _chkTurnRightCall = new CheckBox[3];
        CheckBox[] _chkTurnRight = new CheckBox[3];

        CheckBox[] _chkPFCCall = new CheckBox[3];
        CheckBox[] _chkPFC = new CheckBox[3];
        CheckBox[] _chkUnRfidCall = new CheckBox[3];
        CheckBox[] _chkUnRfid = new CheckBox[3];

        CheckBox[] _chkOilAddCall = new CheckBox[3];
        CheckBox[] _chkOilAdd = new CheckBox[3];
        CheckBox[] _chkOilSensorDropCall = new CheckBox[3];
        CheckBox[] _chkOilSensorDrop = new CheckBox[3];
        CheckBox[] _chkFallDownCall = new CheckBox[3];
        CheckBox[] _chkFallDown = new CheckBox[3];


        CheckBox[] _chkArmCall = new CheckBox[3];
        CheckBox[] _chkArm = new CheckBox[3];
        CheckBox[] _chkDisarmCall = new CheckBox[3];
        CheckBox[] _chkDisarm = new CheckBox[3];
        CheckBox[] _chkStealCall = new CheckBox[3];
        CheckBox[] _chkSteal = new CheckBox[3];

        /// <summary>
        /// The 68S and TC68 pairs are separate arrays from the plain ignition and fuel pairs
        /// further down, so setting one group does not touch the other.
        /// </summary>
        CheckBox[] _chkIgnitionOn68SCall = new CheckBox[3];
        CheckBox[] _chkIgnitionOn68S = new CheckBox[3];
        CheckBox[] _chkIgnitionOff68SCall = new CheckBox[3];
        CheckBox[] _chkIgnitionOff68S = new CheckBox[3];

        CheckBox[] _chkTotalDrive10HCall = new CheckBox[3];
        CheckBox[] _chkTotalDrive10H = new CheckBox[3];
        CheckBox[] _chkSpeeding30SCall = new CheckBox[3];
        CheckBox[] _chkSpeeding30S = new CheckBox[3];
        CheckBox[] _chkSlowDownAccCall = new CheckBox[3];
        CheckBox[] _chkSlowDownAcc = new CheckBox[3];
        CheckBox[] _chkHardAccCall = new CheckBox[3];
        CheckBox[] _chkHardAcc = new CheckBox[3];

        CheckBox[] _chkEngineOverRPMCall = new CheckBox[3];
        CheckBox[] _chkEngineOverRPM = new CheckBox[3];
        CheckBox[] _chkEngineOverRPMBackCall = new CheckBox[3];
        CheckBox[] _chkEngineOverRPMBack = new CheckBox[3];
        CheckBox[] _chkParkingNotTurnOffCall = new CheckBox[3];
        CheckBox[] _chkParkingNotTurnOff = new CheckBox[3];
        CheckBox[] _chkParkingNotTurnOffBackCall = new CheckBox[3];
        CheckBox[] _chkParkingNotTurnOffBack = new CheckBox[3];
        CheckBox[] _chkFatigueDrivingCall = new CheckBox[3];
        CheckBox[] _chkFatigueDriving = new CheckBox[3];
        CheckBox[] _chkFatigueDrivingBackCall = new CheckBox[3];
        CheckBox[] _chkFatigueDrivingBack = new CheckBox[3];
        CheckBox[] _chkCoolantTemperatureCall = new CheckBox[3];
        CheckBox[] _chkCoolantTemperature = new CheckBox[3];

        CheckBox[] _chkSpeedingBackCall = new CheckBox[3];
        CheckBox[] _chkSpeedingBack = new CheckBox[3];
        CheckBox[] _chkMaintenanceReminderCall = new CheckBox[3];
        CheckBox[] _chkMaintenanceReminder = new CheckBox[3];
        CheckBox[] _chkFaultAlarmCall = new CheckBox[3];
        CheckBox[] _chkFaultAlarm = new CheckBox[3];
        CheckBox[] _chkDiagnosticCall = new CheckBox[3];
        CheckBox[] _chkDiagnostic = new CheckBox[3];
        CheckBox[] _chkReadyStateCall = new CheckBox[3];
        CheckBox[] _chkReadyState = new CheckBox[3];

        CheckBox[] _chkHighFuelTC68Call = new CheckBox[3];
        CheckBox[] _chkHighFuelTC68 = new CheckBox[3];
        CheckBox[] _chkLowFuelTC68Call = new CheckBox[3];
        CheckBox[] _chkLowFuelTC68 = new CheckBox[3];

        CheckBox[] _chkIgnitionOnCall = new CheckBox[3];
        CheckBox[] _chkIgnitionOn = new CheckBox[3];
        CheckBox[] _chkIgnitionOffCall = new CheckBox[3];
        CheckBox[] _chkIgnitionOff = new CheckBox[3];
        CheckBox[] _chkStartingCall = new CheckBox[3];
        CheckBox[] _chkStarting = new CheckBox[3];
        CheckBox[] _chkStopCall = new CheckBox[3];
        CheckBox[] _chkStop = new CheckBox[3];

        /// <summary>
        /// These pairs use the same three-slot Call/plain layout as the event pairs above.
        /// </summary>
        CheckBox[] _chkCallWhenSOSCall = new CheckBox[3];
        CheckBox[] _chkCallWhenSOS = new CheckBox[3];
        CheckBox[] _chkPressInput2ToCallCall = new CheckBox[3];
        CheckBox[] _chkPressInput2ToCall = new CheckBox[3];
        CheckBox[] _chkPressInput3ToCallCall = new CheckBox[3];
        CheckBox[] _chkPressInput3ToCall = new CheckBox[3];
        CheckBox[] _chkPressInput4ToCallCall = new CheckBox[3];
        CheckBox[] _chkPressInput4ToCall = new CheckBox[3];
        CheckBox[] _chkPressInput5ToCallCall = new CheckBox[3];
        CheckBox[] _chkPressInput5ToCall = new CheckBox[3];
        CheckBox[] _chkRejectIncomingCallCall = new CheckBox[3];
        CheckBox[] _chkRejectIncomingCall = new CheckBox[3];
        CheckBox[] _chkCallForLocationCall = new CheckBox[3];
        CheckBox[] _chkCallForLocation = new CheckBox[3];
        CheckBox[] _chkAutoAnswerCallCall = new CheckBox[3];
        CheckBox[] _chkAutoAnswerCall = new CheckBox[3];
        /// <summary>
        /// The Call array is spelled _chkAutoLinsten_InCall while its partner is _chkAutoListen_In,
        /// so searching for one name will not find the other.
        /// </summary>
        CheckBox[] _chkAutoLinsten_InCall = new CheckBox[3];
        CheckBox[] _chkAutoListen_In = new CheckBox[3];
        CheckBox[] _chkOpenGprsCall = new CheckBox[3];
        CheckBox[] _chkOpenGprs = new CheckBox[3];
        CheckBox[] _chkGSMJammingCall = new CheckBox[3];
        CheckBox[] _chkGSMJamming = new CheckBox[3];
        CheckBox[] _chkGSMNOJammingCall = new CheckBox[3];
        CheckBox[] _chkGSMNOJamming = new CheckBox[3];
      
        #endregion

        #region   全局变量

        /// <summary>
        /// It is internal, so other classes in the same assembly can read or clear it as well as
        /// this form.
        /// </summary>
        internal bool _readingdata = true;  //是否第一次读取数据

        /// <summary>
        /// Both arrays have eight slots, so an index from 0 to 7 reaches one odometer control and
        /// one time control, and both start null.
        /// </summary>
        NumericUpDown[] _numMaintanceOdos = new NumericUpDown[8];
        NumericUpDown[] _numMaintanceTimes = new NumericUpDown[8];
        /// <summary>
        /// The cached limits all start at zero, and their types bound what they can hold: ushort
        /// fields stop at 65535 and m_bytTowSeconds stops at 255. A larger number needs a cast that
        /// wraps in unchecked code, for example (byte)300 gives 44.
        /// </summary>
        uint m_intDistanceInterval = 0;
        ushort m_shtHeadingChange = 0;
        ushort m_shtMaxSpeed = 0;
        ushort m_MaxDriveTime = 0;
        ushort m_MaxDriveBackTime = 0;
        ushort m_shtHeartbeatInterval = 0;
        byte m_bytTowSeconds = 0;
        /// <summary>
        /// Unlike its integer neighbours, this is a float, so fractional values such as 11.5 can be
        /// kept without scaling.
        /// </summary>
        float m_fltLowExtPower = 0.0f;
        ushort m_vechie_Transfer = 0;
        /// <summary>
        /// The mouse position and the button flag are kept together. new Point() is (0,0), and the
        /// flag starts false.
        /// </summary>
        Point m_mousePos = new Point();
        bool m_isMouseDown = false;

        #endregion

        #region 事件控件切换
        ArrayList currentEventControlProperty = new ArrayList();//存放当前FormCommon的EventControlProperty
        /// <summary>
        /// This is an untyped ArrayList like its neighbours, so items come back as object and
        /// callers must cast them to the stored type.
        /// </summary>
        ArrayList allEventControlProperty = new ArrayList(); 
        ArrayList BackupEventControlProperty = new ArrayList();//存放FormCommon初始的EventControlProperty,用于混合模式切换回FormCommon默认值
        bool isHasClearCurrentEventControlProperty = false;
        #endregion
        bool m_bolInStopLayout = false;       //是否处于停车状态，控制升级时是否可以进行基本项的切换

        /// <summary>
        /// It starts as an empty string rather than null, so it can be concatenated or compared
        /// without a null check.
        /// </summary>
        string errorMessage = string.Empty;

        /// <summary>
        /// Public, so code outside the form can read or change the selected tab type, which starts
        /// at Device.
        /// </summary>
        public SelectTabType currentType = SelectTabType.Device;
        public bool isFirstWriteIP = true;
        private bool isSysByUser = false;
        private bool isFirstReadDeviceInfo = true;
        /// <summary>
        /// These public counters start at 0. As uint they cannot go negative, so decrementing past
        /// 0 wraps to 4294967295 in unchecked code.
        /// </summary>
        public uint _uintReadedGPSLogIndex = 0;
        public uint _uintReadedFaultIndex = 0;
        public string _trackername = "";
        /// <summary>
        /// One white brush is created with each form instance and kept in a field, rather than
        /// being built at each use.
        /// </summary>
        private SolidBrush _brush = new SolidBrush(Color.White);
        private uint _logbuffer = 0;
        private uint _faultbuffer = 0;
        /// <summary>
        /// Internal like _readingdata, so other classes in the assembly can see whether the form
        /// regards itself as connected. It starts false.
        /// </summary>
        internal bool _connected = false;
        /// <summary>
        /// It starts as an empty list rather than null, so it can be enumerated or counted before
        /// any vehicle types are added.
        /// </summary>
        private List<VehicleType> _vehiclelist = new List<VehicleType>();
        private int _vehicletype = 0;
        private bool isFirstLoad = true;
        private bool isFirstIn = true;
        private bool m_bIgnoreSelectedIndexChanged = false;
        private int m_OldTable = 0;
        private int tabindex = 400;
        /// <summary>
        /// All lists start empty. Port1Set and Port2Set hold Struct_Usart_Property, while the new*
        /// and A78* lists hold UsartPropertyST_NEW, so items cannot move between the two groups
        /// without conversion.
        /// </summary>
        private List<Struct_Usart_Property> Port1Set = new List<Struct_Usart_Property>();
        private List<Struct_Usart_Property> Port2Set = new List<Struct_Usart_Property>();
        /// <summary>
        /// The keys are int, so Dictionary.Add with a key already present throws ArgumentException,
        /// while the indexer silently overwrites the old string.
        /// </summary>
        private Dictionary<int, string> SerialPortSetInfo = new Dictionary<int, string>();
        private Sys_Input_Config InputCfg = new Sys_Input_Config();
        /// <summary>
        /// This is a non-generic Stack, so items come back as object and in reverse order of
        /// pushing: push A then B, and Pop returns B first.
        /// </summary>
        private Stack TPMSCmdList = new Stack();
        private List<UsartPropertyST_NEW> newPortSet1 = new List<UsartPropertyST_NEW>();
        /// <summary>
        /// There are four A78 lists per port, numbered 1 to 4, next to one newPortSet list per
        /// port. That makes ten UsartPropertyST_NEW lists in all.
        /// </summary>
        private List<UsartPropertyST_NEW> A78Port1Set1 = new List<UsartPropertyST_NEW>();
        private List<UsartPropertyST_NEW> A78Port1Set2 = new List<UsartPropertyST_NEW>();
        private List<UsartPropertyST_NEW> A78Port1Set3 = new List<UsartPropertyST_NEW>();
        private List<UsartPropertyST_NEW> A78Port1Set4 = new List<UsartPropertyST_NEW>();
        private List<UsartPropertyST_NEW> newPortSet2 = new List<UsartPropertyST_NEW>();
        private List<UsartPropertyST_NEW> A78Port2Set1 = new List<UsartPropertyST_NEW>();
        private List<UsartPropertyST_NEW> A78Port2Set2 = new List<UsartPropertyST_NEW>();
        private List<UsartPropertyST_NEW> A78Port2Set3 = new List<UsartPropertyST_NEW>();
        private List<UsartPropertyST_NEW> A78Port2Set4 = new List<UsartPropertyST_NEW>();
        /// <summary>
        /// This dictionary is kept separate from SerialPortSetInfo, so filling one leaves the other
        /// unchanged.
        /// </summary>
        private Dictionary<int, string> newSerialPortSetInfo = new Dictionary<int, string>();
        private IContainer components = null;

        #region   构造
        /// <summary>
        /// Leaves m_trackertype at MT90EN and does not touch Program.g_devicetype, so that value
        /// stays whatever was set before this form was built.
        /// </summary>
        public FrmCommon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. InitializeComponent runs first, so it sees MT90EN; then the model is
        /// stored on this instance and in Program.g_devicetype. That member is reached through the
        /// type name, so it is shared, and the most recently constructed form decides its value.
        /// </summary>
        public FrmCommon(BelvaTor trackertype)
        {
            InitializeComponent();
            m_trackertype = trackertype;
            Program.g_devicetype = trackertype;
        }

        /// <summary>
        /// Calling the base method keeps the Shown event raised for any attached handlers.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        /// <summary>
        /// Calling the base method keeps the MouseWheel event raised for any attached handlers.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
        }

        #endregion

        #region   常用函数

        /// <summary>
        /// Returns Common.True or Common.False rather than bool.ToString(), so the text always
        /// matches whatever Common defines for the two values.
        /// </summary>
        private string getTrueFalseString(bool t)
        {
            if (t) return Common.True;
            else return Common.False;
        }

        #endregion
    }
}

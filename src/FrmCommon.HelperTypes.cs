/*
 * Holds the shared static state and small data-holder types used by the FrmCommon form. The state
 * covers paging counters, device and IMEI flags, buffer/maximum counters, a synchronized hashtable
 * and several delegate signatures. All fields are static, so every FrmCommon instance reads and
 * writes the same values, and they persist after a form closes. The nested classes and
 * EventProperty are plain get/set containers with no validation. The only constructor logic fills
 * fields or pre-allocates an Enabled array. ClsDeviceInfo, in a separate namespace, bundles a
 * device's identifying strings with its database device type.
 */
using System;
using System.Windows.Forms;
using GPSLog.SerialPort;
using System.Net.Mail;
namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Starts true and isHasAddControl starts false; because both are static, any change made
        /// by one form instance is seen by later instances.
        /// </summary>
        private static bool isFirstAddEventControl = true;
        private static bool isHasAddControl = false;
        private static int TotalSize = 0;//分页总记录数
        private static int PageSize = 1000;//一页显示多少行
        private static int TotalPageCount = 0;  //所有页数
        /// <summary>
        /// Starts at 1 rather than 0, so the first page is index 1; TotalSize and TotalPageCount
        /// stay 0 until paging code sets them.
        /// </summary>
        private static int CurrentPageIndex = 1;//当前页索引
        private static bool isMaintian = false;
        private static bool isModifyIMEI = false;
        /// <summary>
        /// Pairs a numeric type id with its text; the public fields are filled only through the
        /// constructor here.
        /// </summary>
        private class VehicleType//车辆类型实体类
        {
            public int typeid;
            public string type;
            public VehicleType(int id, string t)
            {
                typeid = id;
                type = t;
            }
        }
        /// <summary>
        /// Lets a combo box show one string while carrying an arbitrary object in Value, which
        /// callers must cast back to the type they stored.
        /// </summary>
        internal class ComboBoxItem
        {
            private string _text = null;
            private object _value = null;

            public string Text
            {
                get { return _text; }
                set { _text = value; }
            }

            public object Value
            {
                get { return _value; }
                set { _value = value; }
            }

            //必须重写
            public override string ToString()
            {
                return _text;
            }
        }
        /// <summary>
        /// Serial-port settings stored mostly as raw bytes, plus DeviceType, Number and
        /// Number_Range, with a 7-slot Enabled array.
        /// </summary>
        private class UsartPropertyST_NEW
        {
            private byte deviceType;

            public byte DeviceType
            {
                get { return deviceType; }
                set { deviceType = value; }
            }
            private byte rom_Usart_Property;

            public byte ROM_Usart_Property
            {
                get { return rom_Usart_Property; }
                set { rom_Usart_Property = value; }
            }
            private byte pc_Usart_Property;

            public byte PC_Usart_Property
            {
                get { return pc_Usart_Property; }
                set { pc_Usart_Property = value; }
            }
            private int baud;

            public int Baud
            {
                get { return baud; }
                set { baud = value; }
            }
            private byte stopBit;

            public byte StopBit
            {
                get { return stopBit; }
                set { stopBit = value; }
            }
            private byte parity;

            public byte Parity
            {
                get { return parity; }
                set { parity = value; }
            }
            private byte byteSize;

            public byte ByteSize
            {
                get { return byteSize; }
                set { byteSize = value; }
            }
            private byte flowControl;

            public byte FlowControl
            {
                get { return flowControl; }
                set { flowControl = value; }
            }
            private byte number;

            public byte Number
            {
                get { return number; }
                set { number = value; }
            }
            private byte number_Range;

            public byte Number_Range
            {
                get { return number_Range; }
                set { number_Range = value; }
            }
            private int[] enabled;

            public int[] Enabled
            {
                get { return enabled; }
                set { enabled = value; }
            }

            public UsartPropertyST_NEW()
            {
                // The local array shadows the field and is stored through the property; it gives 7
                // zeroed entries, so Enabled is non-null right after construction unless a caller
                // later assigns null.
                int[] enabled = new int[7];
                Enabled = enabled;
            }
        }

        /// <summary>
        /// Same serial-port fields as UsartPropertyST_NEW, but without DeviceType, Number and
        /// Number_Range, and with a 5-slot Enabled array.
        /// </summary>
        private class Struct_Usart_Property
        {
            private byte rom_Usart_Property;

            public byte ROM_Usart_Property
            {
                get { return rom_Usart_Property; }
                set { rom_Usart_Property = value; }
            }
            private byte pc_Usart_Property;

            public byte PC_Usart_Property
            {
                get { return pc_Usart_Property; }
                set { pc_Usart_Property = value; }
            }
            private int baud;

            public int Baud
            {
                get { return baud; }
                set { baud = value; }
            }
            private byte stopBit;

            public byte StopBit
            {
                get { return stopBit; }
                set { stopBit = value; }
            }
            private byte parity;

            public byte Parity
            {
                get { return parity; }
                set { parity = value; }
            }
            private byte byteSize;

            public byte ByteSize
            {
                get { return byteSize; }
                set { byteSize = value; }
            }
            private byte flowControl;

            public byte FlowControl
            {
                get { return flowControl; }
                set { flowControl = value; }
            }
            private int[] enabled;

            public int[] Enabled
            {
                get { return enabled; }
                set { enabled = value; }
            }

            public Struct_Usart_Property()
            {
                // Allocates 5 zeroed ints, so indexes 0 to 4 are valid and index 5 throws
                // IndexOutOfRangeException.
                int[] enabled = new int[5];
                Enabled = enabled;
            }
        }
        /// <summary>
        /// Four 16-bit option values kept as short, so each holds -32768 to 32767.
        /// </summary>
        private class Sys_Input_Config
        {
            private short rom_Option;

            public short ROM_Option
            {
                get { return rom_Option; }
                set { rom_Option = value; }
            }
            private short pc_Option;

            public short PC_Option
            {
                get { return pc_Option; }
                set { pc_Option = value; }
            }
            private short input_Mode;

            public short Input_Mode
            {
                get { return input_Mode; }
                set { input_Mode = value; }
            }
            private short reserved;

            public short Reserved
            {
                get { return reserved; }
                set { reserved = value; }
            }
        }

        /// <summary>
        /// Wraps a value in a reference object, so code that receives the wrapper can replace Value
        /// and the holder of the same wrapper sees the new value, for example across a delegate
        /// call.
        /// </summary>
        private class RefParam<T>
        {
            private T _value;

            public T Value
            {
                get { return _value; }
                set { _value = value; }
            }

            public RefParam(T value)
            {
                this._value = value;
            }
        }
        /// <summary>
        /// Public and starting true; code outside this class can set it as well.
        /// </summary>
        public static bool isDeviceChanged = true;
        private static string IMEIRecord = string.Empty;
        /// <summary>
        /// new DateTime() equals DateTime.MinValue, so comparisons against it work as a "not yet
        /// set" marker until a real time is assigned.
        /// </summary>
        private static DateTime currentTime = new DateTime();
        private static int currentTalRowCount = 0;
        public static bool isFirstSys = true;

        #region Structure

        /// <summary>
        /// Each category has a buffer/max pair of unsigned counters starting at 0; uint cannot go
        /// negative, so subtracting past 0 wraps to a large value in unchecked code.
        /// </summary>
        private static uint gpslogbuffer = 0;
        private static uint gpslogmax = 0;
        private static uint gprsbuffer = 0;
        private static uint gprsmax = 0;
        private static uint smsbuffer = 0;
        private static uint smsmax = 0;
        private static uint obdfaultbuffer = 0;
        private static uint obdfaultmax = 0;
        /// <summary>
        /// Public and mutable, so any caller can change the 512 limit for all instances.
        /// </summary>
        public static int maxBufferSize = 512;
        #endregion
        /// <summary>
        /// The Synchronized wrapper locks individual reads and writes, but enumerating the table
        /// still needs a lock on its SyncRoot; keys and values are object and must be cast.
        /// </summary>
        public static System.Collections.Hashtable IdDictionary = System.Collections.Hashtable.Synchronized(new System.Collections.Hashtable());
        /// <summary>
        /// 执行无返回值的委托。
        /// </summary>
        private delegate void DeleNothing();
        /// <summary>
        /// Signature takes the command type, a 16-bit offset (0 to 65535) and the raw data bytes.
        /// </summary>
        private delegate void DeleReadDataResponsed(EnumCommandType cmdtype, ushort offset, byte[] data);
        private delegate void DeleShowInfoInStatus(string txt);
        private delegate void DeleTestDeviceConnectCallback(bool success, bool isIntervalTest);
        /// <summary>
        /// Takes the circle centre as double latitude and longitude with an integer radius; units
        /// are not fixed by this signature.
        /// </summary>
        private delegate void DeleCirclGeoFence(double latitude, double longitude, int radius);

    }

    /// <summary>
    /// Groups one event's settings: an id, an SMS header string and flags for SMS, GPRS, photo,
    /// buzzer and call.
    /// </summary>
    public class EventProperty
    {
        #region 构造函数  配置表变量  结构位域
        ushort eep2id = 0;
        String smsheader = String.Empty;
        bool bolsms = false;
        bool bolgprs = false;
        bool bolphoto = false;
        bool bolbuzzer = false;
        bool bolcall = false;
        /// <summary>
        /// 32 is used only when the parameterless constructor runs; the full constructor overwrites
        /// it with whatever value it is given, including zero or negative values.
        /// </summary>
        int maxLength = 32;
        public EventProperty(ushort _eep2id,
                            String _smsheader,
                            bool _bolsms,
                            bool _bolgprs,
                            bool _bolphoto,
                            bool _bolbuzzer,
                            bool _bolcall,
                            int _maxLength)
        {
            eep2id = _eep2id;
            smsheader = _smsheader;
            bolsms = _bolsms;
            bolgprs = _bolgprs;
            bolphoto = _bolphoto;
            bolbuzzer = _bolbuzzer;
            bolcall = _bolcall;
            maxLength = _maxLength;
        }

        /// <summary>
        /// Keeps the field initializers: id 0, empty header, all flags false, maxLength 32.
        /// </summary>
        public EventProperty() { }

        public ushort EEP2id
        {
            get { return eep2id; }
            set { eep2id = value; }
        }
        public String SMSheader
        {
            get { return smsheader; }
            set { smsheader = value; }
        }
        public bool Bolsms
        {
            get { return bolsms; }
            set { bolsms = value; }
        }
        public bool Bolgprs
        {
            get { return bolgprs; }
            set { bolgprs = value; }
        }
        public bool Bolphoto
        {
            get { return bolphoto; }
            set { bolphoto = value; }
        }
        public bool Bolbuzzer
        {
            get { return bolbuzzer; }
            set { bolbuzzer = value; }
        }
        public bool Bolcall
        {
            get { return bolcall; }
            set { bolcall = value; }
        }
        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; }
        }
        #endregion
    }
}


namespace DataStructure
{
    /// <summary>
    /// The string properties are null until assigned, and DeviceType starts at the zero value of
    /// EnumDeviceTypeForDB.
    /// </summary>
    public class ClsDeviceInfo
    {
        private string deviceID;

        public string DeviceID
        {
            get { return deviceID; }
            set { deviceID = value; }
        }

        private string deviceName;

        public string DeviceName
        {
            get { return deviceName; }
            set { deviceName = value; }
        }

        private string devicePassword;

        public string DevicePassword
        {
            get { return devicePassword; }
            set { devicePassword = value; }
        }

        private string deviceSIMNO;

        public string DeviceSIMNO
        {
            get { return deviceSIMNO; }
            set { deviceSIMNO = value; }
        }

        private EnumDeviceTypeForDB deviceType;

        public EnumDeviceTypeForDB DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }


    }
}

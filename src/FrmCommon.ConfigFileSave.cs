/*
 * Saves the form's device settings to disk and reads them back, in one of two formats. The save
 * button builds a default file name from the tracker name or IMEI, the model name and the current
 * time. `Program.g_UserCfg` then selects the format. The binary `.cfg` format sorts the shared
 * `EEP2List` by ID and writes a fixed header, a descriptor table and the data blocks in that same
 * order. The JSON `.mmj` format walks the form's control tree depth-first, writing one
 * Name/Type/Value object per recognised control. `GetConfigFromJson` reads such an array back and
 * passes each entry to `JsonToControl`. `readAuth` separately fills an auth object's flags from
 * one config section.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using GPSLog.Resources;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
# pragma warning disable 108
namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        #region 读配置文件裸写(字符串类型)
        /// <summary>
        /// Copies every flag from section `ename` into `auth` through `config.Read(section, key,
        /// fallback)` and `Convert.ToBoolean`. When `config` is null, `auth` is left exactly as it
        /// was.
        /// </summary>
        private void readAuth(System.Configuration.MyConfig.ClsConfig config,DataStructure.ClsAuthConfig auth, string ename,bool isSMSAuth=false)
        {
		if (config != null)
                {
                    // `PhoneNumber` is read only for SMS auth sections; otherwise
                    // `auth.Phone_Number` keeps whatever value it already held.
                    if(isSMSAuth)
                        auth.Phone_Number = config.Read(ename, "PhoneNumber", "");
                    // `Convert.ToBoolean` accepts "True" or "False" in any letter case. Any other
                    // stored text throws `FormatException`, which stops the remaining reads, so
                    // later flags keep their previous values.
                    auth.Auto_Answer_Incoming_Call_Enable = Convert.ToBoolean(config.Read(ename, "AutoAnswerCall", "False"));
                    auth.Call_to_Activate_GPRS = Convert.ToBoolean(config.Read(ename, "CallToActiveGPRS", "False"));
                    auth.Current_Location_Report_Enable = Convert.ToBoolean(config.Read(ename, "LocationReport", "False"));
                    auth.Device_Reboot_Enable = Convert.ToBoolean(config.Read(ename, "Reboot", "False"));
                    auth.Distance_Interval_Report_Enable = Convert.ToBoolean(config.Read(ename, "DistanceInterval", "True"));
                    auth.Enter_Geo_Fence_Enable = Convert.ToBoolean(config.Read(ename, "EnterGeo", "True"));
                    auth.Enter_Sleep_Enable = Convert.ToBoolean(config.Read(ename, "EnterSleep", "False"));
                    auth.Exit_Geo_Fence_Enable = Convert.ToBoolean(config.Read(ename, "ExitGeo", "True"));
                    auth.Exit_Sleep_Enable = Convert.ToBoolean(config.Read(ename, "ExitSleep", "False"));
                    auth.External_Power_Off_Enable = Convert.ToBoolean(config.Read(ename, "ExtPowerOff", "False"));
                    auth.External_Power_On_Enable = Convert.ToBoolean(config.Read(ename, "ExtPowerOn", "False"));
                    // The lowercase "true" fallback parses the same as "True".
                    auth.FALL_DOWN_Enable = Convert.ToBoolean(config.Read(ename, "FallDown", "true"));
                    auth.GPRSTimezone_Enable = Convert.ToBoolean(config.Read(ename, "GPRSTimezone", "True"));
                    // Key names do not always follow property names: `Get_GPS_Signal_Enable` uses
                    // "ExitGPSNoneArea" and `No_GPS_Signal_Enable` uses "EnterGPSNoneArea".
                    // Renaming either side breaks existing sections.
                    auth.Get_GPS_Signal_Enable = Convert.ToBoolean(config.Read(ename, "ExitGPSNoneArea", "False"));
                    auth.GPS_Antenna_Cut_Enable = Convert.ToBoolean(config.Read(ename, "AntennnaCut", "False"));
                    auth.Heading_Change_Report_Enable = Convert.ToBoolean(config.Read(ename, "HeadingChange", "False"));
                    auth.Heartbeat_Report_Enable = Convert.ToBoolean(config.Read(ename, "Heartbeat", "True"));
                    auth.Impact_Enable = Convert.ToBoolean(config.Read(ename, "Impact", "True"));
                    auth.In1_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input1Call", "False"));
                    auth.In1_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input1Inactive", "False"));
                    auth.In2_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input2Call", "False"));
                    auth.In2_Enable = Convert.ToBoolean(config.Read(ename, "Input2Active", "True"));
                    auth.In2_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input2Inactive", "False"));
                    auth.In3_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input3Call", "False"));
                    auth.In3_Enable = Convert.ToBoolean(config.Read(ename, "Input3Active", "True"));
                    auth.In3_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input3Inactive", "False"));
                    auth.In4_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input4Call", "False"));
                    auth.In4_Enable = Convert.ToBoolean(config.Read(ename, "Input4Active", "True"));
                    auth.In4_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input4Inactive", "False"));
                    auth.In5_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input5Call", "False"));
                    auth.In5_Enable = Convert.ToBoolean(config.Read(ename, "Input5Active", "True"));
                    auth.In5_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input5Inactive", "False"));
                    auth.Listen_in_Enable = Convert.ToBoolean(config.Read(ename, "Listening", "False"));
                    auth.Low_Battery_Enable = Convert.ToBoolean(config.Read(ename, "LowBattery", "False"));
                    auth.Low_External_Power_Enable = Convert.ToBoolean(config.Read(ename, "LowExtPower", "False"));
                    auth.No_GPS_Signal_Enable = Convert.ToBoolean(config.Read(ename, "EnterGPSNoneArea", "False"));
                    auth.Reject_Incoming_Call_Enable = Convert.ToBoolean(config.Read(ename, "RejectCall", "False"));
                    auth.Report_Location_after_Calling_in_Enable = Convert.ToBoolean(config.Read(ename, "LocationAfterCall", "False"));
                    auth.RFID_Enable = Convert.ToBoolean(config.Read(ename, "RFID", "True"));
                    // SOS is stored under the "Input1Active" key; there is no separate "SOS" key.
                    auth.SOS_Enable = Convert.ToBoolean(config.Read(ename, "Input1Active", "True"));
                    auth.Speeding_Enable = Convert.ToBoolean(config.Read(ename, "Speeding", "True"));
                    auth.Time_Interval_Report_Enable = Convert.ToBoolean(config.Read(ename, "TimeInterval", "True"));
                    auth.Tow_Alarm_Enable = Convert.ToBoolean(config.Read(ename, "Tow", "True"));

                    //V4.3.12
                    auth.TotalDrive10H = Convert.ToBoolean(config.Read(ename, "TotalDrive10H", "True"));
                    // This later group of flags all fall back to true when read with the given
                    // defaults.
                    auth.SpeedingOver30S = Convert.ToBoolean(config.Read(ename, "SpeedingOver30S", "True"));
                    auth.HighTemperature = Convert.ToBoolean(config.Read(ename, "HighTemperature", "True"));
                    auth.LowTemperature = Convert.ToBoolean(config.Read(ename, "LowTemperature", "True"));
                    auth.HighFuel = Convert.ToBoolean(config.Read(ename, "HighFuel", "True"));
                    auth.LowFuel = Convert.ToBoolean(config.Read(ename, "LowFuel", "True"));
                    auth.Arm = Convert.ToBoolean(config.Read(ename, "Arm", "True"));
                    auth.Disarm = Convert.ToBoolean(config.Read(ename, "Disarm", "True"));
                    auth.OilSteal = Convert.ToBoolean(config.Read(ename, "OilSteal", "True"));
                    auth.OilAdd = Convert.ToBoolean(config.Read(ename, "OilAdd", "True"));
                    auth.Stealing = Convert.ToBoolean(config.Read(ename, "Stealing", "True"));
                    auth.Install = Convert.ToBoolean(config.Read(ename, "Install", "True"));
                    auth.DropOff = Convert.ToBoolean(config.Read(ename, "DropOff", "True"));
                    auth.Still = Convert.ToBoolean(config.Read(ename, "Still", "True"));
                    auth.Move = Convert.ToBoolean(config.Read(ename, "Move", "True"));
                    auth.GSMJammed = Convert.ToBoolean(config.Read(ename, "GSMJammed", "True"));
                    auth.GSMNoJamming = Convert.ToBoolean(config.Read(ename, "GSMNoJamming", "True"));
                    auth.Slow_Down_Acceleration_Alarm = Convert.ToBoolean(config.Read(ename, "SlowDownAcceleration", "True"));
                    auth.Hard_Acceleration_Alarm = Convert.ToBoolean(config.Read(ename, "HardAcc", "True"));
                    auth.Engine_Over_Max_RPM = Convert.ToBoolean(config.Read(ename, "EngineOverRPM", "True"));
                    auth.Engine_Over_Max_RPM_Back = Convert.ToBoolean(config.Read(ename, "EngineOverRPMBack", "True"));
                    auth.Parking_Not_Turn_Off_Alarm = Convert.ToBoolean(config.Read(ename, "ParkingNotTurnOff", "True"));
                    auth.Parking_Not_Turn_Off_Alarm_Back = Convert.ToBoolean(config.Read(ename, "ParkingNotTurnOffBack", "True"));
                    auth.Fatigue_Driving_Alarm = Convert.ToBoolean(config.Read(ename, "FatigueDriving", "True"));
                    auth.Fatigue_Driving_Alarm_Back = Convert.ToBoolean(config.Read(ename, "FatigueDrivingBack", "True"));
                    auth.Coolant_Temperature_Alarm = Convert.ToBoolean(config.Read(ename, "CoolantTemperature", "True"));
                    auth.Speeding_Alarm_Back = Convert.ToBoolean(config.Read(ename, "SpeedingBack", "True"));
                    auth.Maintenance_Reminder = Convert.ToBoolean(config.Read(ename, "MaintenanceReminder", "True"));
                    auth.Fault_Alarm = Convert.ToBoolean(config.Read(ename, "FaultAlarm", "True"));
                    auth.Ready_State_Alarm = Convert.ToBoolean(config.Read(ename, "ReadyState", "True"));
                    auth.Diagnostic_Alarm = Convert.ToBoolean(config.Read(ename, "Diagnostic", "True"));
                    // "LowFuel_Alarm" is a separate key from "LowFuel", which feeds
                    // `auth.LowFuel`, so the two flags can differ.
                    auth.Low_Fuel_Alarm = Convert.ToBoolean(config.Read(ename, "LowFuel_Alarm", "True"));
                    auth.Ignition_On = Convert.ToBoolean(config.Read(ename, "IgnitionOn", "True"));
                    auth.Ignition_Off = Convert.ToBoolean(config.Read(ename, "IgnitionOff", "True"));
                    auth.Starting = Convert.ToBoolean(config.Read(ename, "Starting", "True"));
                    // `Parking` is stored under the key "Stop".
                    auth.Parking = Convert.ToBoolean(config.Read(ename, "Stop", "True"));
                    auth.PowerOff = Convert.ToBoolean(config.Read(ename, "PowerOff", "True"));        
                    auth.Time_Interval_Report_Enable = Convert.ToBoolean(config.Read(ename, "TimeInterval", "True"));                     

                }
        }
        #endregion

        #region 检查设定值是否为合法的文件名
        /// <summary>
        /// Returns false if the name contains any of \ / : * ? " &lt; &gt; | or a space. For
        /// example, "Truck 7-model-yyyyMMdd-HHmm.cfg" is rejected because of its space.
        /// </summary>
        private bool IsValidFileName(string strIn)
        {            
            //判断依据，\ / : * ? " < > |
            Regex regexSpecialChar = new Regex("[\\*\\\\/:? <> |\"]");
            //return true表示合法
            return (!regexSpecialChar.IsMatch(strIn));            
        }
        #endregion

        #region 加载与保存短信认证配置文件        
        /// <summary>
        /// Writes the text box content under key `ename` using the two-argument `Write`. A null
        /// text box writes nothing.
        /// </summary>
        private void AddSMSHeaderToConfig(System.Configuration.MyConfig.ClsConfig config, string ename, TextBox txtbox)
        {
            if (txtbox != null)
                config.Write(ename, txtbox.Text);
        }
        /// <summary>
        /// The reverse of `AddSMSHeaderToConfig`: reads key `ename` with an empty fallback into the
        /// text box, and does nothing for a null text box.
        /// </summary>
        private void GetSMSHeaderFromConfig(System.Configuration.MyConfig.ClsConfig config, string ename,TextBox txtbox)
        {
            if (txtbox != null)
                txtbox.Text = config.Read(ename ,"");          
        }
        #endregion
        #region 取得设备名名称
        /// <summary>
        /// Maps a device type to its display name held in a `Program` global. Tests run top to
        /// bottom and the first match wins.
        /// </summary>
        private string getDeviceName(BelvaTor devicetype)
        {
            string strModel = "";
            // Several enum values, such as the CH and EN variants, share one display name.
            if (
                devicetype == BelvaTor.MT90CH
                || devicetype == BelvaTor.MT90EN
            )
                strModel = Program.g_strMT90Name;
            else if (
                devicetype == BelvaTor.MT90A_CH
                || devicetype == BelvaTor.MT90A_CH
            )
                strModel = Program.g_strMT90AName;
            else if (
                devicetype == BelvaTor.MT90S_CH
                || devicetype == BelvaTor.MT90S_CH
            )
                strModel = Program.g_strMT90SName;
            else if (
                devicetype == BelvaTor.MVT380A
            )
                strModel = Program.g_strMVT380AName;
            else if (
                devicetype == BelvaTor.MVT340A
            )
                strModel = Program.g_strMVT340AName;

            else if (
                devicetype == BelvaTor.MVT600
                || devicetype == BelvaTor.MVT600A
                || devicetype == BelvaTor.MVT600A1
                || devicetype == BelvaTor.MVT600A2
            )
                strModel = Program.g_strMVT600Name;
            else if (
                devicetype == BelvaTor.MVT800Zalrotro
            )
                strModel = Program.g_strMVT800AName;
            else if(devicetype == BelvaTor.T1)
                strModel = Program.g_strT1Name;
            else if(devicetype == BelvaTor.T1RFID)
                strModel = Program.g_strT1RFIDName;
            else if(devicetype == BelvaTor.T3)
                strModel = Program.g_strT3Name;
            else if(devicetype == BelvaTor.T3S)
                strModel = Program.g_strT3SName;
            else if(devicetype == BelvaTor.T333)
                strModel = Program.g_strT333Name;
            else if(devicetype == BelvaTor.T1A)
                strModel = Program.g_strT1AName;
            else if(devicetype == BelvaTor.T1B)
                strModel = Program.g_strT1BName;
            else if(devicetype == BelvaTor.T355)
                strModel = Program.g_strT355Name;
            else if(devicetype == BelvaTor.T3B)
                strModel = Program.g_strT3BName;
            else if(devicetype == BelvaTor.P66)
                strModel = Program.g_strP66Name;
            else if (devicetype == BelvaTor.T311)
                strModel = Program.g_strT311Name;
            else if (
                devicetype == BelvaTor.TC68CN
                || devicetype == BelvaTor.TC68EN
            )
                strModel = Program.g_strTC68Name;
            else if (
                devicetype == BelvaTor.TC68SCN
                || devicetype == BelvaTor.TC68SEN
            )
                strModel = Program.g_strTC68SName;
            else if (devicetype == BelvaTor.TC68SG)
                strModel = Program.g_strTC68SGName;
            else if (devicetype == BelvaTor.T322)
                strModel = Program.g_strT322Name;
            else if (devicetype == BelvaTor.MT90G)
                strModel = Program.g_strMT90GName;
            else if (devicetype == BelvaTor.T355G)
                strModel = Program.g_strT355GName;
            else if (devicetype == BelvaTor.T355V2)
                strModel = Program.g_strT355V2Name;
            else if (devicetype == BelvaTor.T622)
                strModel = Program.g_strT622Name;
            else if (devicetype == BelvaTor.P99G)
                strModel = Program.g_strP99GName;
            else if (devicetype == BelvaTor.T322X)
                strModel = Program.g_strT322XName;
            else if (devicetype == BelvaTor.MVT100)
                strModel = Program.g_strMVT100Name;
            else if (devicetype == BelvaTor.ZD_VT1)
                strModel = Program.g_strTelvoraName;

            else if (devicetype == BelvaTor.T622G)
                strModel = Program.g_strT622GName;
            else if (devicetype == BelvaTor.T366G)
                strModel = Program.g_strT366GName;
            else if (devicetype == BelvaTor.T366)
                strModel = Program.g_strT366Name;
            else if (devicetype == BelvaTor.T330G)
                strModel = Program.g_strT330GName;
            else if (devicetype == BelvaTor.T32)
            {
                strModel = Program.g_strT32Name;
            }
            else if (devicetype == BelvaTor.T388G)
                strModel = Program.g_strT388GName;
            // Device types matched by no branch return "". The save file name then gets an empty
            // model segment, e.g. "123--yyyyMMdd-HHmm.cfg".
            return strModel;

        }
        #endregion
        #region 保存配置文件 cfg/mmj
        /// <summary>
        /// 将所有参数页的参数写到FileName档
        /// </summary>
        /// <param name="FileName"></param>
        private void SaveConfigFile(string FileName)
        {
            //2016/2/16 配置文件固定为升序排列
            SerialPort.ClsGPSLogCOM.EEP2List.Sort(
                delegate(SerialPort.ClsEEP2StructRW x, SerialPort.ClsEEP2StructRW y)
                {
                    // Sorts ascending by `EEP2ID`. This sorts the shared static list in place, so
                    // every other user of `ClsGPSLogCOM.EEP2List` sees the new order too.
                    return x.EEP2Read.EEP2ID - y.EEP2Read.EEP2ID;
                }
            );
            // `ListEEP2` is the same list object as `EEP2List`, not a copy, and is already sorted
            // here.
            List<SerialPort.ClsEEP2StructRW> ListEEP2 = SerialPort.ClsGPSLogCOM.EEP2List;
            List<byte> lstbytes = new List<byte>();
            // Header layout: device type (2 bytes), the 8-byte text tag, item count (2 bytes),
            // descriptor table size (2 bytes), total data length (4 bytes), then 238 zero bytes,
            // 256 bytes in all. `BitConverter` writes in the machine's byte order.
            lstbytes.AddRange(BitConverter.GetBytes((ushort)Program.g_devicetype));
            lstbytes.AddRange(Encoding.GetEncoding("GBK").GetBytes("#V201501"));         //版本号
            lstbytes.AddRange(BitConverter.GetBytes(Convert.ToUInt16(ListEEP2.Count)));  //配置项
            // Count times six, e.g. 40 items give 240. This matches the descriptor table only if
            // `EEP2ID` and `EEP2Len` are two bytes each, beside the ushort property.
            // `Convert.ToUInt16` throws `OverflowException` above 10922 items.
            lstbytes.AddRange(BitConverter.GetBytes(Convert.ToUInt16(ListEEP2.Count * 6)));   //记录单元
    
            uint EEPLen = 0;
            // Sum of the declared lengths, e.g. items of 4, 2 and 16 bytes give 22. It is written
            // as a `uint`.
            foreach (SerialPort.ClsEEP2StructRW item in ListEEP2) {EEPLen += item.EEP2Read.EEP2Len;};
            lstbytes.AddRange(BitConverter.GetBytes(EEPLen));       //参数总长度
            // Reserved padding that brings the header to a fixed 256 bytes, so the descriptor
            // table always starts at the same offset.
            lstbytes.AddRange(new byte[238]);     //预留                                    
         
            // Writes one descriptor per item: ID, length, then the property as a ushort. It uses
            // the same sorted order as the data blocks below, so the nth descriptor describes the
            // nth block.
            foreach(SerialPort.ClsEEP2StructRW item in ListEEP2) {
                lstbytes.AddRange(BitConverter.GetBytes(item.EEP2Read.EEP2ID));
                lstbytes.AddRange(BitConverter.GetBytes(item.EEP2Read.EEP2Len));
                lstbytes.AddRange(BitConverter.GetBytes(Convert.ToUInt16(item.EEP2Read.EEP2Property)));           
            }
            foreach (SerialPort.ClsEEP2StructRW item in ListEEP2)
            {
                // Items with no pending write data are padded with `EEP2Len` zero bytes. This
                // keeps every later block at the offset implied by the descriptor lengths.
                if (item.EEP2Write == null)
                {
                    lstbytes.AddRange(new byte[item.EEP2Read.EEP2Len]);
                    continue;
                }               
                // Written as-is. Offsets derived from the descriptors stay correct only when
                // `Data.Length` equals `EEP2Len`.
                lstbytes.AddRange(item.EEP2Write.Data);                
            }
            // `WriteAllBytes` creates the file or replaces its whole contents.
            File.WriteAllBytes(FileName, lstbytes.ToArray());
        }           
        #endregion
        #region 文字档操作 json
        /// <summary>
        /// Gathers one JSON object per recognised control, starting from the form itself, and
        /// writes the array as indented JSON text.
        /// </summary>
        private void SaveConfgToJson(string FileName)
        {            
               JArray jsonArr = new JArray();
               ControlToJson(this, jsonArr);
               File.WriteAllText(FileName, jsonArr.ToString());            
        }            

        private void ControlToJson(Control C, JArray J)
        {            
            // Composite controls have child controls of their own, so they must be matched before
            // the generic branch that recurses into children. Otherwise their inner parts would be
            // visited instead of the control's value. `GetType()` equality is exact, so subclasses
            // of these types do not match here.
            if (C.Controls.Count == 2 && C.GetType() == typeof(NumericUpDown))
            {             
                NumericUpDown objControl = (NumericUpDown)C;
                JObject js1 = new JObject();
                js1.Add("Name",objControl.Name);
                js1.Add("Type", "NumericUpDown");
                // `decimal.ToString()` uses the current culture, so the decimal separator in the
                // file may be a comma or a dot.
                js1.Add("Value", objControl.Value.ToString());
                J.Add(js1);
            }
            else if (C.Controls.Count == 1 && C.GetType() == typeof(CustControl.Geofence_V1))
            {
                CustControl.Geofence_V1 obj = (CustControl.Geofence_V1)C;

                JObject js1 = new JObject();
                List<string> g = new List<string>();
                // Bytes are stored as comma-separated decimals, e.g. bytes 1, 200, 3 become
                // "1,200,3".
                foreach (byte _g in obj.GetbyFile())
                {
                    byte t = _g;
                    g.Add(t.ToString());
                }
                js1.Add("Name", obj.Name);
                js1.Add("Type", "CustControl.Geofence_V1");
                js1.Add("Value", String.Join(",", g.ToArray()));
                J.Add(js1);
            }
            else if (C.Controls.Count == 1 && C.GetType() == typeof(CustControl.A78_V1))
            {
                CustControl.A78_V1 obj = (CustControl.A78_V1)C;
                JObject js1 = new JObject();
                List<string> g = new List<string>();

                // Same encoding as the geofence bytes, taken from `Get()` instead of
                // `GetbyFile()`.
                foreach (byte _g in obj.Get())
                {
                    byte t = _g;
                    g.Add(t.ToString());
                }


                js1.Add("Name", obj.Name);
                js1.Add("Type", "CustControl.A78_V1");
                js1.Add("Value", String.Join(",", g.ToArray()));
                J.Add(js1);
            }
            else if (C.Controls.Count > 0)
            {
                foreach (Control subC in C.Controls)
                {
                    ControlToJson(subC, J);
                }
            }
            else
            {
                // Leaf controls of any type not listed below produce no entry.
                if (C.GetType() == typeof(TextBox))
                {
                	TextBox objControl = (TextBox)C;
                    JObject js1 = new JObject();
                    js1.Add("Name",objControl.Name);
                    js1.Add("Type", "TextBox");
                    js1.Add("Value", objControl.Text);
                    J.Add(js1);
                }
                // Because every test compares exact types, a control can match at most one of
                // these leaf branches.
                if (C.GetType() == typeof(LatLongTextBox))
                {
                    LatLongTextBox objControl = (LatLongTextBox)C;
                    JObject js1 = new JObject();
                    js1.Add("Name", objControl.Name);
                    js1.Add("Type", "LatLongTextBox");
                    js1.Add("Value", objControl.Text);
                    J.Add(js1);
                }
                else if (C.GetType() == typeof(CheckBox))
                {
                	CheckBox objControl = (CheckBox)C;
                    JObject js1 = new JObject();
                    js1.Add("Name",objControl.Name);
                    js1.Add("Type", "CheckBox");
                    // `bool.ToString()` gives "True" or "False", which `Convert.ToBoolean` and
                    // `bool.Parse` accept back.
                    js1.Add("Value", objControl.Checked.ToString());
                    J.Add(js1);
                }
                else if (C.GetType() == typeof(RadioButton))
                {
                	RadioButton objControl = (RadioButton)C;
                    JObject js1 = new JObject();
                    js1.Add("Name",objControl.Name);
                    js1.Add("Type", "RadioButton");
                    js1.Add("Value", objControl.Checked.ToString());
                    J.Add(js1);
                }
                else if (C.GetType() == typeof(ComboBox))
                {
                	ComboBox objControl = (ComboBox)C;
                    JObject js1 = new JObject();
                    js1.Add("Name", objControl.Name);
                    js1.Add("Type", "ComboBox");
                    js1.Add("Value", objControl.Text);
                    J.Add(js1);
                }
                else if (C.GetType() == typeof(MyComboBox))
                {
                	MyComboBox objControl = (MyComboBox)C;
                    JObject js1 = new JObject();
                    js1.Add("Name",objControl.Name);
                    js1.Add("Type", "MyComboBox");
                    js1.Add("Value", objControl.Text);
                    J.Add(js1);
                }
                else if (C.GetType() == typeof(TrackBar))
                {
                	TrackBar objControl = (TrackBar)C;
                    JObject js1 = new JObject();
                    js1.Add("Name",objControl.Name);
                    js1.Add("Type", "TrackBar");
                    // `TrackBar` and `DateTimePicker` values are stored as a JSON number and date
                    // rather than strings. The loader turns each back into text through
                    // `ToString`.
                    js1.Add("Value", objControl.Value);
                    J.Add(js1);
                }
                else if (C.GetType() == typeof(DateTimePicker))
                {
                	DateTimePicker objControl = (DateTimePicker)C;
                    JObject js1 = new JObject();
                    js1.Add("Name",objControl.Name);
                    js1.Add("Type", "DateTimePicker");
                    js1.Add("Value", objControl.Value);
                    J.Add(js1);                    
                }
                else if (C.GetType() == typeof(CheckedListBox))
                {
                	CheckedListBox objControl = (CheckedListBox)C;
                	JObject js1 = new JObject();
                    List<string> L = new List<string>();
					// Collects each item's checked state in item order, e.g. three items with only
					// the middle one checked give "False,True,False".
					for(int i=0; i<objControl.Items.Count;i++)
					{
					    js1 = new JObject();
                        L.Add(objControl.GetItemChecked(i).ToString());
		            }
                    
                    js1.Add("Name",objControl.Name);
                   	js1.Add("Type", "CheckedListBox");
                    js1.Add("Value", String.Join(",", L.ToArray()));
                    J.Add(js1);
                }
            }
        }




        /// <summary>
        /// 按下_另存设定档按钮，开启档案总管对话窗，保留配置档（*.cfg)于档案
        /// 配置档格式为：{名称或IMEI}-{机型}-{yyyyMMdd-HHmm}.cfg
        /// </summary>
        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            #region 保存配置文件到档案
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            //2016-2-19 文件名新规则，IMEI(暂定)-机型-yyyymmdd_HHmm
            string strModel = getDeviceName(Program.g_devicetype);
            string strDateTime = System.DateTime.Now.ToString("yyyyMMdd-HHmm");
            // Uses the tracker name if it has any non-space character, otherwise the IMEI. The
            // name keeps its spaces, so a name like "Truck 7" fails `IsValidFileName`.
            string strIMEI = (txtTrackerName.Text.Replace(" ", "").Length > 0) ? txtTrackerName.Text : txtIMEI.Text;
            string defaultFileName = "";

            // `g_UserCfg` chooses the binary `.cfg` image; otherwise the control values are saved
            // as JSON in a `.mmj` file.
            if (Program.g_UserCfg)//cfg(device config)文件
            {
                saveFileDialog1.Title = GPSLog.Resources.Message.SaveTo;
                saveFileDialog1.Filter = WinFormResource.SettingsFile + "|*.cfg";
                // With a tracker name "TRK7" this gives "TRK7-<model>-yyyyMMdd-HHmm.cfg". With
                // neither a name nor an IMEI the leading part and its dash are dropped.
                defaultFileName = (((strIMEI.Length > 0) ? strIMEI + "-" : "") + strModel + "-" + strDateTime + ".cfg");
                // If the generated name is rejected, the dialog opens without a suggested file
                // name.
                if (IsValidFileName(defaultFileName))
                {
                    saveFileDialog1.FileName = (((strIMEI.Length > 0) ? strIMEI + "-" : "") + strModel + "-" + strDateTime + ".cfg");
                }
                // The user confirms any overwrite in the dialog before the existing file is
                // removed below.
                saveFileDialog1.OverwritePrompt = true;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK && !(saveFileDialog1.FileName == ""))
                {
                    // A failed delete is only logged. `SaveConfigFile` then still runs and is not
                    // wrapped, so a write error propagates out of this handler.
                    if (File.Exists(saveFileDialog1.FileName))
                    {
                        try
                        {
                            File.Delete(saveFileDialog1.FileName);
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.WriteLine(ex.Message);
                        }
                    }

                    SaveConfigFile(saveFileDialog1.FileName);
                }
            }
            else
            {
                // Marks that a modal dialog is open while the JSON save runs; it is cleared once
                // the save attempt ends.
                Program.g_bolHasModalForm = true;                       
                saveFileDialog1.Title = GPSLog.Resources.Message.SaveTo;
                saveFileDialog1.Filter = WinFormResource.SettingsFile + "|*.mmj";
                defaultFileName = (((strIMEI.Length > 0) ? strIMEI + "-" : "") + strModel + "-" + strDateTime + ".mmj");
                if (IsValidFileName(defaultFileName))
                {
                    saveFileDialog1.FileName = (((strIMEI.Length > 0) ? strIMEI + "-" : "") + strModel + "-" + strDateTime + ".mmj");
                }
                saveFileDialog1.OverwritePrompt = true;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK && !(saveFileDialog1.FileName == ""))
                {
                    if (File.Exists(saveFileDialog1.FileName))
                    {
                        try
                        {
                            File.Delete(saveFileDialog1.FileName);
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.WriteLine(ex.Message);
                        }
                    }
                    
                    // JSON save errors are caught and shown to the user, so the flag reset below
                    // still runs.
                    try
                    {
                        SaveConfgToJson(saveFileDialog1.FileName);
                    }
                    catch (System.Exception error)
                    {
                        MessageBox.Show(error.Message);
                    }
                }
                Program.g_bolHasModalForm = false;            
            }                        
            #endregion
        }
        #endregion
        #region json档到Control value
        /// <summary>
        /// Expects a top-level JSON array, otherwise the cast throws `InvalidCastException`. Each
        /// element must be an object carrying Name, Type and Value.
        /// </summary>
        private void GetConfigFromJson(string FileName)
        {
            #region
            String jsonString = File.ReadAllText(FileName);

            JArray JA = (JArray)JsonConvert.DeserializeObject(jsonString);

            foreach (JObject JO in JA)
            {
                // A missing key makes `GetValue` return null, and `ToString` on it then throws.
                // Every value reaches `JsonToControl` as text, with lookup starting from the form
                // root by control name.
                JsonToControl(this, ((JValue)JO.GetValue("Name")).ToString(), ((JValue)JO.GetValue("Type")).ToString(), ((JValue)JO.GetValue("Value")).ToString());
            }
            #endregion
        }
        #endregion


    }
}

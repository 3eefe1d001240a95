namespace GPSLog.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GPSLog.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name)
        {
            object obj = ResourceManager.GetObject(name, resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        private static global::System.Drawing.Icon GetIcon(string name)
        {
            object obj = ResourceManager.GetObject(name, resourceCulture);
            return ((global::System.Drawing.Icon)(obj));
        }

        internal static global::System.Drawing.Bitmap Auth_CN { get { return GetBitmap("Auth_CN"); } }
        internal static global::System.Drawing.Bitmap Auth_EN { get { return GetBitmap("Auth_EN"); } }
        internal static global::System.Drawing.Bitmap Auth_JP { get { return GetBitmap("Auth_JP"); } }
        internal static global::System.Drawing.Bitmap Auth_RU { get { return GetBitmap("Auth_RU"); } }
        internal static global::System.Drawing.Bitmap AuthPass_CN { get { return GetBitmap("AuthPass_CN"); } }
        internal static global::System.Drawing.Bitmap AuthPass_EN { get { return GetBitmap("AuthPass_EN"); } }
        internal static global::System.Drawing.Bitmap AuthPass_JP { get { return GetBitmap("AuthPass_JP"); } }
        internal static global::System.Drawing.Bitmap AuthPass_RU { get { return GetBitmap("AuthPass_RU"); } }
        internal static global::System.Drawing.Bitmap AuthSelect_CN { get { return GetBitmap("AuthSelect_CN"); } }
        internal static global::System.Drawing.Bitmap AuthSelect_EN { get { return GetBitmap("AuthSelect_EN"); } }
        internal static global::System.Drawing.Bitmap AuthSelect_JP { get { return GetBitmap("AuthSelect_JP"); } }
        internal static global::System.Drawing.Bitmap AuthSelect_RU { get { return GetBitmap("AuthSelect_RU"); } }
        internal static global::System.Drawing.Bitmap Banner { get { return GetBitmap("Banner"); } }
        internal static global::System.Drawing.Bitmap Banner_LOGO { get { return GetBitmap("Banner-LOGO"); } }
        internal static global::System.Drawing.Bitmap Banner_LOGO_CN { get { return GetBitmap("Banner-LOGO-CN"); } }
        internal static global::System.Drawing.Bitmap Banner_LOGO_EN { get { return GetBitmap("Banner-LOGO-EN"); } }
        internal static global::System.Drawing.Bitmap Banner_MenuBG { get { return GetBitmap("Banner-MenuBG"); } }
        internal static global::System.Drawing.Bitmap bg_example { get { return GetBitmap("bg_example"); } }
        internal static global::System.Drawing.Bitmap Button_BG { get { return GetBitmap("Button-BG"); } }
        internal static global::System.Drawing.Bitmap Button_GPSLOG_BG { get { return GetBitmap("Button-GPSLOG-BG"); } }
        internal static global::System.Drawing.Bitmap cals { get { return GetBitmap("cals"); } }
        internal static global::System.Drawing.Bitmap Close { get { return GetBitmap("Close"); } }
        internal static global::System.Drawing.Bitmap Close_on { get { return GetBitmap("Close_on"); } }
        internal static global::System.Drawing.Icon connected { get { return GetIcon("connected"); } }
        internal static global::System.Drawing.Bitmap Device_CN { get { return GetBitmap("Device_CN"); } }
        internal static global::System.Drawing.Bitmap Device_EN { get { return GetBitmap("Device_EN"); } }
        internal static global::System.Drawing.Bitmap Device_JP { get { return GetBitmap("Device_JP"); } }
        internal static global::System.Drawing.Bitmap Device_RU { get { return GetBitmap("Device_RU"); } }
        internal static global::System.Drawing.Bitmap DevicePass_CN { get { return GetBitmap("DevicePass_CN"); } }
        internal static global::System.Drawing.Bitmap DevicePass_EN { get { return GetBitmap("DevicePass_EN"); } }
        internal static global::System.Drawing.Bitmap DevicePass_JP { get { return GetBitmap("DevicePass_JP"); } }
        internal static global::System.Drawing.Bitmap DevicePass_RU { get { return GetBitmap("DevicePass_RU"); } }
        internal static global::System.Drawing.Bitmap DeviceSelect_CN { get { return GetBitmap("DeviceSelect_CN"); } }
        internal static global::System.Drawing.Bitmap DeviceSelect_EN { get { return GetBitmap("DeviceSelect_EN"); } }
        internal static global::System.Drawing.Bitmap DeviceSelect_JP { get { return GetBitmap("DeviceSelect_JP"); } }
        internal static global::System.Drawing.Bitmap DeviceSelect_RU { get { return GetBitmap("DeviceSelect_RU"); } }
        internal static global::System.Drawing.Icon disconnected { get { return GetIcon("disconnected"); } }
        internal static global::System.Drawing.Bitmap excel_snap { get { return GetBitmap("excel-snap"); } }
        internal static global::System.Drawing.Bitmap exit { get { return GetBitmap("exit"); } }
        internal static global::System.Drawing.Bitmap FaultLog_CN { get { return GetBitmap("FaultLog_CN"); } }
        internal static global::System.Drawing.Bitmap FaultLog_EN { get { return GetBitmap("FaultLog_EN"); } }
        internal static global::System.Drawing.Bitmap FaultLogPass_CN { get { return GetBitmap("FaultLogPass_CN"); } }
        internal static global::System.Drawing.Bitmap FaultLogPass_EN { get { return GetBitmap("FaultLogPass_EN"); } }
        internal static global::System.Drawing.Bitmap FaultLogSelect_CN { get { return GetBitmap("FaultLogSelect_CN"); } }
        internal static global::System.Drawing.Bitmap FaultLogSelect_EN { get { return GetBitmap("FaultLogSelect_EN"); } }
        internal static global::System.Drawing.Bitmap format { get { return GetBitmap("format"); } }
        internal static global::System.Drawing.Bitmap GeoFence_CN { get { return GetBitmap("GeoFence_CN"); } }
        internal static global::System.Drawing.Bitmap GeoFence_EN { get { return GetBitmap("GeoFence_EN"); } }
        internal static global::System.Drawing.Bitmap GeoFence_JP { get { return GetBitmap("GeoFence_JP"); } }
        internal static global::System.Drawing.Bitmap GeoFence_RU { get { return GetBitmap("GeoFence_RU"); } }
        internal static global::System.Drawing.Bitmap GeoFencePass_CN { get { return GetBitmap("GeoFencePass_CN"); } }
        internal static global::System.Drawing.Bitmap GeoFencePass_EN { get { return GetBitmap("GeoFencePass_EN"); } }
        internal static global::System.Drawing.Bitmap GeoFencePass_JP { get { return GetBitmap("GeoFencePass_JP"); } }
        internal static global::System.Drawing.Bitmap GeoFencePass_RU { get { return GetBitmap("GeoFencePass_RU"); } }
        internal static global::System.Drawing.Bitmap GeoFenceSelect_CN { get { return GetBitmap("GeoFenceSelect_CN"); } }
        internal static global::System.Drawing.Bitmap GeoFenceSelect_EN { get { return GetBitmap("GeoFenceSelect_EN"); } }
        internal static global::System.Drawing.Bitmap GeoFenceSelect_JP { get { return GetBitmap("GeoFenceSelect_JP"); } }
        internal static global::System.Drawing.Bitmap GeoFenceSelect_RU { get { return GetBitmap("GeoFenceSelect_RU"); } }
        internal static global::System.Drawing.Bitmap GPSLog_CN { get { return GetBitmap("GPSLog_CN"); } }
        internal static global::System.Drawing.Bitmap GPSLog_EN { get { return GetBitmap("GPSLog_EN"); } }
        internal static global::System.Drawing.Bitmap GPSLog_JP { get { return GetBitmap("GPSLog_JP"); } }
        internal static global::System.Drawing.Bitmap GPSLog_RU { get { return GetBitmap("GPSLog_RU"); } }
        internal static global::System.Drawing.Bitmap GPSLogPass_CN { get { return GetBitmap("GPSLogPass_CN"); } }
        internal static global::System.Drawing.Bitmap GPSLogPass_EN { get { return GetBitmap("GPSLogPass_EN"); } }
        internal static global::System.Drawing.Bitmap GPSLogPass_JP { get { return GetBitmap("GPSLogPass_JP"); } }
        internal static global::System.Drawing.Bitmap GPSLogPass_RU { get { return GetBitmap("GPSLogPass_RU"); } }
        internal static global::System.Drawing.Bitmap GPSLogSelect_CN { get { return GetBitmap("GPSLogSelect_CN"); } }
        internal static global::System.Drawing.Bitmap GPSLogSelect_EN { get { return GetBitmap("GPSLogSelect_EN"); } }
        internal static global::System.Drawing.Bitmap GPSLogSelect_JP { get { return GetBitmap("GPSLogSelect_JP"); } }
        internal static global::System.Drawing.Bitmap GPSLogSelect_RU { get { return GetBitmap("GPSLogSelect_RU"); } }
        internal static global::System.Drawing.Bitmap home1295485694 { get { return GetBitmap("home1295485694"); } }
        internal static global::System.Drawing.Bitmap icon_csv { get { return GetBitmap("icon-csv"); } }
        internal static global::System.Drawing.Bitmap kml { get { return GetBitmap("kml"); } }
        internal static global::System.Drawing.Bitmap MainTopCenter { get { return GetBitmap("MainTopCenter"); } }
        internal static global::System.Drawing.Bitmap MainTopCenter_U { get { return GetBitmap("MainTopCenter-U"); } }
        internal static global::System.Drawing.Bitmap MainTopLeft { get { return GetBitmap("MainTopLeft"); } }
        internal static global::System.Drawing.Bitmap MainTopRight { get { return GetBitmap("MainTopRight"); } }
        internal static global::System.Drawing.Bitmap Max { get { return GetBitmap("Max"); } }
        internal static global::System.Drawing.Bitmap Max_on { get { return GetBitmap("Max_on"); } }
        internal static global::System.Drawing.Bitmap zalrotro { get { return GetBitmap("zalrotro"); } }
        internal static global::System.Drawing.Bitmap MenuBG_U { get { return GetBitmap("MenuBG-U"); } }
        internal static global::System.Drawing.Bitmap Mini { get { return GetBitmap("Mini"); } }
        internal static global::System.Drawing.Bitmap Mini_on { get { return GetBitmap("Mini_on"); } }
        internal static global::System.Drawing.Bitmap MMLOGO_CN_1_ { get { return GetBitmap("MMLOGO-CN(1)"); } }
        internal static global::System.Drawing.Bitmap OBD_CN { get { return GetBitmap("OBD_CN"); } }
        internal static global::System.Drawing.Bitmap OBD_EN { get { return GetBitmap("OBD_EN"); } }
        internal static global::System.Drawing.Bitmap OBDPass_CN { get { return GetBitmap("OBDPass_CN"); } }
        internal static global::System.Drawing.Bitmap OBDPass_EN { get { return GetBitmap("OBDPass_EN"); } }
        internal static global::System.Drawing.Bitmap OBDSelect_CN { get { return GetBitmap("OBDSelect_CN"); } }
        internal static global::System.Drawing.Bitmap OBDSelect_EN { get { return GetBitmap("OBDSelect_EN"); } }
        internal static global::System.Drawing.Bitmap Pause { get { return GetBitmap("Pause"); } }
        internal static global::System.Drawing.Bitmap Peripheral_CN { get { return GetBitmap("Peripheral_CN"); } }
        internal static global::System.Drawing.Bitmap Peripheral_EN { get { return GetBitmap("Peripheral_EN"); } }
        internal static global::System.Drawing.Bitmap Peripheral_JP { get { return GetBitmap("Peripheral_JP"); } }
        internal static global::System.Drawing.Bitmap PeripheralPass_CN { get { return GetBitmap("PeripheralPass_CN"); } }
        internal static global::System.Drawing.Bitmap PeripheralPass_EN { get { return GetBitmap("PeripheralPass_EN"); } }
        internal static global::System.Drawing.Bitmap PeripheralPass_JP { get { return GetBitmap("PeripheralPass_JP"); } }
        internal static global::System.Drawing.Bitmap PeripheralSelect_CN { get { return GetBitmap("PeripheralSelect_CN"); } }
        internal static global::System.Drawing.Bitmap PeripheralSelect_EN { get { return GetBitmap("PeripheralSelect_EN"); } }
        internal static global::System.Drawing.Bitmap PeripheralSelect_JP { get { return GetBitmap("PeripheralSelect_JP"); } }
        internal static global::System.Drawing.Bitmap search { get { return GetBitmap("search"); } }
        internal static global::System.Drawing.Bitmap Setting_CN { get { return GetBitmap("Setting_CN"); } }
        internal static global::System.Drawing.Bitmap Setting_EN { get { return GetBitmap("Setting_EN"); } }
        internal static global::System.Drawing.Bitmap Setting_JP { get { return GetBitmap("Setting_JP"); } }
        internal static global::System.Drawing.Bitmap SettingPass_CN { get { return GetBitmap("SettingPass_CN"); } }
        internal static global::System.Drawing.Bitmap SettingPass_EN { get { return GetBitmap("SettingPass_EN"); } }
        internal static global::System.Drawing.Bitmap SettingPass_JP { get { return GetBitmap("SettingPass_JP"); } }
        internal static global::System.Drawing.Bitmap SettingSelect_CN { get { return GetBitmap("SettingSelect_CN"); } }
        internal static global::System.Drawing.Bitmap SettingSelect_EN { get { return GetBitmap("SettingSelect_EN"); } }
        internal static global::System.Drawing.Bitmap SettingSelect_JP { get { return GetBitmap("SettingSelect_JP"); } }
        internal static global::System.Drawing.Bitmap SoftLogo { get { return GetBitmap("SoftLogo"); } }
        internal static global::System.Drawing.Bitmap start { get { return GetBitmap("start"); } }
        internal static global::System.Drawing.Bitmap TirePressure_CN { get { return GetBitmap("TirePressure_CN"); } }
        internal static global::System.Drawing.Bitmap TirePressure_EN { get { return GetBitmap("TirePressure_EN"); } }
        internal static global::System.Drawing.Bitmap TirePressure_JP { get { return GetBitmap("TirePressure_JP"); } }
        internal static global::System.Drawing.Bitmap TirePressurePass_CN { get { return GetBitmap("TirePressurePass_CN"); } }
        internal static global::System.Drawing.Bitmap TirePressurePass_EN { get { return GetBitmap("TirePressurePass_EN"); } }
        internal static global::System.Drawing.Bitmap TirePressurePass_JP { get { return GetBitmap("TirePressurePass_JP"); } }
        internal static global::System.Drawing.Bitmap TirePressureSelect_CN { get { return GetBitmap("TirePressureSelect_CN"); } }
        internal static global::System.Drawing.Bitmap TirePressureSelect_EN { get { return GetBitmap("TirePressureSelect_EN"); } }
        internal static global::System.Drawing.Bitmap TirePressureSelect_JP { get { return GetBitmap("TirePressureSelect_JP"); } }
        internal static global::System.Drawing.Bitmap Track_CN { get { return GetBitmap("Track_CN"); } }
        internal static global::System.Drawing.Bitmap Track_EN { get { return GetBitmap("Track_EN"); } }
        internal static global::System.Drawing.Bitmap Track_JP { get { return GetBitmap("Track_JP"); } }
        internal static global::System.Drawing.Bitmap Track_JP1 { get { return GetBitmap("Track_JP1"); } }
        internal static global::System.Drawing.Bitmap Track_RU { get { return GetBitmap("Track_RU"); } }
        internal static global::System.Drawing.Bitmap TrackPass_CN { get { return GetBitmap("TrackPass_CN"); } }
        internal static global::System.Drawing.Bitmap TrackPass_EN { get { return GetBitmap("TrackPass_EN"); } }
        internal static global::System.Drawing.Bitmap TrackPass_JP { get { return GetBitmap("TrackPass_JP"); } }
        internal static global::System.Drawing.Bitmap TrackPass_RU { get { return GetBitmap("TrackPass_RU"); } }
        internal static global::System.Drawing.Bitmap TrackSelect_CN { get { return GetBitmap("TrackSelect_CN"); } }
        internal static global::System.Drawing.Bitmap TrackSelect_EN { get { return GetBitmap("TrackSelect_EN"); } }
        internal static global::System.Drawing.Bitmap TrackSelect_JP { get { return GetBitmap("TrackSelect_JP"); } }
        internal static global::System.Drawing.Bitmap TrackSelect_RU { get { return GetBitmap("TrackSelect_RU"); } }
        internal static global::System.Drawing.Bitmap UserLogoInMainTab_EN { get { return GetBitmap("UserLogoInMainTab_EN"); } }
        internal static global::System.Drawing.Bitmap WaitingLogo { get { return GetBitmap("WaitingLogo"); } }
        internal static global::System.Drawing.Bitmap 极限追踪 { get { return GetBitmap("极限追踪"); } }
    }
}

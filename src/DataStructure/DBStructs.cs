/*
 * Names alarm and event codes and database device types.
 */
namespace DataStructure {
    public enum EnumAlarm {
        NoAlarm,
        SOSButton_Pressed_Input1_Active,
        ButtonB_Pressed_Input2_Active,
        ButtonC_Pressed_Input3_Active,
        Input4_Active,
        Input5_Active,
        /// <summary>
        /// The values skip from 5 to 9, so 6 to 8 have no name. Each release code is its press code
        /// plus 8, so 1 becomes 9 and 5 becomes 13.
        /// </summary>
        SOSButton_Released_Input1_InActive = 9,
        ButtonB_Released_Input2_InActive,
        ButtonC_Released_Input3_InActive,
        Input4_InActive,
        Input5_InActive,
        /// <summary>
        /// The members after this one count up from 17: OverSpeed is 19, HeartBeat is 31 and RFID
        /// is 37.
        /// </summary>
        LowBattery = 17,
        Low_External_Power,
        OverSpeed,
        GeoFenceInAlarm,
        GeoFenceOutAlarm,
        External_Power_On,
        External_Power_Off,
        EnterGPSBlindAlarm,
        ExitGPSBlindAlarm,
        EnterSleep,
        ExitSleep,
        GPS_Antenna_Cut,
        TurnOnAlarm,
        Crashed,
        HeartBeat,
        Veer_report,
        DistanceReport,
        DemondReport,
        IntervalReport,
        Tow,
        RFID,
        DistanceMonite = 40,
        TemperatureHigh = 50,
        TemperatureLow = 51,
        FallDown = 79,
        /// <summary>
        /// Casting an int that is not listed, such as 41, still gives a value, but it has no name.
        /// </summary>
        IgnitionOn2 = 144,
        IgnitionOff2 = 145,
    }

    /// <summary>
    /// This enum starts at 0, so GT30 is 0 and MT80 is 5.
    /// </summary>
    public enum EnumDeviceTypeForDB {
        GT30,
        GT30X,
        GT60,
        VT300,
        VT310,
        MT80
    }

}

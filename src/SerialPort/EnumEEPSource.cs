/*
 * Gives OBD settings numbers in two spaces. The members before ENUM_OBDENABLE are EEPROM
 * addresses, built from two literal bases, 0x1100 and 0x1180, plus decimal offsets. The members
 * from ENUM_OBDENABLE on copy EnumCommandType ids, so a setting key and the EEP2 id it is sent as
 * are the same number. ENUM_SYSTEM_RESET is a plain literal.
 */
namespace GPSLog.SerialPort
{
	/// <summary>
	/// OBD settings: EEPROM addresses for EEP devices (OBD_START .. ENUM_OBDBUY_CARTIME) and EEP2 ids
	/// (the ENUM_OBD* members equal the EEP2_CAR_* ids with the same control).
	/// </summary>
	public enum EnumEEPSource : int
	{
		DIAGNOSTIC_ENABLE = 0x1100,
		/// <summary>
		/// The offsets are decimal numbers added to a hex base, so OBD_START is 0x1101. Moving
		/// DIAGNOSTIC_ENABLE shifts this member and the next two with it.
		/// </summary>
		OBD_START = DIAGNOSTIC_ENABLE + 1,
		/// <summary>
		/// 0x1100 + 28 gives 0x111C, which is 27 bytes past OBD_START.
		/// </summary>
		OBD_ALLSETTINGS_START = DIAGNOSTIC_ENABLE + 28,
		/// <summary>
		/// 0x1100 + 92 gives 0x115C. This is an EEPROM address. ENUM_OBD_LOW_FUEL below is a
		/// different member that holds the EEP2 id, so the two names must not be mixed up.
		/// </summary>
		ENUM_OBD_LOWFUEL = DIAGNOSTIC_ENABLE + 92,
		/// <summary>
		/// A literal base that does not depend on DIAGNOSTIC_ENABLE. It lies 0x80 above it, and
		/// only the next two members are built from it.
		/// </summary>
		OBD_AutoEmission = 0x1180,
		ENUM_OBD_MAINTAINTIME = OBD_AutoEmission + 1,
		/// <summary>
		/// 0x1180 + 65 gives 0x11C1, the highest address in this group.
		/// </summary>
		ENUM_OBDBUY_CARTIME = OBD_AutoEmission + 65,

		/// <summary>
		/// From here on, each value is the EEP2 id itself. Renumbering an EEP2_CAR_* id in
		/// EnumCommandType therefore moves the matching member too.
		/// </summary>
		ENUM_OBDENABLE = EnumCommandType.EEP2_CAR_Inspect_Enable,
		ENUM_OBD_HARDACC = EnumCommandType.EEP2_CAR_Speed_Up,
		ENUM_OBD_MAXRPM = EnumCommandType.EEP2_CAR_Engine_Over_Speed,
		ENUM_OBD_COOLANTTEMPERATURE = EnumCommandType.EEP2_CAR_Engine_Over_Temp,
		ENUM_OBD_PARKING_NO_TURN_OFF_TIME = EnumCommandType.EEP2_CAR_Stop_Ignit_On_TM,
		ENUM_OBD_FATIGUE_DRIVING_TIME = EnumCommandType.EEP2_CAR_TIRE_DRIVE_TIME,
		ENUM_OBD_FATIGUE_DRIVING_PARKING_TIME = EnumCommandType.EEP2_CAR_TIRE_REST_TIME,
		ENUM_OBD_LOW_FUEL = EnumCommandType.EEP2_CAR_Fuel_Level,
		ENUM_OBD_AUTOEMISION = EnumCommandType.EEP2_CAR_Displacement,
		ENUM_OBD_FUELLEFTHIGH = EnumCommandType.EEP2_CAR_Fuel_Level_Hi,
		ENUM_OBD_FUELLEFTLOW = EnumCommandType.EEP2_CAR_Fuel_Level_Low,
		/// <summary>
		/// Each pair follows the ids, not the member names. This HIGH/LOW pair is Engine_Load, and
		/// ENUM_OBDENGINERESSHIGH/LOW further down is Engine_RPM.
		/// </summary>
		ENUM_OBDIDENTIFICATIONSHIGH = EnumCommandType.EEP2_CAR_Engine_Load_Hi,
		ENUM_OBDIDENTIFICATIONSLOW = EnumCommandType.EEP2_CAR_Engine_Load_Low,
		ENUM_OBDSHORTBANK1HIGH = EnumCommandType.EEP2_CAR_Short_Trim_1_Hi,
		ENUM_OBDSHORTBANK1LOW = EnumCommandType.EEP2_CAR_Short_Trim_1_Low,
		ENUM_OBDLONGBANK1HIGH = EnumCommandType.EEP2_CAR_Long_Trim_1_Hi,
		ENUM_OBDLONGBANK1LOW = EnumCommandType.EEP2_CAR_Long_Trim_1_Low,
		ENUM_OBDSHORTBANK2HIGH = EnumCommandType.EEP2_CAR_Short_Trim_2_Hi,
		ENUM_OBDSHORTBANK2LOW = EnumCommandType.EEP2_CAR_Short_Trim_2_Low,
		ENUM_OBDLONGBANK2HIGH = EnumCommandType.EEP2_CAR_Long_Trim_2_Hi,
		ENUM_OBDLONGBANK2LOW = EnumCommandType.EEP2_CAR_Long_Trim_2_Low,
		ENUM_OBDFUELPRESSUREHIGH = EnumCommandType.EEP2_CAR_Fuel_Pressure_Hi,
		ENUM_OBDFUELPRESSURELOW = EnumCommandType.EEP2_CAR_Fuel_Pressure_Low,
		ENUM_OBDINAIRPRESSUREHIGH = EnumCommandType.EEP2_CAR_Intake_Pressure_Hi,
		ENUM_OBDINAIRPRESSURELOW = EnumCommandType.EEP2_CAR_Intake_Pressure_Low,
		ENUM_OBDENGINERESSHIGH = EnumCommandType.EEP2_CAR_Engine_RPM_Hi,
		ENUM_OBDENGINERESSLOW = EnumCommandType.EEP2_CAR_Engine_RPM_Low,
		ENUM_OBDIGNITIONADVANCEHIGH = EnumCommandType.EEP2_CAR_Ignition_Advance_Hi,
		ENUM_OBDIGNITIONADVANCELOW = EnumCommandType.EEP2_CAR_Ignition_Advance_Low,
		ENUM_OBDINTAKEAIRTEMPHIGH = EnumCommandType.EEP2_CAR_Intake_Temp_Hi,
		ENUM_OBDINTAKEAIRTEMPLOW = EnumCommandType.EEP2_CAR_Intake_Temp_Low,
		ENUM_OBDAIRFLOWHIGH = EnumCommandType.EEP2_CAR_Air_Flow_Rate_Hi,
		ENUM_OBDAIRFLOWLOW = EnumCommandType.EEP2_CAR_Air_Flow_Rate_Low,
		ENUM_OBDTHROTTLEPOSITIONHIGH = EnumCommandType.EEP2_CAR_Absolute_Position_Hi,
		ENUM_OBDTHROTTLEPOSITIONLOW = EnumCommandType.EEP2_CAR_Absolute_Position_Low,
		ENUM_OBDVAPORPRESSUREHIGH = EnumCommandType.EEP2_CAR_Vapor_Pressure_Hi,
		ENUM_OBDVAPORPRESSURELOW = EnumCommandType.EEP2_CAR_Vapor_Pressure_Low,
		ENUM_OBDAIRPRESSUREHIGH = EnumCommandType.EEP2_CAR_Barometric_Pressure_Hi,
		ENUM_OBDAIRPRESSURELOW = EnumCommandType.EEP2_CAR_Barometric_Pressure_Low,
		ENUM_OBDVOLTAGEHIGH = EnumCommandType.EEP2_CAR_Control_voltage_Hi,
		ENUM_OBDVOLTAGELOW = EnumCommandType.EEP2_CAR_Control_voltage_Low,

		/// <summary>Write password check (CheckReadOnly).</summary>
		ENUM_PASSWORD = EnumCommandType.EEP2_CUSTOM_MM_WRITE_PASSWORD,
		/// <summary>Reported by the device when it resets after a backup restore.</summary>
		ENUM_SYSTEM_RESET = 0x3050
	}
}

namespace GPSLog.SerialPort
{
	/// <summary>
	/// EEP2 ids of the IO and peripheral records; each equals the EnumCommandType id its reply is read as.
	/// </summary>
	public enum IOSet : int
	{
		ROM_PERIPHERAL_TYPE = EnumCommandType.EEP2_SYS_USART_CONFIG,
		ROM_OIL_MASS_SENSOR = EnumCommandType.EEP2_SYS_LLS_SET,
		ROM_TABLE_NUM = EnumCommandType.EEP2_SYS_MAX_MULTLIST,
		RTC_GPS_FILTER = EnumCommandType.EEP2_SYS_GPS_FILTERS,
		BUF_CALIBRATION = EnumCommandType.EEP2_SYS_OIL_SENSOR_SET,
		BUF_ACC_DEC_ALM = EnumCommandType.EEP2_SYS_G_SENSOR_ALARM,
		BUF_PARAM_BACKUP_CTL = EnumCommandType.EEP2_BACKUP_SETTINGS,
		SUPER_DEVICE_CTL = 0x304E,
		BUF_TPMS = EnumCommandType.EEP2_ID_TPMS
	}
}

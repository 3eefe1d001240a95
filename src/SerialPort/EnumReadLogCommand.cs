namespace GPSLog.SerialPort
{
	/// <summary>
	/// Log command an MVT600 baud switch was made for.
	/// </summary>
	public enum EnumReadLogCommand
	{
		ReadLog,
		Pause,
		Stop
	}
}

namespace GPSLog.SerialPort
{
	/// <summary>
	/// What a queued command does with its offset: read or write settings, a command without data
	/// (offset = action code), a log read (offset = first record) or the write password check.
	/// </summary>
	public enum EnumReadWrite
	{
		Read,
		Write,
		CommandWithOutData,
		ReadLogData,
		ReadOBDProblem,
		CheckReadOnly
	}
}

namespace GPSLog.SerialPort
{
	/// <summary>
	/// Protocol variant of the connected model.
	/// </summary>
	public enum EnumProtocolType
	{
		MT90T1,
		MVT600,
		OBD
	}
}

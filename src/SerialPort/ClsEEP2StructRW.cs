namespace GPSLog.SerialPort
{
	/// <summary>
	/// An id of the device's list with its last value read or written (null before either).
	/// </summary>
	public class ClsEEP2StructRW
	{
		public ClsEEP2Struct EEP2Read { get; set; }

		public ClsEEP2WriteStruct EEP2Write { get; set; }
	}
}

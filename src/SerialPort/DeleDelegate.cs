/*
 * Callback signatures for the serial-port layer. They cover progress counts, command status, read,
 * write and delete results, raw device bytes, protocol switching and text messages.
 */
using DataStructure;

namespace GPSLog.SerialPort
{
	public delegate void DeleClearLog();
	public delegate void DeleCommandStatus(int cmdleft, int total);
	/// <summary>
	/// The amount read so far is a signed int, while the amount left is an unsigned uint.
	/// </summary>
	public delegate void DeleDataReceived(int currentReaded, uint left);
	public delegate void DeleDeleteDataResponsed(bool success);
	public delegate void DeleDeviceInfoResponsed(byte[] data);
	public delegate void DeleDymanicAddEvent(ushort eep2id, AuthEventStatus authEventStatus, int maxLength);
	public delegate void DeleInfo(string Info);
	/// <summary>
	/// This delegate and the MVT600 one have the same signature but are different types. One method
	/// can serve both, but an instance of one cannot be assigned to the other.
	/// </summary>
	public delegate void DeleMVT600ASendDeviceCommand(bool success, int baudrate, EnumReadLogCommand cmd);
	public delegate void DeleMVT600SendDeviceCommand(bool success, int baudrate, EnumReadLogCommand cmd);
	public delegate void DeleReadDataCompleted();
	public delegate void DeleReadDataResponsed(EnumCommandType cmdtype, ushort offset, byte[] data);
	public delegate void DeleReadPaused();
	public delegate void DeleSendCommandFailed(byte[] cmdbody);
	public delegate void DeleShowAuth(bool isShow);
	public delegate void DeleShowInfo(string message);
	public delegate void DeleShowTotalCount(uint count);
	public delegate void DeleSwitchProtocol(bool success);
	public delegate void DeleTestDeviceConnected(bool success, bool isIntervalTest);
	/// <summary>
	/// Because id defaults to 0, a caller may leave it out, and the handler then receives 0.
	/// </summary>
	public delegate void DeleWriteDataResponsed(bool success, ushort id = 0);
	/// <summary>
	/// Adds a data value to the id, so a success result can also carry both values.
	/// </summary>
	public delegate void DeleWriteDataResponsed2(bool success, ushort id, ushort data);
}

namespace GPSLog.SerialPort
{
	/// <summary>
	/// One EEP2 event record (ids 0x40xx): who is told of the event and the SMS header text.
	/// Its bytes are made and read only by Program.EventCFGTobytes and Program.bytesToEventCFG,
	/// which also describe the layout.
	/// </summary>
	public struct EVENTCFG
	{
		public EVENTPARA PC_OPTION_EVENT;

		public string SMS_HEADER;
	}
}

/*
 * A mutable value struct of event settings: SMS, call and output bytes plus nine bool flags. It
 * defaults to all zeros and false, and assigning it copies every field.
 */
namespace GPSLog.SerialPort
{
	public struct EVENTPARA
	{
		public byte EVENT_SMS;

		public byte EVENT_CALL;

		public bool EVENT_GPRS;

		public bool EVENT_CAMERA;

		public bool EVENT_ALARM_BP;

		public bool EVENT_RES1;

		public bool EVENT_RES2;

		public bool EVENT_RES3;

		public bool EVENT_RES4;

		public bool EVENT_RES5;

		public bool EVENT_RES6;

		public byte EVENT_OUTPUT;
	}
}

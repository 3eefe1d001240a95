namespace GPSLog.SerialPort
{
	/// <summary>
	/// Which authorisation columns an EEP2 event shows and which of them are disabled.
	/// </summary>
	public class AuthEventStatus
	{
		public bool isShowSMSHeader;
		public bool isShowSMS;
		public bool isShowCall;
		public bool isShowGPRS;
		public bool isShowPhoto;
		public bool isShowBuzzer;
		public bool isShowOutput1;
		public bool isShowOutput2;
		public bool isShowOutput3;
		public bool isDisableSMS;
		public bool isDisableCall;
		public bool isDisableGPRS;
		public bool isDisablePhoto;
		public bool isDisableBuzzer;
		public bool isDisableOutput1;
		public bool isDisableOutput2;
		public bool isDisableOutput3;
	}
}

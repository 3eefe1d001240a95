using System;

namespace GPSLog.SerialPort
{
	/// <summary>
	/// One EEP2 value to write. Data is padded with zeros or cut to Len.
	/// </summary>
	public class ClsEEP2WriteStruct
	{
		public ushort ID { get; set; }

		public ushort Len { get; set; }

		public byte[] Data { get; set; }

		public ClsEEP2WriteStruct(ushort id, ushort len, byte[] data)
		{
			ID = id;
			Len = len;
			Data = new byte[len];
			if (data != null)
				Array.Copy(data, Data, Math.Min(data.Length, len));
		}
	}
}

namespace GPSLog.SerialPort
{
	/// <summary>
	/// One EEP2 id as the device lists it. Two items are equal when id and length are equal.
	/// </summary>
	public class ClsEEP2Struct
	{
		public ushort EEP2ID { get; set; }

		public ushort EEP2Len { get; set; }

		public ushort EEP2Property { get; set; }

		public ClsEEP2Struct()
		{
		}

		public ClsEEP2Struct(ushort id, ushort len, ushort property)
		{
			EEP2ID = id;
			EEP2Len = len;
			EEP2Property = property;
		}

		public override bool Equals(object obj)
		{
			ClsEEP2Struct other = obj as ClsEEP2Struct;
			return other != null && other.EEP2ID == EEP2ID && other.EEP2Len == EEP2Len;
		}

		public override int GetHashCode()
		{
			return (EEP2ID << 16) | EEP2Len;
		}
	}
}

namespace GPSLog
{
	/// <summary>
	/// The compare side of the T322 variants: both names are the constant 0, the CN (Unicode) member
	/// of EnumDeviceForT322Type, EnumDeviceForT322AType and EnumDeviceForT322XType alike, so one
	/// name compares with all three enums.
	/// </summary>
	public static class EnumT322Type
	{
		public const int Unicode = 0;

		public const int Module_1 = 0;
	}
}

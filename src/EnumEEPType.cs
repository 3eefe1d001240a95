/*
 * A selector with two values: EEP is 0 and EEP2ID is 1.
 */
namespace GPSLog
{
	public enum EnumEEPType
	{
		EEP,
		EEP2ID
	}
}

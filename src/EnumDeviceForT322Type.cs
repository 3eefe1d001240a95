/*
 * Picks the T322 variant: T322CN is 0 and T322EN is 1.
 */
namespace GPSLog
{
	public enum EnumDeviceForT322Type
	{
		T322CN,
		T322EN
	}
}

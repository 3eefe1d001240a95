namespace GPSLog.Map
{
	/// <summary>
	/// A reverse-geocoding result, the argument of DeleReverseGeocode. Nothing raises that
	/// delegate, so nothing reads a member of it.
	/// </summary>
	public class ClsObjGeocode
	{
	}
}

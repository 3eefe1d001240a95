/*
 * Map tool modes: Pan is 0, then three geofence alarm kinds and a polygon.
 */
using System.Resources;

namespace GPSLog.Map
{
	public enum EnumToolType
	{
		Pan,
		GeoFence_OutAlarm,
		GeoFence_InAlarm,
		GeoFence_InOutAlarm,
		GeoFence_Polygon
	}
}

/*
 * Callback signatures for the map's document load, its reverse-geocode results, and coordinates
 * given as strings.
 */
using System.Windows.Forms;

namespace GPSLog.Map
{
	public delegate void DeleDocumentLoaded();
	public delegate void DeleReverseGeocode(ClsObjGeocode objGeocode);
	public delegate void DeleShowLatLongAndCenter(string latitude, string longitude, string center);
}

namespace GPSLog
{
	/// <summary>
	/// A circle fence drawn on the map page: centre and radius in metres
	/// (FrmCommon.setGeoFenceCallbackValue).
	/// </summary>
	public delegate void DeleCirclGeoFence(double latitude, double longitude, int radius);
}

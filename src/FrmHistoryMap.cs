namespace GPSLog
{
	/// <summary>
	/// Map window for history points (TrackerInfoAL) and a track line (LineAL); FrmMapInChrome
	/// draws both once the page is ready. Set them before Show.
	/// </summary>
	public class FrmHistoryMap : FrmMapInChrome
	{
	}
}

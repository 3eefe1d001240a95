/*
 * Contract for a map view. Two events report coordinates with a centre and the page load. Methods
 * draw devices, alarms, history points and track lines, move or refresh the view, switch drawing
 * tools and open geofence editing.
 */
using System.Collections.Generic;
using DataStructure;

namespace GPSLog.Map
{
	internal interface IMLGMap
	{
		event DeleShowLatLongAndCenter ShowLatLongAndCenter;

		event DeleDocumentLoaded DocumentLoaded;

		/// <summary>
		/// Pairs with showDeviceInMap and takes the same two arguments.
		/// </summary>
		void invokeShowDeviceInMap(ClsLocationInfo trackerinfo, ClsDeviceInfo ClsDeviceInfo);

		void showDeviceInMap(ClsLocationInfo trackerinfo, ClsDeviceInfo ClsDeviceInfo);

		void invokeShowAlarmInMap(List<ClsAlarmInfo> alarmInfoArray, List<ClsDeviceInfo> deviceinfoArray);

		void panTo(double latitude, double longitude);

		void showHistoryPoint(List<ClsLocationInfo> trackinfoal);

		void showTrackLine(List<ClsLocationInfo> trackinfoal, bool animate);

		void refreshMap();

		void locateTo(double latitude, double longitude);

		bool changeTool(EnumToolType tooltype);

		/// <summary>
		/// This overload also passes a points string; both overloads return whether the change took
		/// place.
		/// </summary>
		bool changeTool(EnumToolType tooltype, string points);

		void addRealtimeTrackingPoint(ClsLocationInfo trackerinfo);

		void changePort(int port);

		void showAddEditGeoFence(EnumToolType geofencetype, string geofencevertex);
	}
}

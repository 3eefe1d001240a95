/*
 * Drives a map page in an Awesomium WebControl. The constructor points the control at the page and
 * hooks its DocumentReady and Disposed events, and each IMLGMap member turns its arguments into a
 * JavaScript call run on the page. Most arguments go through jsCall, which quotes and escapes each
 * one. Lists are flattened by join into one '|'-separated string per field, so the script pairs
 * values by position across the columns. DocumentReady raises DocumentLoaded for the owner and,
 * when showLatLng is set, starts a timer that the Disposed handler stops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Awesomium.Windows.Forms;
using Awesomium.Core;
using DataStructure;
using GPSLog;

namespace GPSLog.Map
{
    sealed partial class ClsGoogleMapInChrome : IMLGMap
    {

        #region
        /// <summary>
        /// The control is supplied by the caller and used for every script call; the timer stays
        /// null until DocumentReady runs with showLatLng set, and is reset to null when the control
        /// is disposed.
        /// </summary>
        private WebControl m_webBrowser = null;
        private Timer m_TimerShowXY = null;

        public event DeleShowLatLongAndCenter ShowLatLongAndCenter;
        /// <summary>
        /// Raised from DocumentReady each time the page finishes loading, including after
        /// refreshMap.
        /// </summary>
        public event DeleDocumentLoaded DocumentLoaded; 
        #endregion


        /// <summary>
        /// If you want to see longitude and latitude when move mouse in map, set showLatLng to be true
        /// </summary>
        private bool _showLatLng = true;

        /// <summary>
        /// Sets the page address on the given control and then attaches the load and dispose
        /// handlers to that same control.
        /// </summary>
        public ClsGoogleMapInChrome(WebControl webBrowser, string url, bool showLatLng)
        {
            _showLatLng = showLatLng;
            m_webBrowser = webBrowser;
            m_webBrowser.Source = new Uri(url);
            m_webBrowser.DocumentReady += new Awesomium.Core.DocumentReadyEventHandler(DocumentReady);
            m_webBrowser.Disposed += new EventHandler(m_webBrowser_Disposed);
        }
        void m_webBrowser_Disposed(object sender, EventArgs e)
        {
            // The timer exists only if DocumentReady has run with showLatLng set, so it may still
            // be null here.
            if (m_TimerShowXY != null)
            {
                m_TimerShowXY.Stop();
                m_TimerShowXY.Enabled = false;
                m_TimerShowXY = null;
            }
        }
        #region Event

        // Document completion
        public void DocumentReady(object obj, Awesomium.Core.DocumentReadyEventArgs e)
        {
            // An event with no subscribers is null, so it is only raised when something has
            // subscribed.
            if (DocumentLoaded != null)
                DocumentLoaded();

            // With showLatLng false no timer is created and the Disposed handler has nothing to
            // stop.
            if (_showLatLng)
            {
                m_TimerShowXY = new Timer();
                m_TimerShowXY.Interval = 1000; //1秒刷新一次
                m_TimerShowXY.Tick += new EventHandler(m_TimerShowXY_Tick);
                m_TimerShowXY.Enabled = true;
                m_TimerShowXY.Start();
            }
        }

        private void m_TimerShowXY_Tick(object obj, EventArgs e)
        {

        }  
        #endregion



        #region IMLGMap 成员

        /// <summary>
        /// All three circle fence types start the same 'Circle' drawing and the polygon type starts
        /// 'Polygon'; any other tool type sends nothing. The result is true in every case.
        /// </summary>
        public bool changeTool(EnumToolType tooltype)
        {
            switch (tooltype)
            {
                case EnumToolType.GeoFence_OutAlarm:
                    m_webBrowser.ExecuteJavascript("drawGraphical('Circle')");
                    break;
                case EnumToolType.GeoFence_InAlarm:
                    m_webBrowser.ExecuteJavascript("drawGraphical('Circle')");
                    break;
                case EnumToolType.GeoFence_InOutAlarm:
                    m_webBrowser.ExecuteJavascript("drawGraphical('Circle')");
                    break;
                case EnumToolType.GeoFence_Polygon:
                    m_webBrowser.ExecuteJavascript("drawGraphical('Polygon')");
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// points must not be null, since its Length is read. For the circle types it must split on
        /// ',' into at least three parts, or indexing throws IndexOutOfRangeException. The first
        /// two parts are quoted and escaped, and the third is placed bare; for example
        /// "10.5,106.7,500" becomes showCircle('10.5','106.7',500). An empty string starts a new
        /// drawing instead of showing a stored one.
        /// </summary>
        public bool changeTool(EnumToolType tooltype, string points)
        {
            switch (tooltype)
            {
                case EnumToolType.GeoFence_OutAlarm:
                case EnumToolType.GeoFence_InAlarm:
                    if (points.Length > 0)
                    {
                        m_webBrowser.ExecuteJavascript(string.Format("showCircle('{0}','{1}',{2})", escapeJs(points.Split(',')[0]), escapeJs(points.Split(',')[1]), points.Split(',')[2]));
                    }
                    else
                    {
                        m_webBrowser.ExecuteJavascript("drawGraphical('Circle')");
                    }
                    break;
                // The in-and-out type uses the V2 script functions in both branches, unlike the
                // other circle types.
                case EnumToolType.GeoFence_InOutAlarm:
                    if (points.Length > 0)
                    {
                        m_webBrowser.ExecuteJavascript(string.Format("showCircleV2('{0}','{1}',{2})", escapeJs(points.Split(',')[0]), escapeJs(points.Split(',')[1]), points.Split(',')[2]));
                    }
                    else
                    {
                        m_webBrowser.ExecuteJavascript("drawGraphical('CircleV2')");
                    }
                    break;
                case EnumToolType.GeoFence_Polygon:
                    if (points.Length > 0)
                    {
                        // The whole vertex string is passed as one escaped, quoted argument for
                        // the script to parse.
                        m_webBrowser.ExecuteJavascript("showPolygn('" + escapeJs(points) + "')");
                    }
                    else
                    {
                        m_webBrowser.ExecuteJavascript("drawGraphical('Polygon')");
                    }
                    break;
            }
            return true;
        }

        public void changePort(int port)
        {
            m_webBrowser.ExecuteJavascript("changePort(" + Program.g_intHttpPort.ToString() + ")");
        }

        public void showAddEditGeoFence(EnumToolType geofencetype, string geofencevertex)
        {
            // The vertex string is passed as a single escaped, quoted argument.
            m_webBrowser.ExecuteJavascript("showGeoFence('" + escapeJs(geofencevertex) + "')");
        }

        private delegate void DeleShowDeviceInMap(ClsLocationInfo trackerinfo, ClsDeviceInfo ClsDeviceInfo);
        private delegate void DeleAddRealtimeTrackingPoint(ClsLocationInfo trackerinfo);

        /// <summary>
        /// Marshals the call onto the control's UI thread with a blocking Invoke.
        /// </summary>
        public void invokeShowDeviceInMap(ClsLocationInfo trackerinfo, ClsDeviceInfo ClsDeviceInfo)
        {
            // Unlike addRealtimeTrackingPoint, this always goes through Invoke, even when the
            // caller is already on the UI thread.
            m_webBrowser.Invoke(new DeleShowDeviceInMap(showDeviceInMap), new object[] { trackerinfo, ClsDeviceInfo });
        }

        /// <summary>
        /// Sends one device's latest fix as 14 string arguments; the last one is always empty.
        /// </summary>
        public void showDeviceInMap(ClsLocationInfo trackerinfo, ClsDeviceInfo ClsDeviceInfo)
        {
            ClsGPSInfo gps = trackerinfo.GpsInfo;
            // Fourteen positional arguments: tracker ID, name, type, latitude, longitude, valid
            // flag, GPS time, received time, speed, direction, altitude, alarm text, tracker
            // state, and a blank. Both times are formatted without the year.
            m_webBrowser.ExecuteJavascript(jsCall("invokeShowNewTrackerInfoOnMap", trackerinfo.TrackerID, ClsDeviceInfo.DeviceName,
                ClsDeviceInfo.DeviceType.ToString(), gps.Latitude.ToString("0.000000"), gps.Longitude.ToString("0.000000"),
                gps.GPSValid.ToString(), gps.GPSTime.ToString("MM-dd HH:mm:ss"), gps.ReceivedTime.ToString("MM-dd HH:mm:ss"),
                gps.Speed.ToString("0.0"), gps.Direction.ToString(), gps.Alititude.ToString(),
                Program.getAlarmStringFromAlarmType(trackerinfo.DeviceState.Alarm), trackerinfo.DeviceState.TrackerState, ""));
        }

        /// <summary>
        /// Sends the alarms column by column as '|'-joined strings; entry i of each belongs to
        /// alarm i and device i. Nothing is sent when the two lists differ in length.
        /// </summary>
        public void invokeShowAlarmInMap(List<ClsAlarmInfo> alarmInfoArray, List<ClsDeviceInfo> deviceinfoArray)
        {
            if (alarmInfoArray.Count != deviceinfoArray.Count)
                return;
            // Fourteen columns, in the same order showDeviceInMap uses except that location comes
            // last instead of being blank. For example, two alarms at latitudes 1.5 and 2.25 send
            // '1.500000|2.250000'. An empty pair of lists sends fourteen empty strings.
            m_webBrowser.ExecuteJavascript(jsCall("invokeAddAlarmInfoArrayString",
                join(alarmInfoArray, a => a.TrackerId),
                join(deviceinfoArray, d => d.DeviceName),
                join(deviceinfoArray, d => d.DeviceType.ToString()),
                join(alarmInfoArray, a => a.GPSInfo.Latitude.ToString("0.000000")),
                join(alarmInfoArray, a => a.GPSInfo.Longitude.ToString("0.000000")),
                join(alarmInfoArray, a => a.GPSInfo.GPSValid.ToString()),
                join(alarmInfoArray, a => a.GPSInfo.GPSTime.ToString("MM-dd HH:mm:ss")),
                join(alarmInfoArray, a => a.GPSInfo.ReceivedTime.ToString("MM-dd HH:mm:ss")),
                join(alarmInfoArray, a => a.GPSInfo.Speed.ToString("0.0")),
                join(alarmInfoArray, a => a.GPSInfo.Direction.ToString()),
                join(alarmInfoArray, a => a.GPSInfo.Alititude.ToString()),
                join(alarmInfoArray, a => Program.getAlarmStringFromAlarmType((uint)a.Alarm)),
                join(alarmInfoArray, a => ""),
                join(alarmInfoArray, a => a.Location)));
        }

        public void panTo(double latitude, double longitude)
        {
            // Coordinates are sent as quoted strings with six decimals.
            m_webBrowser.ExecuteJavascript(jsCall("invokePanTo", latitude.ToString("0.000000"), longitude.ToString("0.000000")));
        }

        /// <summary>
        /// Sends the points as '|'-joined columns: latitude, longitude, GPS valid, time, heading,
        /// speed. The first two and the location column carry only the separators. A null list
        /// sends nothing.
        /// </summary>
        public void showHistoryPoint(List<ClsLocationInfo> trackinfoal)
        {
            if (trackinfoal == null)
                return;
            // Each blank column still has one entry per point. For three points it is "||", which
            // splits on '|' into three empty entries, so positions line up with the filled
            // columns.
            string empty = join(trackinfoal, t => "");
            m_webBrowser.ExecuteJavascript(jsCall("invokeShowTrackHistoryMarker", empty, empty,
                join(trackinfoal, t => t.GpsInfo.Latitude.ToString("0.000000")),
                join(trackinfoal, t => t.GpsInfo.Longitude.ToString("0.000000")),
                join(trackinfoal, t => t.GpsInfo.GPSValid.ToString()),
                join(trackinfoal, t => t.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss")),
                empty,
                join(trackinfoal, t => t.GpsInfo.Direction.ToString()),
                join(trackinfoal, t => t.GpsInfo.Speed.ToString("0.00"))));
        }

        /// <summary>
        /// Sends the points last to first as '|'-joined columns, after the captions for time and
        /// speed. The animated path takes no alarm column. A null list sends nothing.
        /// </summary>
        public void showTrackLine(List<ClsLocationInfo> trackinfoal, bool animate)
        {
            if (trackinfoal == null)
                return;
            // The points are copied before Reverse because Reverse reorders a list in place, so
            // the caller's list keeps its order. For example, points A, B, C are sent as C|B|A.
            List<ClsLocationInfo> points = new List<ClsLocationInfo>(trackinfoal);
            points.Reverse();
            string strlat = join(points, t => t.GpsInfo.Latitude.ToString("0.000000"));
            string strLng = join(points, t => t.GpsInfo.Longitude.ToString("0.000000"));
            string strTime = join(points, t => t.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"));
            string strHead = join(points, t => t.GpsInfo.Direction.ToString());
            string strSpeed = join(points, t => t.GpsInfo.Speed.ToString("0.00"));
            // The time and speed captions are sent first, before either line call that follows.
            m_webBrowser.ExecuteJavascript(jsCall("changeCapExpression", GPSLog.Resources.WinFormResource.GPSTime, GPSLog.Resources.WinFormResource.Speed));
            // The animated call takes five columns. The static line adds a sixth, built with
            // getAlarmStringFromAlarmIDYuName rather than the getAlarmStringFromAlarmType the
            // other methods use.
            if (animate)
                m_webBrowser.ExecuteJavascript(jsCall("invokeShowAnimateTrackHistory", strlat, strLng, strTime, strHead, strSpeed));
            else
                m_webBrowser.ExecuteJavascript(jsCall("invokeShowTrackerHistoryLine", strlat, strLng, strTime, strHead, strSpeed,
                    join(points, t => Program.getAlarmStringFromAlarmIDYuName(t.DeviceState.Alarm))));
        }

        /// <summary>
        /// Loads the page again, which raises DocumentReady again.
        /// </summary>
        public void refreshMap()
        {
            m_webBrowser.Source = m_webBrowser.Source;
        }

        public void locateTo(double latitude, double longitude)
        {
            m_webBrowser.ExecuteJavascript(jsCall("invokeLocateTo", latitude.ToString("0.000000"), longitude.ToString("0.000000")));
        }

        /// <summary>
        /// Adds one point to the live line, with the captions of its popup. Called from another
        /// thread it re-enters itself on the UI thread through a blocking Invoke.
        /// </summary>
        public void addRealtimeTrackingPoint(ClsLocationInfo trackerinfo)
        {
            // InvokeRequired is true off the control's thread. The call then re-enters itself on
            // the UI thread and returns, so the script runs exactly once, on the UI thread.
            if (m_webBrowser.InvokeRequired)
            {
                m_webBrowser.Invoke(new DeleAddRealtimeTrackingPoint(addRealtimeTrackingPoint), new object[] { trackerinfo });
                return;
            }
            ClsGPSInfo gps = trackerinfo.GpsInfo;
            // Nine arguments: latitude, longitude, direction, speed, alarm text and GPS time, then
            // the captions for speed, alarm and GPS time.
            m_webBrowser.ExecuteJavascript(jsCall("invokeAddNewPointToRealTimeTrackingLine",
                gps.Latitude.ToString("0.000000"), gps.Longitude.ToString("0.000000"), gps.Direction.ToString(),
                gps.Speed.ToString("0.00"), Program.getAlarmStringFromAlarmType(trackerinfo.DeviceState.Alarm),
                gps.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"), GPSLog.Resources.WinFormResource.Speed,
                GPSLog.Resources.WinFormResource.Alarm, GPSLog.Resources.WinFormResource.GPSTime));
        }
        #endregion

        /// <summary>
        /// A script call with every argument as a quoted string, e.g. f('a','b').
        /// </summary>
        private static string jsCall(string function, params string[] args)
        {
            // Every argument is escaped and single-quoted, so the script always receives strings.
            // For example, jsCall("f", "it's", "x") gives f('it\'s','x'), and no arguments give
            // f(). A null argument becomes ''.
            return function + "(" + string.Join(",", args.Select(a => "'" + escapeJs(a) + "'")) + ")";
        }

        /// <summary>
        /// One field of every item, joined with '|'.
        /// </summary>
        private static string join<T>(List<T> items, Func<T, string> field)
        {
            // An empty list gives an empty string, and one item gives that item's field with no
            // separator.
            return string.Join("|", items.Select(field));
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted script string; null becomes "".
        /// </summary>
        private static string escapeJs(string value)
        {
            if (value == null)
                return "";
            // Backslashes are doubled before quotes are escaped. In the other order, the backslash
            // added in front of a quote would itself be doubled, turning \' into \\' and ending
            // the string early.
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }
    }
}

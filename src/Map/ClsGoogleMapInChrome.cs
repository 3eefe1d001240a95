using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Awesomium.Windows.Forms;
using Awesomium.Core;
using DataStructure;
using GPSLog;

namespace GPSLog.Map
{
    delegate void DeleShowLatLongAndCenter(string latlng, string center);
    delegate void DeleDocumentLoaded();

    sealed partial class ClsGoogleMapInChrome : IMLGMap
    {

        #region
        private WebControl m_webBrowser = null;
        private Timer m_TimerShowXY = null;

        public event DeleShowLatLongAndCenter ShowLatLongAndCenter;
        public event DeleDocumentLoaded DocumentLoaded; 
        #endregion


        /// <summary>
        /// If you want to see longitude and latitude when move mouse in map, set showLatLng to be true
        /// </summary>
        private bool _showLatLng = true;

        /// <summary>
        /// The URL is loaded at once; the page's script functions can only be called after
        /// DocumentReady has fired.
        /// </summary>
        public ClsGoogleMapInChrome(WebControl webBrowser, string url, bool showLatLng)
        {
            _showLatLng = showLatLng;
            m_webBrowser = webBrowser;
            m_webBrowser.Source = new Uri(url);
            m_webBrowser.DocumentReady += new Awesomium.Core.DocumentReadyEventHandler(DocumentReady);
            m_webBrowser.Disposed += new EventHandler(m_webBrowser_Disposed);
        }
        /// <summary>
        /// Stops the coordinate timer together with the browser, so no tick runs against a disposed
        /// control.
        /// </summary>
        void m_webBrowser_Disposed(object sender, EventArgs e)
        {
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
            if (DocumentLoaded != null)
                DocumentLoaded();

            if (_showLatLng)
            {
                // A fresh timer is built on every DocumentReady, so reloading the page with the
                // earlier one still running leaves it orphaned.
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
        /// Starts interactive drawing: all three circle fence types share one circle tool, and the
        /// polygon type uses its own.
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
        /// points is "lat,lng,radius" for circles, e.g. "10.5,106.7,300", and a vertex list for
        /// polygons. An empty string starts drawing instead of showing a saved shape.
        /// </summary>
        public bool changeTool(EnumToolType tooltype, string points)
        {
            switch (tooltype)
            {
                case EnumToolType.GeoFence_OutAlarm:
                    m_webBrowser.ExecuteJavascript("drawGraphical('Circle')");
                    break;
                case EnumToolType.GeoFence_InAlarm:
                    // A null points value throws here, and fewer than three comma parts throws
                    // IndexOutOfRange.
                    if (points.Length > 0)
                    {
                        // Latitude and longitude go in as quoted strings, but the radius goes in
                        // unquoted and unescaped, so it must be a plain number.
                        m_webBrowser.ExecuteJavascript(string.Format("showCircle('{0}','{1}',{2})", escapeJs(points.Split(',')[0]), escapeJs(points.Split(',')[1]), points.Split(',')[2]));
                    }
                    else
                    {
                        m_webBrowser.ExecuteJavascript("drawGraphical('Circle')");
                    }
                    break;
                case EnumToolType.GeoFence_InOutAlarm:
                    if (points.Length > 0)
                    {
                        // The in/out type uses the V2 circle functions, both for showing and for
                        // drawing.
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
            // Sends the global HTTP port, not the port argument.
            m_webBrowser.ExecuteJavascript("changePort(" + Program.g_intHttpPort.ToString() + ")");
        }

        public void showAddEditGeoFence(EnumToolType geofencetype, string geofencevertex)
        {
            m_webBrowser.ExecuteJavascript("showGeoFence('" + escapeJs(geofencevertex) + "')");
        }
        #endregion

        /// <summary>
        /// Escapes backslashes before quotes, so the backslash added in front of a quote is not
        /// doubled: a'b becomes a\'b. Null gives an empty string.
        /// </summary>
        private static string escapeJs(string value)
        {
            if (value == null)
                return "";
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using Awesomium.Windows.Forms;
using DataStructure;
using GPSLog.Map;
using Xunit;

namespace GPSLog.Tests
{
    /// <summary>
    /// The map class behind FrmMapInChrome and FrmHistoryMap, on the web control stand-in. (The
    /// windows themselves load the page from Application.StartupPath, which under dotnet test is
    /// the test host's folder, so they are not opened here.)
    /// </summary>
    public class MapTests
    {
        private static ClsLocationInfo point(double lat, double lng)
        {
            ClsLocationInfo info = new ClsLocationInfo();
            info.GpsInfo.Latitude = lat;
            info.GpsInfo.Longitude = lng;
            return info;
        }

        [Fact]
        public void HistoryPoints_ThePageIsToldEveryPoint()
        {
            using (WebControl web = new WebControl())
            {
                ClsGoogleMapInChrome map = new ClsGoogleMapInChrome(web, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "html", "map.htm"), false);
                map.showHistoryPoint(new List<ClsLocationInfo> { point(22.5, 114.05), point(-33.8, 151.2) });

                string script = Assert.Single(web.ExecutedScripts);
                Assert.StartsWith("invokeShowTrackHistoryMarker(", script);
                Assert.Contains("'22.500000|-33.800000','114.050000|151.200000'", script);
            }
        }
    }
}

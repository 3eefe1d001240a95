/*
 * Drives a map page in a WinForms WebBrowser by calling named JavaScript functions with string
 * arguments. The constructor navigates to the page and hooks navigation, load and disposal events.
 * After each load it raises DocumentLoaded and, when coordinate display is on, polls two page
 * inputs every second and raises ShowLatLongAndCenter with the values formatted to six decimals.
 * Lists of points or alarms are flattened into parallel strings, one per field, joined with "|",
 * so position k in every string belongs to the same record. Calls that may come from other threads
 * are marshalled onto the browser's thread with Invoke.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataStructure;
using System.Diagnostics;

#endregion

namespace GPSLog.Map
{
	internal sealed class ClsGoogleMap : IMLGMap 
	{
		/// <summary>
		/// Every script call goes through this browser's Document, which is null until a page has
		/// loaded.
		/// </summary>
		private WebBrowser m_webBrowser;
		/// <summary>
		/// Lets addRealtimeTrackingPoint re-enter itself on the browser's thread.
		/// </summary>
		private delegate void DeleAddRealtimeTrackingPoint (ClsLocationInfo trackerinfo);
		/// <summary>
		/// Recreated on each completed load when _showLatLng is set, and cleared when the browser
		/// is disposed.
		/// </summary>
		private Timer m_TimerShowXY;
		public event DeleShowLatLongAndCenter ShowLatLongAndCenter;
		public event DeleDocumentLoaded DocumentLoaded;
		private bool _showLatLng = true;

		public ClsGoogleMap(WebBrowser webBrowser, string url, bool showLatLng)
		{
			_showLatLng = showLatLng;
			m_webBrowser = webBrowser;
			m_webBrowser.Url = new Uri(url);
			m_webBrowser.Navigating += m_webBrowser_Navigating;
			m_webBrowser.DocumentCompleted += m_webBrowser_DocumentCompleted;
			m_webBrowser.Disposed += m_webBrowser_Disposed;
		}

		/// <summary>
		/// Stopping the timer here keeps later ticks from reading the document of a disposed
		/// browser.
		/// </summary>
		private void m_webBrowser_Disposed(object sender, EventArgs e)
		{
			if (m_TimerShowXY != null)
			{
				m_TimerShowXY.Stop();
				m_TimerShowXY.Enabled = false;
				m_TimerShowXY = null;
			}
		}

		private void m_webBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			if (e.Url.ToString().ToLower().Trim('/') == "cmd://focus")
			{
				m_webBrowser.Document.Focus();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// DocumentCompleted can fire again after refreshMap reloads the page, and each time the
		/// previous timer is disposed before a new one is created.
		/// </summary>
		private void m_webBrowser_DocumentCompleted (object obj, WebBrowserDocumentCompletedEventArgs e)
		{
			if (DocumentLoaded != null)
				DocumentLoaded();

			if (_showLatLng)
			{
				if (m_TimerShowXY != null)
					m_TimerShowXY.Dispose();
				m_TimerShowXY = new Timer();
				// One poll per second.
				m_TimerShowXY.Interval = 1000;
				m_TimerShowXY.Tick += m_TimerShowXY_Tick;
				m_TimerShowXY.Enabled = true;
				m_TimerShowXY.Start();
			}
		}

		private void m_TimerShowXY_Tick (object obj, EventArgs e)
		{
			string strLat, strLng;
			HtmlElement eleLng = m_webBrowser.Document.GetElementById("txtcLng");
			HtmlElement eleLat = m_webBrowser.Document.GetElementById("txtcLat");
			if (eleLat != null && eleLng != null)
			{
				strLng = eleLng.GetAttribute("value");
				strLat = eleLat.GetAttribute("value");
				// Skipped only when both values read "NaN"; an empty value is treated as 0.
				if (!strLng.Equals("NaN") || !strLat.Equals("NaN"))
				{
					double dlng = Convert.ToDouble((strLng.Length > 0) ? strLng : "0");
					double dlat = Convert.ToDouble((strLat.Length > 0) ? strLat : "0");
					// For example "116.4" becomes "116.400000".
					strLng = dlng.ToString("###0.000000");
					strLat = dlat.ToString("###0.000000");
					// The address argument is always sent empty.
					string strAddress = "";
					if (ShowLatLongAndCenter != null)
					{
						ShowLatLongAndCenter(strLat, strLng, strAddress);
					}
				}
			}
		}

		public void changePort(int port)
		{
			m_webBrowser.Document.InvokeScript("changePort", new object[] { port });
		}

		#region 显示设备 /移动设备
		private delegate void DeleShowDeviceInMap (ClsLocationInfo trackerinfo, ClsDeviceInfo ClsDeviceInfo);

		/// <summary>
		/// Blocks the calling thread until showDeviceInMap has run on the browser's thread.
		/// </summary>
		public void invokeShowDeviceInMap (ClsLocationInfo trackerinfo, ClsDeviceInfo ClsDeviceInfo)
		{
			DeleShowDeviceInMap del = new DeleShowDeviceInMap(showDeviceInMap);
		    m_webBrowser.Invoke(del, new object[] { trackerinfo, ClsDeviceInfo });
		}

		public void showDeviceInMap (ClsLocationInfo trackerinfo, ClsDeviceInfo ClsDeviceInfo)
		{
			// Any exception, including one from a null field, is only written to the debug output.
			try
			{
				string strTrackerID = trackerinfo.TrackerID;
				string strDeviceName = ClsDeviceInfo.DeviceName;
				string strDeviceType = ClsDeviceInfo.DeviceType.ToString();
				string strLat = trackerinfo.GpsInfo.Latitude.ToString("0.000000");
				string strLng = trackerinfo.GpsInfo.Longitude.ToString("0.000000");
				string strGPSValid = trackerinfo.GpsInfo.GPSValid.ToString();
				// Times are sent without a year here.
				string strTime = trackerinfo.GpsInfo.GPSTime.ToString("MM-dd HH:mm:ss");
				string strSendTime = trackerinfo.GpsInfo.ReceivedTime.ToString("MM-dd HH:mm:ss");
				string strSpeed = trackerinfo.GpsInfo.Speed.ToString("0.0");
				string strHead = trackerinfo.GpsInfo.Direction.ToString();
				string strAlt = trackerinfo.GpsInfo.Alititude.ToString();
				string strAlarm = Program.getAlarmStringFromAlarmType(trackerinfo.DeviceState.Alarm);
				string strDeviceState = trackerinfo.DeviceState.TrackerState;
			
				m_webBrowser.Document.InvokeScript("invokeShowNewTrackerInfoOnMap", new object[] { strTrackerID, strDeviceName, 
					strDeviceType, strLat, strLng, strGPSValid, strTime, strSendTime, strSpeed, strHead, strAlt, 
					strAlarm, strDeviceState, "" });
			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex.Message);
			}
		}
		#endregion
		#region 添加设备报警信息
		public void invokeShowAlarmInMap (List<ClsAlarmInfo> alarmInfoArray, List<ClsDeviceInfo> deviceinfoArray)
		{
			// The two lists are paired by index; if their counts differ nothing is sent.
			if (alarmInfoArray.Count == deviceinfoArray.Count)
			{
				string strTrackerID, strDeviceName, strdTrackerType,
					strLat, strLng, strGPSValid, strTime, strSendTime, strSpeed, strHead, strAlt, strAlarm, strValue, strLocation;
				// Starting empty means two empty lists still send fourteen empty strings to the
				// page.
				strTrackerID = strDeviceName = strdTrackerType = strLat = strLng = strGPSValid = strTime = strSendTime = strSpeed = strHead = strAlt = strAlarm = strValue = strLocation = "";

				for (int i = 0; i < alarmInfoArray.Count; i++)
				{
					ClsAlarmInfo info = alarmInfoArray[i];
					ClsDeviceInfo deviceinfo = deviceinfoArray[i];
					string TrackerID = info.TrackerId;
					string DeviceName = deviceinfo.DeviceName;
					string DeviceType = deviceinfo.DeviceType.ToString();
					string Lat = info.GPSInfo.Latitude.ToString("0.000000");
					string Lng = info.GPSInfo.Longitude.ToString("0.000000");
					string GPSValid = info.GPSInfo.GPSValid.ToString();
					string Time = info.GPSInfo.GPSTime.ToString("MM-dd HH:mm:ss");
					string Sendtime = info.GPSInfo.ReceivedTime.ToString("MM-dd HH:mm:ss");
					string Speed = info.GPSInfo.Speed.ToString("0.0");
					string Head = info.GPSInfo.Direction.ToString();
					string Alt = info.GPSInfo.Alititude.ToString();
					string Alarm = Program.getAlarmStringFromAlarmType((uint) info.Alarm);
					string Value = "";
					string Location = info.Location;
					// For example, alarms for trackers A and B give strTrackerID "A|B" and
					// strValue "|", because Value is always empty.
					if (i == 0)
					{
						strTrackerID = TrackerID;
						strDeviceName = DeviceName;
						strdTrackerType = DeviceType;
						strLat = Lat;
						strLng = Lng;
						strGPSValid = GPSValid;
						strTime = Time;
						strSendTime = Sendtime;
						strSpeed = Speed;
						strHead = Head;
						strAlt = Alt;
						strAlarm = Alarm;
						strValue = Value;
						strLocation = Location;
					}
					else
					{
						strTrackerID += "|";
						strTrackerID += TrackerID;
						strDeviceName += "|";
						strDeviceName += DeviceName;
						strdTrackerType += "|";
						strdTrackerType += DeviceType;
						strLat += "|";
						strLat += Lat;
						strLng += "|";
						strLng += Lng;
						strGPSValid += "|";
						strGPSValid += GPSValid;
						strTime += "|";
						strTime += Time;
						strSendTime += "|";
						strSendTime += Sendtime;
						strSpeed += "|";
						strSpeed += Speed;
						strHead += "|";
						strHead += Head;
						strAlt += "|";
						strAlt += Alt;
						strAlarm += "|";
						strAlarm += Alarm;
						strValue += "|";
						strValue += Value;
						strLocation += "|";
                        strLocation += Location;
					}
				}

				try
				{
					m_webBrowser.Document.InvokeScript("invokeAddAlarmInfoArrayString", new object[] { strTrackerID, strDeviceName,
					strdTrackerType, strLat, strLng, strGPSValid, strTime, strSendTime, strSpeed, strHead, strAlt, strAlarm,
					strValue, strLocation });
				}
				catch (Exception ex)
				{
					Debug.WriteLine(ex.Message);
				}
            }
        }
        #endregion

		public void panTo (double latitude, double longitude)
		{
			// No null check on Document, so this throws if no page has loaded.
			m_webBrowser.Document.InvokeScript("invokePanTo", new object[]
			{
				latitude.ToString("0.000000"),
				longitude.ToString("0.000000"),
			});
		}
		#region 显示历史点
		/// <summary>
		/// 显示历史点
		/// </summary>
		/// <param name="trackinfoal"></param>
		public void showHistoryPoint (List<ClsLocationInfo> trackinfoal)
		{
			// strLat, strLong and strLocation receive only "|" separators, so for n points they
			// hold n-1 bars and no values; the coordinates go in strlat and strlong.
			string strLat = "";
			string strLong = "";
			string strlat = "";
			string strlong = "";
			string strGPSValid = "";
			string strTime = "";
			string strLocation = "";
			string strHead = "";
			string strSpeed = "";
			// A null list sends nothing, while an empty list sends nine empty strings.
			if (trackinfoal != null)
			{
				for (int i = 0; i < trackinfoal.Count; i++)
				{
					if (i == 0)
					{
						strLat = strLat ?? "";
						strLong = strLong ?? "";
						strlat += trackinfoal[i].GpsInfo.Latitude.ToString("0.000000");
						strlong += trackinfoal[i].GpsInfo.Longitude.ToString("0.000000");
						strGPSValid += trackinfoal[i].GpsInfo.GPSValid.ToString();
						// Unlike the device and alarm senders, these times include the year.
						strTime += trackinfoal[i].GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
						strLocation = strLocation ?? "";
						strHead += trackinfoal[i].GpsInfo.Direction.ToString();
						strSpeed += trackinfoal[i].GpsInfo.Speed.ToString("0.00");
					}
					else
					{
						strLat += "|";
						strLong += "|";
						strlat += "|" + trackinfoal[i].GpsInfo.Latitude.ToString("0.000000");
						strlong += "|" + trackinfoal[i].GpsInfo.Longitude.ToString("0.000000");
						strGPSValid += "|" + trackinfoal[i].GpsInfo.GPSValid.ToString();
						strTime += "|" + trackinfoal[i].GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
						strLocation += "|";
						strHead += "|" + trackinfoal[i].GpsInfo.Direction.ToString();
						strSpeed += "|" + trackinfoal[i].GpsInfo.Speed.ToString("0.00");
					}
				}

				try
				{
					m_webBrowser.Document.InvokeScript("invokeShowTrackHistoryMarker", new object[] { strLat, strLong, 
					strlat, strlong, strGPSValid,strTime, strLocation, strHead, strSpeed });
				}
				catch (Exception ex)
				{
					Debug.WriteLine(ex.Message);
				}
			}
		}
		#endregion
		#region 显示行动轨迹
		/// <summary>
		/// 显示行动轨迹
		/// </summary>
		/// <param name="trackinfoal"></param>
		public void showTrackLine (List<ClsLocationInfo> trackinfoal, bool animate)
		{
			string strlat = "";
			string strLng = "";
			string strTime = "";
			string strHead = "";
			string strSpeed = "";
			string alarms = "";
			if (trackinfoal != null)
			{
				// Walks from newest index down to 0, so every element is sent. The first item
				// sent is the last element, which is why the i == Count-1 branch starts the
				// strings.
				for (int i = trackinfoal.Count - 1; i >= 0; i--)
				{
					if (i == trackinfoal.Count - 1)
					{
						strlat += trackinfoal[i].GpsInfo.Latitude.ToString("0.000000");
						strLng += trackinfoal[i].GpsInfo.Longitude.ToString("0.000000");
						strTime += trackinfoal[i].GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
						strHead += trackinfoal[i].GpsInfo.Direction.ToString();
						strSpeed += trackinfoal[i].GpsInfo.Speed.ToString("0.00");
						// Alarm text comes from a different Program helper than the one used by
						// the realtime path.
						alarms += Program.getAlarmStringFromAlarmIDYuName(trackinfoal[i].DeviceState.Alarm);
					}
					else
					{
						strlat += "|" + trackinfoal[i].GpsInfo.Latitude.ToString("0.000000");
						strLng += "|" + trackinfoal[i].GpsInfo.Longitude.ToString("0.000000");
						strTime += "|" + trackinfoal[i].GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
						strHead += "|" + trackinfoal[i].GpsInfo.Direction.ToString();
						strSpeed += "|" + trackinfoal[i].GpsInfo.Speed.ToString("0.00");
						alarms += "|" + Program.getAlarmStringFromAlarmIDYuName(trackinfoal[i].DeviceState.Alarm);
					}
				}

				try
				{
					// Captions from the resources are sent before the track so the page can label
					// its popups.
					m_webBrowser.Document.InvokeScript("changeCapExpression", new object[] { GPSLog.Resources.WinFormResource.GPSTime, GPSLog.Resources.WinFormResource.Speed });
					// The animated form receives five strings and no alarm text.
					if (animate == true)
					{
						m_webBrowser.Document.InvokeScript("invokeShowAnimateTrackHistory", new object[] { strlat, strLng,
						strTime, strHead, strSpeed});
					}
					else
					{
						m_webBrowser.Document.InvokeScript("invokeShowTrackerHistoryLine", new object[] { strlat, strLng,
						strTime, strHead, strSpeed, alarms});
					}
				}
				catch (Exception ex)
				{
					Debug.WriteLine(ex.Message);
				}
			}
		}
		#endregion

		public void refreshMap()
		{
			// Reassigning the same Url reloads the page, which raises DocumentCompleted again.
			m_webBrowser.Url = m_webBrowser.Url;
		}

		public void locateTo(double latitude, double longitude)
		{
			// Coordinates are sent as six-decimal strings, not as numbers.
			string strLat = latitude.ToString("0.000000");
			string strLng = longitude.ToString("0.000000");
			object LocateResult = m_webBrowser.Document.InvokeScript("invokeLocateTo", new object[] { strLat, strLng });
		}

		public bool changeTool(EnumToolType tooltype)
		{
			// Returns false only when no page is loaded; any other tool type, including Pan, sends
			// no script but still returns true.
			if (m_webBrowser.Document != null)
			{
				switch (tooltype)
				{
					case EnumToolType.GeoFence_OutAlarm:
						m_webBrowser.Document.InvokeScript("changeTool", new object[] { 21 });
						break;
					case EnumToolType.GeoFence_InAlarm:
						m_webBrowser.Document.InvokeScript("changeTool", new object[] { 22 });
						break;
					case EnumToolType.GeoFence_InOutAlarm:
						m_webBrowser.Document.InvokeScript("changeTool", new object[] { 22 });
						break;
				}
				return true;
			}
			else
				return false;
		}

        public bool changeTool(EnumToolType tooltype, string points)
        {
            // This overload always returns false without calling the page.
            return false;
        }
        public void showAddEditGeoFence(EnumToolType geofencetype, string geofencevertex)
        {
            // Only the vertex string reaches the page.
            m_webBrowser.Document.InvokeScript("showGeoFence", new object[] { geofencevertex });
        }
        #region 添加最新数据点
        /// <summary>
        /// 添加最新数据点
        /// </summary>
        /// <param name="trackerinfo"></param>
        public void addRealtimeTrackingPoint (ClsLocationInfo trackerinfo)
		{
			// On the browser's thread the point is sent directly; otherwise Invoke calls this
			// method again on that thread, where this branch runs.
			if (!m_webBrowser.InvokeRequired)
			{
				// With no loaded document the point is dropped without notice.
				if (m_webBrowser.Document != null)
				{
					string strlat = trackerinfo.GpsInfo.Latitude.ToString("0.000000");
					string strLng = trackerinfo.GpsInfo.Longitude.ToString("0.000000");
					string strHead = trackerinfo.GpsInfo.Direction.ToString();
					string strSpeed = trackerinfo.GpsInfo.Speed.ToString("0.00");
					string alarm = Program.getAlarmStringFromAlarmType(trackerinfo.DeviceState.Alarm);
					string strTime = trackerinfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
					// Resource captions are sent with every point so the page labels follow the
					// application's language.
					string strSpeedCap = GPSLog.Resources.WinFormResource.Speed;
					string strAlarmCap = GPSLog.Resources.WinFormResource.Alarm;
					string strTimeCap = GPSLog.Resources.WinFormResource.GPSTime;
					try
					{
						m_webBrowser.Document.InvokeScript("invokeAddNewPointToRealTimeTrackingLine", new object[]
						{
							strlat,
							strLng,
							strHead,
							strSpeed,
							alarm,
							strTime,
							strSpeedCap,
							strAlarmCap,
							strTimeCap
						});
					}
					catch (Exception ex)
					{
						Debug.WriteLine(ex.Message);
					}
				}
			}
			else
			{
				DeleAddRealtimeTrackingPoint del = new DeleAddRealtimeTrackingPoint(addRealtimeTrackingPoint);
				m_webBrowser.Invoke(del, new object[] { trackerinfo });
			}
		}
		#endregion
	}
}

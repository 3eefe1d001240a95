/*
 * Holds one geofence: its centre coordinates, a radius, flags for entering and leaving, a name
 * with a Unicode flag, SMS and GPRS flags, and a WinForms Panel. Every property is a plain get/set
 * over its field, with no checks.
 */
using System.Windows.Forms;

namespace DataStructure
{
	/// <summary>
	/// Nothing ties the Unicode flag to the name's content or makes sure at least one alarm flag is
	/// set; callers must keep them consistent.
	/// </summary>
	internal class ClsGeoFence
	{
		private double latitude;

		private double longitude;

		/// <summary>
		/// Being uint, the radius cannot be negative; a zero radius is stored as given.
		/// </summary>
		private uint radius;

		private bool inAlarm;

		private bool outAlarm;

		private bool unicodeName;

		private string geoFenceName;

		private bool setSms;

		private bool setGprs;

		/// <summary>
		/// Only a reference to the Panel is kept here; setting it does not add or dispose any
		/// control.
		/// </summary>
		private Panel panel;

		public double Latitude
		{
			get
			{
				return latitude;
			}
			set
			{
				latitude = value;
			}
		}

		public double Longitude
		{
			get
			{
				return longitude;
			}
			set
			{
				longitude = value;
			}
		}

		public uint Radius
		{
			get
			{
				return radius;
			}
			set
			{
				radius = value;
			}
		}

		public bool InAlarm
		{
			get
			{
				return inAlarm;
			}
			set
			{
				inAlarm = value;
			}
		}

		public bool OutAlarm
		{
			get
			{
				return outAlarm;
			}
			set
			{
				outAlarm = value;
			}
		}

		public bool isUnicodeName
		{
			get
			{
				return unicodeName;
			}
			set
			{
				unicodeName = value;
			}
		}

		public string GeoFenceName
		{
			get
			{
				return geoFenceName;
			}
			set
			{
				geoFenceName = value;
			}
		}

		public bool inSetSMS
		{
			get
			{
				return setSms;
			}
			set
			{
				setSms = value;
			}
		}

		public bool inSetGPRS
		{
			get
			{
				return setGprs;
			}
			set
			{
				setGprs = value;
			}
		}

		public Panel Panel
		{
			get
			{
				return panel;
			}
			set
			{
				panel = value;
			}
		}
	}
}

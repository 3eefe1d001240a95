using System;

namespace DataStructure {
    /// <summary>
    /// One trip of a tracker, worked out from its GPS records.
    /// </summary>
    public class ClsTripInfo {
        public string IMEI { get; set; }

        public DateTime BeginTime { get; set; }

        public DateTime EndTime { get; set; }

        /// <summary>
        /// Metres.
        /// </summary>
        public uint BeginOdometers { get; set; }

        /// <summary>
        /// Metres.
        /// </summary>
        public uint EndOdometers { get; set; }

        /// <summary>
        /// km/h.
        /// </summary>
        public double AverageSpeed { get; set; }
    }

    /// <summary>
    /// One fault (trouble code) record of a tracker.
    /// </summary>
    public class ClsOBDProblemInfo {
        public DateTime GPSTime { get; set; }

        public string IMEI { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        /// <summary>
        /// The trouble code as the device sends it ("P0301", or the raw two bytes as hex, "0301"); ClsCarCode.ReadDTC decodes it.
        /// </summary>
        public string ProblemID { get; set; }

        /// <summary>
        /// Freeze-frame bytes, or null.
        /// </summary>
        public byte[] FreezeFrame { get; set; }
    }

    /// <summary>
    /// One alarm shown on the map.
    /// </summary>
    public class ClsAlarmInfo {
        public string TrackerId { get; set; }

        public ClsGPSInfo GPSInfo { get; set; }

        public EnumAlarm Alarm { get; set; }

        public string Location { get; set; }
    }

    /// <summary>
    /// One speed-log record.
    /// </summary>
    public class ClsSpeedLog {
        public string IMEI { get; set; }

        public DateTime Time { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public double Speed { get; set; }

        public double Altitude { get; set; }

        public int Direction { get; set; }

        /// <summary>
        /// An EnumAlarm value.
        /// </summary>
        public uint EventID { get; set; }
    }
}

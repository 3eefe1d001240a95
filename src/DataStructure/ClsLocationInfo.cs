using System;

namespace DataStructure {
    /// <summary>
    /// One GPS log record of a tracker. The constructor creates GpsInfo, DeviceState and OBDInfo,
    /// so a new record can be filled field by field.
    /// </summary>
    public class ClsLocationInfo {
        public ClsLocationInfo() {
            GpsInfo = new ClsGPSInfo();
            DeviceState = new ClsDeviceState();
            OBDInfo = new ClsOBDInfo();
        }

        public string IMEIID { get; set; }

        public string TrackerID { get; set; }

        /// <summary>
        /// Total distance in metres.
        /// </summary>
        public uint Odometers { get; set; }

        public ClsGPSInfo GpsInfo { get; set; }

        public ClsDeviceState DeviceState { get; set; }

        public ClsOBDInfo OBDInfo { get; set; }
    }

    /// <summary>
    /// The position part of a record.
    /// </summary>
    public class ClsGPSInfo {
        public DateTime GPSTime { get; set; }

        public DateTime ReceivedTime { get; set; }

        public bool GPSValid { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        /// <summary>
        /// km/h.
        /// </summary>
        public double Speed { get; set; }

        /// <summary>
        /// Metres.
        /// </summary>
        public int Alititude { get; set; }

        public short Direction { get; set; }
    }

    /// <summary>
    /// The device part of a record.
    /// </summary>
    public class ClsDeviceState {
        /// <summary>
        /// An EnumAlarm value.
        /// </summary>
        public uint Alarm { get; set; }

        /// <summary>
        /// Volts.
        /// </summary>
        public float Voltage1 { get; set; }

        public string TrackerState { get; set; }
    }

    /// <summary>
    /// The OBD part of a record. 0xFF (byte), 0xFFFF (ushort) and 0x7FFFFFFF or more (uint) mean
    /// "not available", and a new object holds those values.
    /// </summary>
    public class ClsOBDInfo {
        public ushort Engine_RPM { get; set; } = 0xFFFF;

        public byte Identifications { get; set; } = 0xFF;

        public byte Coolant_Temperature { get; set; } = 0xFF;

        /// <summary>
        /// Tenths.
        /// </summary>
        public ushort Fuel_Consumption { get; set; } = 0xFFFF;

        public byte Intake_Air_Temperature { get; set; } = 0xFF;

        /// <summary>
        /// Tenths.
        /// </summary>
        public ushort Fuel_Pressure { get; set; } = 0xFFFF;

        public byte Air_Pressure { get; set; } = 0xFF;

        public byte InAir_Pressure { get; set; } = 0xFF;

        public byte Air_Flow { get; set; } = 0xFF;

        public byte Throttle_Position { get; set; } = 0xFF;

        public uint Single_Odometers { get; set; } = 0xFFFFFFFF;

        /// <summary>
        /// Percent.
        /// </summary>
        public byte Fuel_Left { get; set; } = 0xFF;
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using Mono.Data.Sqlite;

namespace DataStructure {
    /// <summary>
    /// The log database: one SQLite file holding the GPS records, the fault records and the names
    /// of the trackers. The tables are created when missing. Times are stored as DateTime ticks.
    /// A read that fails returns null; a read that matches nothing returns an empty list. An empty
    /// IMEI matches every device.
    /// </summary>
    public class ClsDataBase {
        /// <summary>
        /// Rows in one page of the speed log.
        /// </summary>
        private const int SpeedLogPageSize = 1000;

        /// <summary>
        /// A gap longer than this between two moving records ends a trip.
        /// </summary>
        private static readonly TimeSpan TripGap = TimeSpan.FromMinutes(5);

        private const string LocationColumns = "imei, gpstime, receivedtime, gpsvalid, latitude, longitude, speed, altitude, direction, alarm, voltage, state, odometers, " +
            "rpm, identifications, coolant, fuelconsumption, intaketemp, fuelpressure, airpressure, inairpressure, airflow, throttle, singleodometers, fuelleft";

        private readonly SqliteConnection conn;

        private readonly object lockDB = new object();

        public ClsDataBase(string path) {
            conn = new SqliteConnection("Data Source=" + path + ";Version=3");
            conn.Open();
            execute("PRAGMA journal_mode=WAL");
            execute("CREATE TABLE IF NOT EXISTS gpslog (imei TEXT, gpstime INTEGER, receivedtime INTEGER, gpsvalid INTEGER, latitude REAL, longitude REAL, speed REAL, " +
                "altitude INTEGER, direction INTEGER, alarm INTEGER, voltage REAL, state TEXT, odometers INTEGER, rpm INTEGER, identifications INTEGER, coolant INTEGER, " +
                "fuelconsumption INTEGER, intaketemp INTEGER, fuelpressure INTEGER, airpressure INTEGER, inairpressure INTEGER, airflow INTEGER, throttle INTEGER, " +
                "singleodometers INTEGER, fuelleft INTEGER, UNIQUE (imei, gpstime))");
            execute("CREATE TABLE IF NOT EXISTS obdproblem (imei TEXT, gpstime INTEGER, latitude REAL, longitude REAL, problemid TEXT, freezeframe BLOB)");
            execute("CREATE TABLE IF NOT EXISTS tracker (imei TEXT PRIMARY KEY, name TEXT, cartype INTEGER)");
        }

        /// <summary>
        /// Stores one GPS record under info.IMEIID; a record of the same device and time replaces
        /// the stored one.
        /// </summary>
        public void saveLocationInfo(ClsLocationInfo info) {
            try {
                lock (lockDB) {
                    using (SqliteCommand cmd = command("INSERT OR REPLACE INTO gpslog (" + LocationColumns + ") VALUES (@imei, @gpstime, @receivedtime, @gpsvalid, " +
                        "@latitude, @longitude, @speed, @altitude, @direction, @alarm, @voltage, @state, @odometers, @rpm, @identifications, @coolant, @fuelconsumption, " +
                        "@intaketemp, @fuelpressure, @airpressure, @inairpressure, @airflow, @throttle, @singleodometers, @fuelleft)",
                        "@imei", info.IMEIID, "@gpstime", info.GpsInfo.GPSTime.Ticks, "@receivedtime", info.GpsInfo.ReceivedTime.Ticks,
                        "@gpsvalid", info.GpsInfo.GPSValid, "@latitude", info.GpsInfo.Latitude, "@longitude", info.GpsInfo.Longitude,
                        "@speed", info.GpsInfo.Speed, "@altitude", info.GpsInfo.Alititude, "@direction", info.GpsInfo.Direction,
                        "@alarm", info.DeviceState.Alarm, "@voltage", info.DeviceState.Voltage1, "@state", info.DeviceState.TrackerState,
                        "@odometers", info.Odometers, "@rpm", info.OBDInfo.Engine_RPM, "@identifications", info.OBDInfo.Identifications,
                        "@coolant", info.OBDInfo.Coolant_Temperature, "@fuelconsumption", info.OBDInfo.Fuel_Consumption,
                        "@intaketemp", info.OBDInfo.Intake_Air_Temperature, "@fuelpressure", info.OBDInfo.Fuel_Pressure,
                        "@airpressure", info.OBDInfo.Air_Pressure, "@inairpressure", info.OBDInfo.InAir_Pressure, "@airflow", info.OBDInfo.Air_Flow,
                        "@throttle", info.OBDInfo.Throttle_Position, "@singleodometers", info.OBDInfo.Single_Odometers, "@fuelleft", info.OBDInfo.Fuel_Left))
                        cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex) {
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Stores one fault record under info.IMEI.
        /// </summary>
        public void saveOBDProblemInfo(ClsOBDProblemInfo info) {
            try {
                lock (lockDB) {
                    using (SqliteCommand cmd = command("INSERT INTO obdproblem (imei, gpstime, latitude, longitude, problemid, freezeframe) VALUES (@imei, @gpstime, @latitude, @longitude, @problemid, @freezeframe)",
                        "@imei", info.IMEI, "@gpstime", info.GPSTime.Ticks, "@latitude", info.Latitude, "@longitude", info.Longitude,
                        "@problemid", info.ProblemID, "@freezeframe", info.FreezeFrame))
                        cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex) {
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// GPS records of the device from 'from' to 'to' (both included), newest first. The callers
        /// pass page 1 and page the list themselves, so every match is returned. mode -1 gives every
        /// record (lists and exports); mode 3 only those with a valid fix (lines on a map or in KML).
        /// </summary>
        public List<ClsLocationInfo> getLocationInfoRecord(DateTime from, DateTime to, int page, string imei, int mode) {
            string sql = "SELECT " + LocationColumns + " FROM gpslog WHERE gpstime >= @from AND gpstime <= @to AND (@imei = '' OR imei = @imei)";
            if (mode == 3)
                sql += " AND gpsvalid = 1";
            return readLocations(sql + " ORDER BY gpstime DESC", from, to, imei);
        }

        /// <summary>
        /// Trips of the device from 'from' to 'to', worked out from its GPS records: a trip is a run
        /// of records with a speed above 0, ended by a stopped record or by a gap longer than
        /// TripGap. kind is 0 for the route list (cmbSearchType index 1, the only trip item of
        /// that box); no caller reaches another kind.
        /// </summary>
        public List<ClsTripInfo> getTripInfo(DateTime from, DateTime to, int kind, string imei) {
            List<ClsLocationInfo> records = readLocations("SELECT " + LocationColumns + " FROM gpslog WHERE gpstime >= @from AND gpstime <= @to AND (@imei = '' OR imei = @imei) ORDER BY imei, gpstime", from, to, imei);
            if (records == null)
                return null;
            List<ClsTripInfo> trips = new List<ClsTripInfo>();
            List<ClsLocationInfo> run = new List<ClsLocationInfo>();
            foreach (ClsLocationInfo r in records) {
                if (run.Count > 0) {
                    ClsLocationInfo last = run[run.Count - 1];
                    if (r.GpsInfo.Speed <= 0 || r.IMEIID != last.IMEIID || r.GpsInfo.GPSTime - last.GpsInfo.GPSTime > TripGap)
                        addTrip(trips, run);
                }
                if (r.GpsInfo.Speed > 0)
                    run.Add(r);
            }
            addTrip(trips, run);
            trips.Sort((a, b) => a.BeginTime.CompareTo(b.BeginTime));
            return trips;
        }

        /// <summary>
        /// Fault records of the device from 'from' to 'to' (both included), newest first. As with
        /// getLocationInfoRecord, page 1 returns every match.
        /// </summary>
        public List<ClsOBDProblemInfo> getOBDInfoRecord(DateTime from, DateTime to, int page, string imei) {
            try {
                List<ClsOBDProblemInfo> list = new List<ClsOBDProblemInfo>();
                lock (lockDB) {
                    using (SqliteCommand cmd = command("SELECT imei, gpstime, latitude, longitude, problemid, freezeframe FROM obdproblem WHERE gpstime >= @from AND gpstime <= @to AND (@imei = '' OR imei = @imei) ORDER BY gpstime DESC",
                        "@from", from.Ticks, "@to", to.Ticks, "@imei", imei ?? ""))
                    using (SqliteDataReader rd = cmd.ExecuteReader()) {
                        while (rd.Read()) {
                            ClsOBDProblemInfo info = new ClsOBDProblemInfo();
                            info.IMEI = rd.GetString(0);
                            info.GPSTime = new DateTime(rd.GetInt64(1));
                            info.Latitude = rd.GetDouble(2);
                            info.Longitude = rd.GetDouble(3);
                            info.ProblemID = rd.IsDBNull(4) ? "" : rd.GetString(4);
                            info.FreezeFrame = rd.IsDBNull(5) ? null : (byte[])rd.GetValue(5);
                            list.Add(info);
                        }
                    }
                }
                return list;
            }
            catch (Exception ex) {
                Debug.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// One page (1-based, SpeedLogPageSize rows) of the speed log of the device from 'from' to
        /// 'to', taken from the GPS records; order "DESC" gives newest first, anything else oldest
        /// first.
        /// </summary>
        public List<ClsSpeedLog> getSpeedLogList(DateTime from, DateTime to, int page, string imei, string order) {
            List<ClsLocationInfo> records = readLocations("SELECT " + LocationColumns + " FROM gpslog WHERE gpstime >= @from AND gpstime <= @to AND (@imei = '' OR imei = @imei) ORDER BY gpstime "
                + (order == "DESC" ? "DESC" : "ASC") + " LIMIT @limit OFFSET @offset", from, to, imei, "@limit", SpeedLogPageSize, "@offset", (Math.Max(page, 1) - 1) * SpeedLogPageSize);
            if (records == null)
                return null;
            List<ClsSpeedLog> list = new List<ClsSpeedLog>();
            foreach (ClsLocationInfo r in records) {
                list.Add(new ClsSpeedLog {
                    IMEI = r.IMEIID, Time = r.GpsInfo.GPSTime, Latitude = r.GpsInfo.Latitude, Longitude = r.GpsInfo.Longitude,
                    Speed = r.GpsInfo.Speed, Altitude = r.GpsInfo.Alititude, Direction = r.GpsInfo.Direction, EventID = r.DeviceState.Alarm
                });
            }
            return list;
        }

        /// <summary>
        /// The vehicle type saved for the device, 0 when none is saved.
        /// </summary>
        public int getCarTypeByIMEI(string imei) {
            try {
                lock (lockDB) {
                    using (SqliteCommand cmd = command("SELECT cartype FROM tracker WHERE imei = @imei", "@imei", imei)) {
                        object o = cmd.ExecuteScalar();
                        return o == null || o is DBNull ? 0 : Convert.ToInt32(o);
                    }
                }
            }
            catch (Exception ex) {
                Debug.WriteLine(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Saves the name read from the tracker (NUL padding removed), keeping its vehicle type.
        /// </summary>
        public void saveTrackerName(string imei, string name) {
            saveTracker("INSERT INTO tracker (imei, name, cartype) VALUES (@imei, @name, 0) ON CONFLICT (imei) DO UPDATE SET name = @name", imei, name, 0);
        }

        /// <summary>
        /// Saves the name read from the tracker (NUL padding removed) and its vehicle type.
        /// </summary>
        public void saveTrackerNameCarType(string imei, string name, int vehicleType) {
            saveTracker("INSERT OR REPLACE INTO tracker (imei, name, cartype) VALUES (@imei, @name, @cartype)", imei, name, vehicleType);
        }

        /// <summary>
        /// Known devices as (IMEI, name): those with a saved name and those seen in stored records
        /// (name ""), by IMEI.
        /// </summary>
        public List<KeyValuePair<string, string>> getTrackerList() {
            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
            try {
                lock (lockDB) {
                    using (SqliteCommand cmd = command("SELECT imei, IFNULL(name, '') FROM tracker UNION SELECT imei, '' FROM gpslog WHERE imei NOT IN (SELECT imei FROM tracker) " +
                        "UNION SELECT imei, '' FROM obdproblem WHERE imei NOT IN (SELECT imei FROM tracker) ORDER BY 1"))
                    using (SqliteDataReader rd = cmd.ExecuteReader()) {
                        while (rd.Read())
                            list.Add(new KeyValuePair<string, string>(rd.GetString(0), rd.GetString(1)));
                    }
                }
            }
            catch (Exception ex) {
                Debug.WriteLine(ex.Message);
            }
            return list;
        }

        private void saveTracker(string sql, string imei, string name, int carType) {
            try {
                lock (lockDB) {
                    using (SqliteCommand cmd = command(sql, "@imei", imei, "@name", (name ?? "").TrimEnd('\0'), "@cartype", carType))
                        cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex) {
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Runs a query on gpslog selecting LocationColumns with @from, @to, @imei and the further
        /// name, value pairs given.
        /// </summary>
        private List<ClsLocationInfo> readLocations(string sql, DateTime from, DateTime to, string imei, params object[] nameValues) {
            try {
                List<ClsLocationInfo> list = new List<ClsLocationInfo>();
                lock (lockDB) {
                    using (SqliteCommand cmd = command(sql, "@from", from.Ticks, "@to", to.Ticks, "@imei", imei ?? ""))
                    using (SqliteDataReader rd = addParameters(cmd, nameValues).ExecuteReader()) {
                        while (rd.Read()) {
                            ClsLocationInfo info = new ClsLocationInfo();
                            info.IMEIID = info.TrackerID = rd.GetString(0);
                            info.GpsInfo.GPSTime = new DateTime(rd.GetInt64(1));
                            info.GpsInfo.ReceivedTime = new DateTime(rd.GetInt64(2));
                            info.GpsInfo.GPSValid = rd.GetInt64(3) != 0;
                            info.GpsInfo.Latitude = rd.GetDouble(4);
                            info.GpsInfo.Longitude = rd.GetDouble(5);
                            info.GpsInfo.Speed = rd.GetDouble(6);
                            info.GpsInfo.Alititude = (int)rd.GetInt64(7);
                            info.GpsInfo.Direction = (short)rd.GetInt64(8);
                            info.DeviceState.Alarm = (uint)rd.GetInt64(9);
                            info.DeviceState.Voltage1 = (float)rd.GetDouble(10);
                            info.DeviceState.TrackerState = rd.IsDBNull(11) ? null : rd.GetString(11);
                            info.Odometers = (uint)rd.GetInt64(12);
                            info.OBDInfo.Engine_RPM = (ushort)rd.GetInt64(13);
                            info.OBDInfo.Identifications = (byte)rd.GetInt64(14);
                            info.OBDInfo.Coolant_Temperature = (byte)rd.GetInt64(15);
                            info.OBDInfo.Fuel_Consumption = (ushort)rd.GetInt64(16);
                            info.OBDInfo.Intake_Air_Temperature = (byte)rd.GetInt64(17);
                            info.OBDInfo.Fuel_Pressure = (ushort)rd.GetInt64(18);
                            info.OBDInfo.Air_Pressure = (byte)rd.GetInt64(19);
                            info.OBDInfo.InAir_Pressure = (byte)rd.GetInt64(20);
                            info.OBDInfo.Air_Flow = (byte)rd.GetInt64(21);
                            info.OBDInfo.Throttle_Position = (byte)rd.GetInt64(22);
                            info.OBDInfo.Single_Odometers = (uint)rd.GetInt64(23);
                            info.OBDInfo.Fuel_Left = (byte)rd.GetInt64(24);
                            list.Add(info);
                        }
                    }
                }
                return list;
            }
            catch (Exception ex) {
                Debug.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Turns the records of one run into a trip (when it has at least two) and empties the run.
        /// </summary>
        private static void addTrip(List<ClsTripInfo> trips, List<ClsLocationInfo> run) {
            if (run.Count >= 2) {
                double sum = 0;
                foreach (ClsLocationInfo r in run)
                    sum += r.GpsInfo.Speed;
                trips.Add(new ClsTripInfo {
                    IMEI = run[0].IMEIID,
                    BeginTime = run[0].GpsInfo.GPSTime,
                    EndTime = run[run.Count - 1].GpsInfo.GPSTime,
                    BeginOdometers = run[0].Odometers,
                    EndOdometers = run[run.Count - 1].Odometers,
                    AverageSpeed = sum / run.Count
                });
            }
            run.Clear();
        }

        private void execute(string sql) {
            using (SqliteCommand cmd = command(sql))
                cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// A command on the open connection with its parameters given as name, value pairs.
        /// </summary>
        private SqliteCommand command(string sql, params object[] nameValues) {
            return addParameters(new SqliteCommand(sql, conn), nameValues);
        }

        private static SqliteCommand addParameters(SqliteCommand cmd, object[] nameValues) {
            for (int i = 0; i < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
            return cmd;
        }
    }
}

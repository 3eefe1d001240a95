/*
 * Each test gets its own ClsDataBase in a fresh temp file, saves location, fault or tracker
 * records and reads them back by device and time range, and Dispose deletes that file and its -wal
 * and -shm companions. xUnit makes a new instance for every test, so no test sees another's
 * records. Two tests need no database and check only how ClsCarCode turns raw OBD codes and
 * freeze-frame bytes into text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DataStructure;
using Xunit;

namespace GPSLog.Tests
{
    public class DataBaseTests : IDisposable
    {
        /// <summary>
        /// The GUID makes the file name unique per test instance, so tests never share or reuse a
        /// database file.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), "gpslog-test-" + Guid.NewGuid().ToString("N") + ".db");
        private readonly ClsDataBase db;
        /// <summary>
        /// Every record time is an offset in minutes from this fixed instant.
        /// </summary>
        private static readonly DateTime T0 = new DateTime(2026, 5, 1, 8, 0, 0);

        public DataBaseTests()
        {
            db = new ClsDataBase(path);
        }

        public void Dispose()
        {
            // File.Delete does nothing for a file that does not exist, and an IOException from a
            // file still held open is ignored so cleanup cannot fail the test.
            foreach (string f in new[] { path, path + "-wal", path + "-shm" })
                try { File.Delete(f); } catch (IOException) { }
        }

        /// <summary>
        /// Fills only the fields the tests read back; the minute is counted from T0.
        /// </summary>
        private void save(string imei, int minute, double speed, uint odometers, bool valid = true)
        {
            ClsLocationInfo info = new ClsLocationInfo();
            info.IMEIID = imei;
            info.GpsInfo.GPSTime = T0.AddMinutes(minute);
            info.GpsInfo.GPSValid = valid;
            info.GpsInfo.Speed = speed;
            info.Odometers = odometers;
            db.saveLocationInfo(info);
        }

        [Fact]
        public void LocationRecords_ReadBackByDeviceAndRange_BoundsIncluded()
        {
            for (int m = 0; m < 4; m++) save("111", m, 10, 0);
            save("222", 1, 10, 0);
            save("111", 2, 0, 0, valid: false);   // replaces the record of minute 2

            // Minutes 0 and 3 fall outside the range and device 222 is left out, so only minutes 1
            // and 2 of device 111 remain.
            List<ClsLocationInfo> list = db.getLocationInfoRecord(T0.AddMinutes(1), T0.AddMinutes(2), 1, "111", -1);

            // Newest first: minute 2 comes before minute 1.
            Assert.Equal(new[] { T0.AddMinutes(2), T0.AddMinutes(1) }, list.ConvertAll(r => r.GpsInfo.GPSTime));
            Assert.All(list, r => Assert.Equal("111", r.IMEIID));
            Assert.Equal(0xFFFF, list[0].OBDInfo.Engine_RPM);   // "not available" kept
            // With 3 as the last argument the minute-2 record, re-saved as invalid, drops out and
            // only minute 1 is left.
            Assert.Single(db.getLocationInfoRecord(T0.AddMinutes(1), T0.AddMinutes(2), 1, "111", 3));   // valid fixes only
            // A range with no records gives an empty list, not null.
            Assert.Empty(db.getLocationInfoRecord(T0.AddDays(1), T0.AddDays(2), 1, "111", -1));
        }

        [Fact]
        public void FaultRecords_ReadBackByDeviceAndRange_BoundsIncluded()
        {
            db.saveOBDProblemInfo(new ClsOBDProblemInfo { IMEI = "111", GPSTime = T0, ProblemID = "0300", FreezeFrame = new byte[] { 0x05, 0x7B } });
            db.saveOBDProblemInfo(new ClsOBDProblemInfo { IMEI = "111", GPSTime = T0.AddMinutes(5), ProblemID = "0171" });
            db.saveOBDProblemInfo(new ClsOBDProblemInfo { IMEI = "222", GPSTime = T0, ProblemID = "0420" });

            List<ClsOBDProblemInfo> list = db.getOBDInfoRecord(T0, T0.AddMinutes(5), 1, "111");

            // Both bounds count, so the faults at minute 0 and minute 5 are both returned, newest
            // first.
            Assert.Equal(new[] { "0171", "0300" }, list.ConvertAll(p => p.ProblemID));
            // A fault saved without a freeze frame reads back as null, not as an empty array.
            Assert.Null(list[0].FreezeFrame);
            Assert.Equal(new byte[] { 0x05, 0x7B }, list[1].FreezeFrame);
        }

        [Fact]
        public void TrackerList_HoldsSavedNamesAndDevicesSeenInRecords()
        {
            db.saveTrackerNameCarType("111", "Truck\0\0", 2);
            db.saveTrackerName("111", "Van");
            save("222", 0, 0, 0);

            // Device 222 has no saved name, so it is listed with an empty name only because a
            // location record of it exists.
            Assert.Equal(new[] { new KeyValuePair<string, string>("111", "Van"), new KeyValuePair<string, string>("222", "") }, db.getTrackerList());
            Assert.Equal(2, db.getCarTypeByIMEI("111"));   // a new name keeps the car type
        }

        [Fact]
        public void Trips_WorkedOutFromRecords()
        {
            // Moving 0-3, stopped at 4, moving 10-12, then a gap of more than 5 minutes, moving 30-31.
            for (int m = 0; m < 4; m++) save("111", m, 20 + m * 10, (uint)(m * 500));
            save("111", 4, 0, 1500);
            for (int m = 10; m < 13; m++) save("111", m, 30, (uint)(m * 500));
            save("111", 30, 40, 9000);
            save("111", 31, 40, 9600);
            save("222", 1, 50, 0);

            List<ClsTripInfo> trips = db.getTripInfo(T0, T0.AddHours(1), 0, "111");

            Assert.Equal(3, trips.Count);
            Assert.Equal(T0, trips[0].BeginTime);
            Assert.Equal(T0.AddMinutes(3), trips[0].EndTime);
            Assert.Equal(1500u, trips[0].EndOdometers - trips[0].BeginOdometers);
            // Minutes 0 to 3 have speeds 20, 30, 40 and 50, so the average is 140 / 4 = 35, and
            // the odometer goes from 0 to 1500.
            Assert.Equal(35, trips[0].AverageSpeed);
            Assert.Equal(T0.AddMinutes(10), trips[1].BeginTime);
            Assert.Equal(T0.AddMinutes(30), trips[2].BeginTime);
        }

        [Fact]
        public void ReadDTC_DecodesRawCodeAndAddsItsText()
        {
            ClsCarCode code = new ClsCarCode();

            // The top two bits of the first hex digit pick the letter and the low two bits the
            // first digit: 0 is 00 00, giving P0.
            Assert.Equal("P0300 Random/Multiple Cylinder Misfire Detected", code.ReadDTC(0, "0300"));
            // C is 1100: 11 gives U and 00 gives 0, so C100 becomes U0100.
            Assert.Equal("U0100 Lost Communication With ECM/PCM", code.ReadDTC(0, "C100"));
            // 5 is 0101: 01 gives C and 01 gives 1, so 5234 becomes C1234.
            Assert.Equal("C1234", code.ReadDTC(0, "5234"));   // no text known: the code alone
            // Input that is not hex gives an empty string.
            Assert.Equal("", code.ReadDTC(0, "xyz"));
        }

        [Fact]
        public void FreezeFrame_DecodedToCountAndLines()
        {
            // 04 is the count; PID 02 carries 03 00, which is P0300; PID 05 gives 0x7B = 123 - 40
            // = 83 °C; PID 0C gives 0x1AF8 = 6904 / 4 = 1726 rpm; PID 0D gives 0x3C = 60 km/h.
            string text = new ClsCarCode().ShowFrozenNeedleInfoAndCount("04 02 03 00 05 7B 0C 1A F8 0D 3C");

            Assert.Equal("Count: 4\r\n"
                + "DTC that caused freeze frame: P0300 Random/Multiple Cylinder Misfire Detected\r\n"
                + "Engine coolant temperature: 83 °C\r\n"
                + "Engine RPM: 1726 rpm\r\n"
                + "Vehicle speed: 60 km/h", text);
            // An empty string gives empty text, not a count of 0.
            Assert.Equal("", new ClsCarCode().ShowFrozenNeedleInfoAndCount(""));
        }
    }
}

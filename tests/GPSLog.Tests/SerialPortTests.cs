/*
 * Runs ClsGPSLogCOM against the tracker simulator. Each test opens a TrackerLine with simulator
 * options and attaches handlers to the connection's events. It queues commands with
 * addCommandToBuffer or addCommandListToBuffer, then starts them with sendCommandInBuffer, in the
 * order it expects them answered. Answers arrive through the events on another thread, so each
 * test waits on a ManualResetEventSlim set for the last expected answer. It then asserts what the
 * handlers recorded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using DataStructure;
using GPSLog.SerialPort;
using Xunit;

namespace GPSLog.Tests
{
    /// <summary>
    /// ClsGPSLogCOM against the tracker simulator on a pty (TrackerLine). The class uses statics
    /// (the id dictionary, Program.g_DataBase), so these tests run one at a time.
    /// </summary>
    [Collection("SerialPort")]
    public class SerialPortTests
    {
        /// <summary>
        /// Upper bound for every wait, so a test fails instead of hanging when an answer never
        /// comes.
        /// </summary>
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

        [Fact]
        public void ReadAllSettingsGetsDeviceInfoThenFamily()
        {
            using (TrackerLine line = new TrackerLine("--model T1 --family 2 --imei 860000000000123"))
            {
                byte[] info = null;
                ManualResetEventSlim version = new ManualResetEventSlim();
                line.Com.DeviceInfoResponsed += data => info = data;
                line.Com.ReadDataResponsed += (cmd, offset, data) => { if (cmd == EnumCommandType.READ_EEP_VER) version.Set(); };
                // readAllSettings works on Program.g_ClsGPSLogCOM, so the line's connection is
                // placed there first.
                Program.g_ClsGPSLogCOM = line.Com;

                Program.readAllSettings();

                // The EEP version answer is the one waited for; by then the device-info answer has
                // been recorded.
                Assert.True(version.Wait(Wait));
                // The first two device-info bytes hold the model code, high byte first.
                Assert.Equal((int)BelvaTor.T1, info[0] << 8 | info[1]);
                Assert.Equal("860000000000123", line.Com.IMEI);
                Assert.True(line.Com.NewEEP2IDProtocol);
            }
        }

        [Fact]
        public void IdListBuildsDictionaryAddsEventsThenReadsEveryValue()
        {
            using (TrackerLine line = new TrackerLine("--family 2"))
            {
                Dictionary<EnumCommandType, byte[]> values = new Dictionary<EnumCommandType, byte[]>();
                List<int> eventLengths = new List<int>();
                ManualResetEventSlim last = new ManualResetEventSlim();
                // Only the event with id 0x4001 is recorded; it must be added once, with a maximum
                // length of 16.
                line.Com.DymanicAddEvent += (id, status, maxLength) => { if (id == 0x4001) eventLengths.Add(maxLength); };
                line.Com.ReadDataResponsed += (cmd, offset, data) =>
                {
                    values[cmd] = data;
                    // At each reply the queue still holds the command being answered, so a count
                    // of 1 means this is the last value read.
                    if (line.Com.getCommandListCount() == 1) last.Set();
                };
                // Set so that the id-list answer adds the event controls; the asserts below expect
                // it cleared afterwards.
                ClsGPSLogCOM.isFirstAddControls = true;

                line.Com.addCommandToBuffer(0x2000, new byte[0], 4, EnumReadWrite.Read, EnumCommandType.READ_EEP2_ALLID);
                line.Com.sendCommandInBuffer();

                Assert.True(last.Wait(Wait));
                Assert.Equal((ushort)32, ClsGPSLogCOM.myDictionary[(ushort)0x2801]);
                Assert.Equal(new[] { 16 }, eventLengths);
                Assert.False(ClsGPSLogCOM.isFirstAddControls);
                Assert.True(values.ContainsKey(EnumCommandType.READ_EEP2_IDLIST));
                // The APN comes back padded with zero bytes to its field length, which TrimEnd
                // removes.
                Assert.Equal("internet", Encoding.ASCII.GetString(values[EnumCommandType.EEP2_GPRS_APN]).TrimEnd('\0'));
            }
        }

        [Fact]
        public void EEP2WriteIsReadBack()
        {
            using (TrackerLine line = new TrackerLine("--family 2"))
            {
                List<KeyValuePair<bool, ushort>> writes = new List<KeyValuePair<bool, ushort>>();
                byte[] read = null;
                ManualResetEventSlim done = new ManualResetEventSlim();
                line.Com.WriteDataResponsed += (ok, id) => writes.Add(new KeyValuePair<bool, ushort>(ok, id));
                line.Com.ReadDataResponsed += (cmd, offset, data) => { if (cmd == EnumCommandType.EEP2_SMS_TRACK_NO) { read = data; done.Set(); } };

                // One write and then one read of id 0x3018, length 16, are queued before sending;
                // the 11-digit number returns padded with zeros to 16 bytes.
                line.Com.addCommandListToBuffer(new ArrayList { new ClsEEP2WriteStruct(0x3018, 16, Encoding.ASCII.GetBytes("13800138000")) }, EnumReadWrite.Write, 512);
                line.Com.addCommandListToBuffer(new ArrayList { new ClsEEP2Struct { EEP2ID = 0x3018, EEP2Len = 16 } }, EnumReadWrite.Read, 512);
                line.Com.sendCommandInBuffer();

                Assert.True(done.Wait(Wait));
                Assert.Equal(new[] { new KeyValuePair<bool, ushort>(true, 0x3018) }, writes);
                Assert.Equal("13800138000\0\0\0\0\0", Encoding.ASCII.GetString(read));
            }
        }

        [Fact]
        public void EEPBlockWriteIsReadBackAtItsAddress()
        {
            // Family 1 must leave NewEEP2IDProtocol false after the READ_EEP_VER answer, and the
            // write and read below go by address (704) instead of by id.
            using (TrackerLine line = new TrackerLine("--family 1"))
            {
                bool? written = null;
                byte[] block = null;
                ushort blockAddress = 0;
                ManualResetEventSlim done = new ManualResetEventSlim();
                line.Com.WriteDataResponsed += (ok, addr) => { if (addr == 704) written = ok; };
                line.Com.ReadDataResponsed += (cmd, offset, data) =>
                {
                    if (cmd == EnumCommandType.READ_GTVT_GPRS_INTERVAL_SETTINGS) { block = data; blockAddress = offset; done.Set(); }
                };

                line.Com.addCommandToBuffer(0, new byte[0], 0, EnumReadWrite.Read, EnumCommandType.READ_EEP_VER);
                // The four bytes written at 704 must return unchanged from a four-byte read at the
                // same address, with 704 reported as the offset.
                line.Com.addCommandToBuffer(704, new byte[] { 0x2C, 0x01, 0x58, 0x02 }, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                line.Com.addCommandToBuffer(704, new byte[0], 4, EnumReadWrite.Read, EnumCommandType.READ_GTVT_GPRS_INTERVAL_SETTINGS);
                line.Com.sendCommandInBuffer();

                Assert.True(done.Wait(Wait));
                Assert.False(line.Com.NewEEP2IDProtocol);
                Assert.True(written);
                Assert.Equal(704, blockAddress);
                Assert.Equal(new byte[] { 0x2C, 0x01, 0x58, 0x02 }, block);
            }
        }

        [Fact]
        public void WrongWritePasswordIsRefused()
        {
            // The simulator's password is 0000, so the "1234" sent in the CheckReadOnly command
            // must be refused.
            using (TrackerLine line = new TrackerLine("--password 0000"))
            {
                bool? accepted = null;
                ManualResetEventSlim done = new ManualResetEventSlim();
                line.Com.WriteDataResponsed += (ok, id) => { if (id == (ushort)EnumEEPSource.ENUM_PASSWORD) { accepted = ok; done.Set(); } };

                // The answer comes through WriteDataResponsed, keyed by the value of
                // ENUM_PASSWORD.
                line.Com.addCommandToBuffer((uint)EnumEEPSource.ENUM_PASSWORD, Encoding.ASCII.GetBytes("1234"), 4, EnumReadWrite.CheckReadOnly, EnumCommandType.WRITE_SETTINGS);
                line.Com.sendCommandInBuffer();

                Assert.True(done.Wait(Wait));
                Assert.False(accepted);
            }
        }

        [Fact]
        public void GpsLogReadStoresRecordsUnderTheImei()
        {
            using (TrackerLine line = new TrackerLine("--gps-records 45 --imei 860000000000777"))
            {
                // A fresh database file inside the line's folder, which TrackerLine.Dispose
                // deletes along with the folder.
                Program.g_DataBase = new ClsDataBase(Path.Combine(line.Dir, "log.db"));
                uint total = 0;
                List<bool> readingPaused = new List<bool>();
                ManualResetEventSlim completed = new ManualResetEventSlim();
                line.Com.ShowTotalCount += count => total = count;
                // Records ReadingPlused at each received block; it must stay false while data
                // arrives and be true once the read completes.
                line.Com.DataReceived += (index, left) => readingPaused.Add(line.Com.ReadingPlused);
                line.Com.ReadDataCompleted += () => completed.Set();

                line.Com.addCommandToBuffer(0, new byte[0], 0, EnumReadWrite.Read, EnumCommandType.READ_DEVICE_INFO);
                line.Com.addCommandToBuffer(0, new byte[0], 0, EnumReadWrite.ReadLogData, EnumCommandType.READ_EXT_LOG);
                line.Com.sendCommandInBuffer();

                Assert.True(completed.Wait(Wait));
                Assert.Equal(45u, total);
                Assert.DoesNotContain(true, readingPaused);
                Assert.True(line.Com.ReadingPlused);
                Assert.Equal(45, Program.g_DataBase.getLocationInfoRecord(DateTime.MinValue, DateTime.MaxValue, 1, "860000000000777", -1).Count);
            }
        }

        [Fact]
        public void SilentDeviceFailsTheCommandAndDropsTheConnection()
        {
            // The mute file lies outside the line's folder and is deleted after the line is
            // disposed; the test writes it to make the simulator stop answering.
            string mute = Path.Combine(Path.GetTempPath(), "gpslog-mute-" + Guid.NewGuid().ToString("N"));
            using (TrackerLine line = new TrackerLine("--mute-file " + mute))
            {
                ManualResetEventSlim answered = new ManualResetEventSlim();
                ManualResetEventSlim failed = new ManualResetEventSlim();
                int countAtFailure = -1;
                line.Com.DeviceInfoResponsed += data => answered.Set();
                line.Com.SendCommandFailed += frame => { countAtFailure = line.Com.getCommandListCount(); failed.Set(); };
                line.Com.addCommandToBuffer(0, new byte[0], 0, EnumReadWrite.Read, EnumCommandType.READ_DEVICE_INFO);
                line.Com.sendCommandInBuffer();
                // The first command is answered before the file exists, so the connection starts
                // out connected.
                Assert.True(answered.Wait(Wait));
                Assert.True(line.Com.DeviceConnected);
                File.WriteAllText(mute, "");

                // Two commands are queued after the device goes silent; the first times out and
                // raises SendCommandFailed.
                line.Com.addCommandToBuffer(0, new byte[0], 0, EnumReadWrite.Read, EnumCommandType.READ_EEP_VER);
                line.Com.addCommandToBuffer(0, new byte[0], 0, EnumReadWrite.Read, EnumCommandType.READ_DEVICE_INFO);
                line.Com.sendCommandInBuffer();

                // A failed command marks the connection as disconnected.
                Assert.True(failed.Wait(Wait));
                Assert.False(line.Com.DeviceConnected);
                // Only the failed command is left; the one queued behind it is dropped.
                Assert.Equal(1, countAtFailure);
            }
            File.Delete(mute);
        }
    }
}

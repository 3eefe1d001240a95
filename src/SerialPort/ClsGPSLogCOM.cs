using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using DataStructure;

namespace GPSLog.SerialPort
{
	/*
	 * Wire protocol between this class (host) and the tracker (device); stubs/TrackerSim answers it.
	 *
	 * Frame:   7E 7E | LEN u16 | SEQ u8 | CMD u8 | PAYLOAD | CRC u16
	 *   LEN = 2 + payload length (SEQ and CMD count), 2 <= LEN <= 8192 (payload at most 8190 bytes).
	 *   CRC = CRC-16 poly 0x1021, init 0xFFFF, no reflection, no final XOR, over LEN, SEQ, CMD and PAYLOAD.
	 *   All numbers little-endian, except inside the device-info block.
	 *   Receiver: look for 7E 7E; a frame with LEN out of range or a bad CRC is dropped and the
	 *   search goes on from the byte after the first 7E.
	 * The host sends one request at a time with SEQ 1..255 (wrapping, never 0) and waits for the
	 * response: CMD | 0x80 with the same SEQ. A refused request gets CMD FF, same SEQ, payload
	 * [origCmd u8][err u8], err 1 = unknown command, 2 = bad request (length, address, kind).
	 * Responses with another SEQ are ignored. Host timing: 1 s timeout (2 s after SetT333Interval
	 * or SetTimerByDeviceType for T333/T330G/T1B), 3 resends of the same frame, then the command
	 * fails (SendCommandFailed, DeviceConnected false, the rest of the queue is dropped).
	 * PING is sent once, without resend. The device sends frames of its own with SEQ 0 and CMD >= E0.
	 *
	 * CMD  request payload                     response payload
	 * 01 PING        -                          family u8 (1 EEP, 2 EEP2 id)
	 * 02 DEV_INFO    -                          device-info block: type u16 BE, battery u8, SMS used/max,
	 *                                           GPRS used/max, log used/max (6 x u32 BE), then ASCII
	 *                                           "firmware,IMEI,SN,HW," and 3 bytes [vehicle type, 0, 0]
	 * 03 EEP_VER     -                          ver u8 (1 EEP, 2 EEP2 id)
	 * 10 EEP_READ    addr u16, len u16          addr u16, data[len]        (EEP image, 64 KiB)
	 * 11 EEP_WRITE   addr u16, data[n]          addr u16, status u8        (0 ok)
	 * 20 EEP2_IDLIST table u8                   count u16, count x (id u16, len u16, flags u32)
	 *      flags: bits 0-8 show {SMS header, SMS, Call, GPRS, Photo, Buzzer, Out1, Out2, Out3},
	 *      bits 9-16 disable {SMS, Call, GPRS, Photo, Buzzer, Out1, Out2, Out3}; the low 16 bits
	 *      are also kept as EEP2Property.
	 * 21 EEP2_READ   table u8, n u8, n x id u16 table u8, n u8, n x (id u16, len u16, data[len])
	 *      len 0 = id unknown to the device.
	 * 22 EEP2_WRITE  table u8, n u8, n x (id u16, len u16, data[len])
	 *                                           n u8, n x (id u16, status u8)  (0 ok, 1 unknown id)
	 *      The device stores data cut or zero-padded to the id's listed length; a read gives it back.
	 * 23 CHECK_PWD   id u16 (0x8105), ASCII password
	 *                                           id u16, status u8  (0 accepted, 1 wrong password)
	 *      The write password is the value of id 0x8105 (ASCII, cut at the first 0); compare both
	 *      cut at the first 0. The device does not lock writes itself.
	 * 30 CLEAR       code u8 (C4 SMS, C5 GPRS buffer, C6 GPS log, C7 fault log)
	 *                                           code u8, status u8 (0 ok)
	 * 40 LOG_READ    kind u8 (0 GPS, 1 fault), start u32, max u8
	 *                                           kind u8, start u32, total u32, n u8, n records
	 *      Records start..start+n-1 of the log (n <= max, n = 0 when start >= total).
	 * 41 LOG_PAUSE   kind u8                    kind u8
	 * 50 SWITCH_PROTO flag u8                   status u8 (0 ok)
	 * E1 RESET_NOTIFY (device -> host, SEQ 0, no response): id u16, word u16; sent after a write
	 *      of [1, ...] to BUF_PARAM_BACKUP_CTL (0x304B) restored the backup, with id 0x3050.
	 *
	 * GPS record, 46 bytes: time u32 (UTC seconds since 1970), lat i32 x1e6, lon i32 x1e6,
	 *   speed u16 (0.1 km/h), altitude i16 (m), direction u16, flags u8 (bit0 fix valid),
	 *   alarm u8 (EnumAlarm), odometer u32 (m), voltage u16 (0.01 V), state u16,
	 *   OBD at 28: rpm u16, identifications u8, coolant u8, fuel consumption u16 (0.1),
	 *   intake temp u8, fuel pressure u16 (0.1), air pressure u8, in-air pressure u8, air flow u8,
	 *   throttle u8, fuel left u8, single odometer u32 (FF.. = not available).
	 * Fault record, 21 + ffLen bytes: time u32, lat i32 x1e6, lon i32 x1e6, code char[8] (ASCII,
	 *   zero-padded), ffLen u8, freeze frame[ffLen].
	 */

	/// <summary>
	/// The tracker on a serial port: a queue of commands sent one at a time, the connection test,
	/// the idle poll and the log read. Replies are handled and every event raised on the reader thread.
	/// </summary>
	public class ClsGPSLogCOM
	{
		private const byte CMD_PING = 0x01, CMD_DEV_INFO = 0x02, CMD_EEP_VER = 0x03,
			CMD_EEP_READ = 0x10, CMD_EEP_WRITE = 0x11,
			CMD_EEP2_IDLIST = 0x20, CMD_EEP2_READ = 0x21, CMD_EEP2_WRITE = 0x22, CMD_CHECK_PWD = 0x23,
			CMD_CLEAR = 0x30, CMD_LOG_READ = 0x40, CMD_LOG_PAUSE = 0x41, CMD_SWITCH_PROTO = 0x50,
			CMD_NAK = 0xFF, CMD_RESET_NOTIFY = 0xE1;
		private const int MaxPayload = 8190;
		private const int LogRecordsPerRead = 20;
		private const int EEP2FrameSize = 512;
		private const int Retries = 3;
		private const int CheckInterval = 3000;
		private const int NoCommandInterval = 10000;
		private const int GPSRecordLength = 46;

		/// <summary>EEP2 id (boxed ushort) to its length (boxed ushort), from the device's id list.</summary>
		public static Hashtable myDictionary = Hashtable.Synchronized(new Hashtable());
		/// <summary>Every listed id with its last value.</summary>
		public static List<ClsEEP2StructRW> EEP2List = new List<ClsEEP2StructRW>();
		/// <summary>The parameter table (0 general, 1-4 roaming) EEP2 reads and writes use.</summary>
		public static short ReadTableNo = 0;
		public static bool UpdateTableNo = true;
		/// <summary>While set, the next id list raises DymanicAddEvent for each event id, then clears it.</summary>
		public static bool isFirstAddControls = false;

		public event DeleReadDataResponsed ReadDataResponsed;
		public event DeleWriteDataResponsed WriteDataResponsed;
		public event DeleWriteDataResponsed2 WriteDataResponsed2;
		public event DeleDeleteDataResponsed DeleteDataResponsed;
		public event DeleDeviceInfoResponsed DeviceInfoResponsed;
		public event DeleCommandStatus CommandStatus;
		/// <summary>The GPS log read is complete.</summary>
		public event DeleReadDataCompleted ReadDataCompleted;
		/// <summary>The fault log read is complete.</summary>
		public event DeleReadDataCompleted ReadOBDDataCompleted;
		/// <summary>The GPS log read was paused.</summary>
		public event DeleReadPaused ReadPaused;
		/// <summary>The fault log read was paused.</summary>
		public event DeleReadPaused ReadOBDPaused;
		public event DeleSwitchProtocol SwitchProtocol;
		public event DeleDymanicAddEvent DymanicAddEvent;
		public event DeleShowAuth ShowAuth;
		public event DeleTestDeviceConnected TestDeviceConnected;
		public event DeleDataReceived DataReceived;
		public event DeleShowTotalCount ShowTotalCount;
		public event DeleClearLog ClearLog;
		public event DeleSendCommandFailed SendCommandFailed;

		/// <summary>One queued request.</summary>
		private class Command
		{
			public byte Code;
			public byte[] Payload;
			public EnumCommandType Type;
			/// <summary>EEP2 values written by this command, for EEP2List.</summary>
			public List<ClsEEP2WriteStruct> Writes;
			/// <summary>PING and the idle poll: not counted, not reported.</summary>
			public bool Internal;
			public bool IsIntervalTest;
			/// <summary>Log read: the kind, and whether the first chunk has come.</summary>
			public byte LogKind;
			public bool LogStarted;
		}

		private readonly System.IO.Ports.SerialPort _port;
		private readonly object _lock = new object();
		private readonly Queue<Command> _queue = new Queue<Command>();
		private Command _current;
		private bool _draining;
		private int _total;
		private byte _seq;
		private byte[] _sentFrame;
		private DateTime _sentAt;
		private int _tries;
		private int _timeout = 1000;
		private Thread _reader;
		private volatile bool _stop;
		private readonly List<byte> _rx = new List<byte>();

		private volatile bool _check;
		private bool _firstCheck;
		private int _pingMisses;
		private DateTime _nextCheck;
		private volatile bool _noCommand;
		private DateTime _nextPoll;
		private volatile bool _pauseRequested;
		private byte _lastLogKind;

		private volatile bool _deviceConnected;

		public ClsGPSLogCOM(string portName, int baudRate)
		{
			_port = new System.IO.Ports.SerialPort(portName, baudRate, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
			_port.ReadTimeout = 50;
			ReadingPlused = true;
		}

		/// <summary>Opens the port and starts the reader thread; false if the port does not open.</summary>
		public bool Open()
		{
			try
			{
				_port.Open();
			}
			catch (Exception)
			{
				return false;
			}
			_stop = false;
			_reader = new Thread(ReaderLoop) { IsBackground = true, Name = "ClsGPSLogCOM" };
			_reader.Start();
			return true;
		}

		/// <summary>Stops the reader thread and closes the port.</summary>
		public void Close()
		{
			_stop = true;
			if (_reader != null && _reader != Thread.CurrentThread)
				_reader.Join(1000);
			try { _port.Close(); } catch (Exception) { }
			_deviceConnected = false;
		}

		public bool IsPortOpen { get { return _port.IsOpen; } }

		/// <summary>The port is open and the device answered the last command or test.</summary>
		public bool DeviceConnected { get { return _deviceConnected && _port.IsOpen; } }

		/// <summary>False while a log read runs.</summary>
		public bool ReadingPlused { get; set; }

		/// <summary>Set while the form queues a batch; the idle poll waits meanwhile.</summary>
		public bool isSendingData { get; set; }

		/// <summary>The device family from the version reply: EEP2 ids (true) or EEP addresses.</summary>
		public bool NewEEP2IDProtocol { get; private set; }

		public EnumProtocolType DeviceType { get; set; }

		public string SN { get; set; }

		public string IMEI { get; set; }

		/// <summary>Longer timeout for T333, T330G and T1B.</summary>
		public void SetT333Interval()
		{
			_timeout = 2000;
		}

		/// <summary>Sets the reply timeout for the model.</summary>
		public void SetTimerByDeviceType(BelvaTor type)
		{
			_timeout = (type == BelvaTor.T333 || type == BelvaTor.T330G || type == BelvaTor.T1B) ? 2000 : 1000;
		}

		#region queue
		/// <summary>
		/// Queues one command. offset is the EEP address, or the EEP2 id on EEP2 devices, the clear
		/// code for CommandWithOutData and the first record for a log read. data is padded or cut to len.
		/// On EEP devices a write to 0xFFFF (no EEP address) is dropped.
		/// </summary>
		public void addCommandToBuffer(uint offset, byte[] data, ushort len, EnumReadWrite rw, EnumCommandType cmdtype)
		{
			Command c = new Command { Type = cmdtype };
			byte[] value = new byte[len];
			if (data != null)
				Array.Copy(data, value, Math.Min(data.Length, len));
			switch (rw)
			{
				case EnumReadWrite.Read:
					if (cmdtype == EnumCommandType.READ_DEVICE_INFO)
						c.Code = CMD_DEV_INFO;
					else if (cmdtype == EnumCommandType.READ_EEP_VER)
						c.Code = CMD_EEP_VER;
					else if (cmdtype == EnumCommandType.READ_EEP2_ALLID)
					{
						c.Code = CMD_EEP2_IDLIST;
						c.Payload = new byte[] { (byte)ReadTableNo };
					}
					else
					{
						c.Code = CMD_EEP_READ;
						c.Payload = new byte[] { (byte)offset, (byte)(offset >> 8), (byte)len, (byte)(len >> 8) };
					}
					break;
				case EnumReadWrite.Write:
					if (NewEEP2IDProtocol)
					{
						ClsEEP2WriteStruct w = new ClsEEP2WriteStruct((ushort)offset, len, value);
						c.Code = CMD_EEP2_WRITE;
						c.Writes = new List<ClsEEP2WriteStruct> { w };
						c.Payload = EEP2WritePayload(c.Writes);
					}
					else
					{
						if (offset == 0xFFFF)
							return;
						c.Code = CMD_EEP_WRITE;
						c.Payload = Concat(new byte[] { (byte)offset, (byte)(offset >> 8) }, value);
					}
					break;
				case EnumReadWrite.CheckReadOnly:
					if (!NewEEP2IDProtocol && offset == 0xFFFF)
						return;
					c.Code = CMD_CHECK_PWD;
					c.Payload = Concat(new byte[] { (byte)offset, (byte)(offset >> 8) }, value);
					break;
				case EnumReadWrite.CommandWithOutData:
					c.Code = CMD_CLEAR;
					c.Payload = new byte[] { (byte)offset };
					break;
				case EnumReadWrite.ReadLogData:
				case EnumReadWrite.ReadOBDProblem:
					c.Code = CMD_LOG_READ;
					c.LogKind = (byte)(rw == EnumReadWrite.ReadLogData ? 0 : 1);
					c.Payload = LogReadPayload(c.LogKind, offset);
					break;
			}
			Enqueue(c);
		}

		/// <summary>
		/// Queues EEP2 items (ClsEEP2Struct to read, ClsEEP2WriteStruct to write) packed into frames
		/// whose items take at most maxBufferSize bytes (4 + length each), at least one item a frame.
		/// </summary>
		public void addCommandListToBuffer(ArrayList items, EnumReadWrite rw, int maxBufferSize)
		{
			int i = 0;
			while (i < items.Count)
			{
				int size = 0;
				int start = i;
				while (i < items.Count && i - start < 255)
				{
					int itemSize = 4 + (rw == EnumReadWrite.Write ? ((ClsEEP2WriteStruct)items[i]).Len : ((ClsEEP2Struct)items[i]).EEP2Len);
					if (i > start && size + itemSize > maxBufferSize)
						break;
					size += itemSize;
					i++;
				}
				Command c = new Command();
				if (rw == EnumReadWrite.Write)
				{
					c.Code = CMD_EEP2_WRITE;
					c.Type = EnumCommandType.WRITE_SETTINGS;
					c.Writes = new List<ClsEEP2WriteStruct>();
					for (int k = start; k < i; k++)
						c.Writes.Add((ClsEEP2WriteStruct)items[k]);
					c.Payload = EEP2WritePayload(c.Writes);
				}
				else
				{
					c.Code = CMD_EEP2_READ;
					c.Payload = new byte[2 + 2 * (i - start)];
					c.Payload[0] = (byte)ReadTableNo;
					c.Payload[1] = (byte)(i - start);
					for (int k = start; k < i; k++)
					{
						ushort id = ((ClsEEP2Struct)items[k]).EEP2ID;
						c.Payload[2 + 2 * (k - start)] = (byte)id;
						c.Payload[3 + 2 * (k - start)] = (byte)(id >> 8);
					}
				}
				Enqueue(c);
			}
		}

		/// <summary>Sends the queued commands, one at a time, until the queue is empty.</summary>
		public void sendCommandInBuffer()
		{
			lock (_lock)
			{
				if (!_draining)
				{
					_draining = true;
					_total = _queue.Count + (_current != null && !_current.Internal ? 1 : 0);
				}
			}
		}

		/// <summary>Queued commands, the one in flight included until its callbacks have returned.</summary>
		public int getCommandListCount()
		{
			lock (_lock)
			{
				return _queue.Count + (_current != null && !_current.Internal ? 1 : 0);
			}
		}

		/// <summary>Drops the commands not yet sent.</summary>
		public void clearCommandList()
		{
			lock (_lock)
			{
				_queue.Clear();
			}
		}

		/// <summary>Stops the running log read; ReadPaused or ReadOBDPaused follows.</summary>
		public void sendPause()
		{
			bool reading;
			lock (_lock)
			{
				reading = _current != null && _current.Code == CMD_LOG_READ;
			}
			if (reading)
			{
				_pauseRequested = true;
				return;
			}
			Enqueue(new Command { Code = CMD_LOG_PAUSE, Payload = new byte[] { _lastLogKind } });
			sendCommandInBuffer();
		}

		/// <summary>Sends the switch-protocol command; SwitchProtocol follows.</summary>
		public void sendSwitchProtocol(bool flag)
		{
			Enqueue(new Command { Code = CMD_SWITCH_PROTO, Payload = new byte[] { (byte)(flag ? 1 : 0) } });
			sendCommandInBuffer();
		}

		/// <summary>Starts the connection test: one now, then one every few seconds while idle.</summary>
		public void startCheck()
		{
			_firstCheck = true;
			_pingMisses = 0;
			_nextCheck = DateTime.MinValue;
			_check = true;
		}

		public void stopCheck()
		{
			_check = false;
		}

		/// <summary>Starts the idle poll: device info while nothing else is sent.</summary>
		public void StartNoCommand()
		{
			_nextPoll = DateTime.Now.AddMilliseconds(NoCommandInterval);
			_noCommand = true;
		}

		public void StopNoCommand()
		{
			_noCommand = false;
		}

		private void Enqueue(Command c)
		{
			lock (_lock)
			{
				_queue.Enqueue(c);
				if (_draining)
					_total++;
			}
		}
		#endregion

		#region reader thread
		private void ReaderLoop()
		{
			byte[] buf = new byte[4096];
			while (!_stop)
			{
				int n = 0;
				try
				{
					n = _port.Read(buf, 0, buf.Length);
				}
				catch (TimeoutException)
				{
				}
				catch (Exception)
				{
					if (_stop || !_port.IsOpen)
						break;
					Thread.Sleep(50);
				}
				for (int i = 0; i < n; i++)
					_rx.Add(buf[i]);
				byte seq, cmd;
				byte[] payload;
				while (TryParse(out seq, out cmd, out payload))
					HandleFrame(seq, cmd, payload);
				Tick();
			}
		}

		/// <summary>Resends or fails the command in flight, or sends the next one.</summary>
		private void Tick()
		{
			DateTime now = DateTime.Now;
			Command cur;
			lock (_lock)
			{
				cur = _current;
			}
			if (cur != null)
			{
				if ((now - _sentAt).TotalMilliseconds < _timeout)
					return;
				if (!cur.Internal && _tries <= Retries)
				{
					Write(_sentFrame);
					return;
				}
				Fail(cur);
				return;
			}
			Command next = null;
			lock (_lock)
			{
				if (_draining && _queue.Count > 0)
					next = _queue.Dequeue();
				else
					_draining = false;
				_current = next;
			}
			if (next == null)
			{
				if (_check && now >= _nextCheck)
				{
					_nextCheck = now.AddMilliseconds(CheckInterval);
					next = new Command { Code = CMD_PING, Internal = true, IsIntervalTest = !_firstCheck };
					_firstCheck = false;
				}
				else if (_noCommand && !isSendingData && _deviceConnected && now >= _nextPoll)
				{
					_nextPoll = now.AddMilliseconds(NoCommandInterval);
					next = new Command { Code = CMD_DEV_INFO, Internal = true };
				}
				else
					return;
				lock (_lock)
				{
					_current = next;
				}
			}
			Send(next);
		}

		private void Send(Command c)
		{
			if (c.Code == CMD_LOG_READ)
			{
				ReadingPlused = false;
				_lastLogKind = c.LogKind;
			}
			_seq = (byte)(_seq == 255 ? 1 : _seq + 1);
			_sentFrame = BuildFrame(_seq, c.Code, c.Payload ?? new byte[0]);
			_tries = 0;
			Write(_sentFrame);
		}

		private void Write(byte[] frame)
		{
			_tries++;
			_sentAt = DateTime.Now;
			try
			{
				_port.Write(frame, 0, frame.Length);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>The command in flight got no answer.</summary>
		private void Fail(Command c)
		{
			if (c.Code == CMD_PING)
			{
				_pingMisses++;
				if (_pingMisses >= 3 || !c.IsIntervalTest)
					_deviceConnected = false;
				Finish();
				DeleTestDeviceConnected test = TestDeviceConnected;
				if (test != null)
					test(_deviceConnected, c.IsIntervalTest);
				return;
			}
			_deviceConnected = false;
			lock (_lock)
			{
				_queue.Clear();
			}
			if (c.Code == CMD_LOG_READ)
				ReadingPlused = true;
			if (!c.Internal)
			{
				DeleSendCommandFailed failed = SendCommandFailed;
				if (failed != null)
					failed(_sentFrame);
			}
			RaiseWriteFailed(c);
			Finish();
		}

		/// <summary>Ends the command in flight after its callbacks and reports the progress.</summary>
		private void Finish()
		{
			Command c;
			int left, total;
			lock (_lock)
			{
				c = _current;
				_current = null;
				left = _queue.Count;
				total = _total;
			}
			if (c != null && !c.Internal)
			{
				DeleCommandStatus status = CommandStatus;
				if (status != null)
					status(left, total);
			}
		}

		private void RaiseWriteFailed(Command c)
		{
			DeleWriteDataResponsed write = WriteDataResponsed;
			if (write == null)
				return;
			if (c.Code == CMD_EEP2_WRITE)
				foreach (ClsEEP2WriteStruct w in c.Writes)
					write(false, w.ID);
			else if (c.Code == CMD_EEP_WRITE || c.Code == CMD_CHECK_PWD)
				write(false, BitConverter.ToUInt16(c.Payload, 0));
		}

		private void HandleFrame(byte seq, byte cmd, byte[] p)
		{
			if (seq == 0 && cmd == CMD_RESET_NOTIFY && p.Length >= 4)
			{
				DeleWriteDataResponsed2 reset = WriteDataResponsed2;
				if (reset != null)
					reset(true, BitConverter.ToUInt16(p, 0), BitConverter.ToUInt16(p, 2));
				return;
			}
			Command c;
			lock (_lock)
			{
				c = _current;
			}
			if (c == null || seq != _seq)
				return;
			_deviceConnected = true;
			if (cmd == CMD_NAK)
			{
				HandleRefused(c);
				return;
			}
			if (cmd != (c.Code | 0x80))
				return;
			switch (c.Code)
			{
				case CMD_PING:
					_pingMisses = 0;
					NewEEP2IDProtocol = p.Length > 0 && p[0] >= 2;
					Finish();
					DeleTestDeviceConnected test = TestDeviceConnected;
					if (test != null)
						test(true, c.IsIntervalTest);
					return;
				case CMD_DEV_INFO:
					{
						string[] info = Encoding.ASCII.GetString(p, 27, Math.Max(0, p.Length - 27)).Split(',');
						if (info.Length > 2)
						{
							IMEI = info[1];
							SN = info[2];
						}
						DeleDeviceInfoResponsed devinfo = DeviceInfoResponsed;
						if (devinfo != null)
							devinfo(p);
					}
					break;
				case CMD_EEP_VER:
					NewEEP2IDProtocol = p[0] >= 2;
					RaiseRead(EnumCommandType.READ_EEP_VER, 0, p);
					break;
				case CMD_EEP_READ:
					RaiseRead(c.Type, BitConverter.ToUInt16(p, 0), Sub(p, 2, p.Length - 2));
					break;
				case CMD_EEP_WRITE:
				case CMD_CHECK_PWD:
					{
						DeleWriteDataResponsed write = WriteDataResponsed;
						if (write != null)
							write(p[2] == 0, BitConverter.ToUInt16(p, 0));
					}
					break;
				case CMD_EEP2_IDLIST:
					HandleIdList(p);
					break;
				case CMD_EEP2_READ:
					{
						int n = p[1];
						int ix = 2;
						for (int i = 0; i < n; i++)
						{
							ushort id = BitConverter.ToUInt16(p, ix);
							ushort len = BitConverter.ToUInt16(p, ix + 2);
							byte[] data = Sub(p, ix + 4, len);
							ix += 4 + len;
							if (len == 0)
								continue;
							StoreValue(new ClsEEP2WriteStruct(id, len, data));
							RaiseRead((EnumCommandType)id, id, data);
						}
					}
					break;
				case CMD_EEP2_WRITE:
					{
						int n = p[0];
						DeleWriteDataResponsed write = WriteDataResponsed;
						for (int i = 0; i < n; i++)
						{
							ushort id = BitConverter.ToUInt16(p, 1 + 3 * i);
							bool ok = p[3 + 3 * i] == 0;
							if (ok)
								foreach (ClsEEP2WriteStruct w in c.Writes)
									if (w.ID == id)
										StoreValue(w);
							if (write != null)
								write(ok, id);
						}
					}
					break;
				case CMD_CLEAR:
					{
						DeleDeleteDataResponsed deleted = DeleteDataResponsed;
						if (deleted != null)
							deleted(p[1] == 0);
						DeleClearLog clear = ClearLog;
						if (p[0] == 0xC6 && p[1] == 0 && clear != null)
							clear();
					}
					break;
				case CMD_LOG_READ:
					if (HandleLog(c, p))
						return;
					break;
				case CMD_LOG_PAUSE:
					{
						ReadingPlused = true;
						DeleReadPaused paused = p[0] == 0 ? ReadPaused : ReadOBDPaused;
						if (paused != null)
							paused();
					}
					break;
				case CMD_SWITCH_PROTO:
					{
						DeleSwitchProtocol sw = SwitchProtocol;
						if (sw != null)
							sw(p[0] == 0);
					}
					break;
			}
			Finish();
		}

		/// <summary>The device refused the command in flight.</summary>
		private void HandleRefused(Command c)
		{
			if (c.Code == CMD_CLEAR)
			{
				DeleDeleteDataResponsed deleted = DeleteDataResponsed;
				if (deleted != null)
					deleted(false);
			}
			else if (c.Code == CMD_SWITCH_PROTO)
			{
				DeleSwitchProtocol sw = SwitchProtocol;
				if (sw != null)
					sw(false);
			}
			else if (c.Code == CMD_EEP_WRITE || c.Code == CMD_EEP2_WRITE || c.Code == CMD_CHECK_PWD)
				RaiseWriteFailed(c);
			else if (!c.Internal)
			{
				if (c.Code == CMD_LOG_READ)
					ReadingPlused = true;
				DeleSendCommandFailed failed = SendCommandFailed;
				if (failed != null)
					failed(_sentFrame);
			}
			Finish();
		}

		/// <summary>
		/// The id list: rebuilds myDictionary and EEP2List, queues a read of every id, then raises
		/// READ_EEP2_ALLID, DymanicAddEvent per event id (first time only) and READ_EEP2_IDLIST.
		/// </summary>
		private void HandleIdList(byte[] p)
		{
			int count = BitConverter.ToUInt16(p, 0);
			myDictionary.Clear();
			List<ClsEEP2StructRW> list = new List<ClsEEP2StructRW>();
			ArrayList reads = new ArrayList();
			List<uint> flags = new List<uint>();
			bool showCall = false;
			for (int i = 0; i < count; i++)
			{
				int ix = 2 + 8 * i;
				ClsEEP2Struct s = new ClsEEP2Struct
				{
					EEP2ID = BitConverter.ToUInt16(p, ix),
					EEP2Len = BitConverter.ToUInt16(p, ix + 2)
				};
				uint f = BitConverter.ToUInt32(p, ix + 4);
				s.EEP2Property = (ushort)f;
				flags.Add(f);
				showCall |= (f & 4) != 0;
				myDictionary[s.EEP2ID] = s.EEP2Len;
				list.Add(new ClsEEP2StructRW { EEP2Read = s });
				reads.Add(s);
			}
			lock (EEP2List)
			{
				EEP2List.Clear();
				EEP2List.AddRange(list);
			}
			addCommandListToBuffer(reads, EnumReadWrite.Read, EEP2FrameSize);

			RaiseRead(EnumCommandType.READ_EEP2_ALLID, 0x2000, p);
			DeleShowAuth auth = ShowAuth;
			if (auth != null)
				auth(showCall);
			if (isFirstAddControls)
			{
				DeleDymanicAddEvent add = DymanicAddEvent;
				for (int i = 0; i < list.Count; i++)
				{
					ClsEEP2Struct s = list[i].EEP2Read;
					if ((s.EEP2ID & 0xFF00) != 0x4000 || add == null)
						continue;
					uint f = flags[i];
					AuthEventStatus st = new AuthEventStatus
					{
						isShowSMSHeader = (f & 1) != 0,
						isShowSMS = (f & 2) != 0,
						isShowCall = (f & 4) != 0,
						isShowGPRS = (f & 8) != 0,
						isShowPhoto = (f & 0x10) != 0,
						isShowBuzzer = (f & 0x20) != 0,
						isShowOutput1 = (f & 0x40) != 0,
						isShowOutput2 = (f & 0x80) != 0,
						isShowOutput3 = (f & 0x100) != 0,
						isDisableSMS = (f & 0x200) != 0,
						isDisableCall = (f & 0x400) != 0,
						isDisableGPRS = (f & 0x800) != 0,
						isDisablePhoto = (f & 0x1000) != 0,
						isDisableBuzzer = (f & 0x2000) != 0,
						isDisableOutput1 = (f & 0x4000) != 0,
						isDisableOutput2 = (f & 0x8000) != 0,
						isDisableOutput3 = (f & 0x10000) != 0
					};
					add(s.EEP2ID, st, s.EEP2Len - 4);
				}
				isFirstAddControls = false;
			}
			RaiseRead(EnumCommandType.READ_EEP2_IDLIST, 0x2000, p);
		}

		/// <summary>
		/// One chunk of a log read: stores the records and asks for the next chunk. Returns true
		/// while the read goes on (the command stays in flight).
		/// </summary>
		private bool HandleLog(Command c, byte[] p)
		{
			byte kind = p[0];
			uint start = BitConverter.ToUInt32(p, 1);
			uint total = BitConverter.ToUInt32(p, 5);
			int n = p[9];
			if (!c.LogStarted)
			{
				c.LogStarted = true;
				DeleShowTotalCount totalCount = ShowTotalCount;
				if (totalCount != null)
					totalCount(total);
			}
			int ix = 10;
			for (int i = 0; i < n; i++)
			{
				if (kind == 0)
				{
					Program.g_DataBase.saveLocationInfo(ToLocationInfo(p, ix));
					ix += GPSRecordLength;
				}
				else
				{
					Program.g_DataBase.saveOBDProblemInfo(ToOBDProblemInfo(p, ix));
					ix += 21 + p[ix + 20];
				}
			}
			uint next = start + (uint)n;
			uint left = total > next ? total - next : 0;
			DeleDataReceived received = DataReceived;
			if (received != null)
				received((int)next, left);
			if (_pauseRequested)
			{
				_pauseRequested = false;
				Finish();
				Enqueue(new Command { Code = CMD_LOG_PAUSE, Payload = new byte[] { kind } });
				lock (_lock)
				{
					_draining = true;
				}
				return true;
			}
			if (left > 0 && n > 0)
			{
				c.Payload = LogReadPayload(kind, next);
				Send(c);
				return true;
			}
			ReadingPlused = true;
			DeleReadDataCompleted completed = kind == 0 ? ReadDataCompleted : ReadOBDDataCompleted;
			if (completed != null)
				completed();
			return false;
		}

		private ClsLocationInfo ToLocationInfo(byte[] p, int ix)
		{
			ClsLocationInfo info = new ClsLocationInfo();
			info.IMEIID = IMEI;
			info.TrackerID = IMEI;
			info.GpsInfo.GPSTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(BitConverter.ToUInt32(p, ix));
			info.GpsInfo.ReceivedTime = DateTime.Now;
			info.GpsInfo.Latitude = BitConverter.ToInt32(p, ix + 4) / 1e6;
			info.GpsInfo.Longitude = BitConverter.ToInt32(p, ix + 8) / 1e6;
			info.GpsInfo.Speed = BitConverter.ToUInt16(p, ix + 12) / 10.0;
			info.GpsInfo.Alititude = BitConverter.ToInt16(p, ix + 14);
			info.GpsInfo.Direction = (short)BitConverter.ToUInt16(p, ix + 16);
			info.GpsInfo.GPSValid = (p[ix + 18] & 1) != 0;
			info.DeviceState.Alarm = p[ix + 19];
			info.Odometers = BitConverter.ToUInt32(p, ix + 20);
			info.DeviceState.Voltage1 = BitConverter.ToUInt16(p, ix + 24) / 100f;
			info.DeviceState.TrackerState = BitConverter.ToUInt16(p, ix + 26).ToString("X4");
			ClsOBDInfo obd = info.OBDInfo;
			obd.Engine_RPM = BitConverter.ToUInt16(p, ix + 28);
			obd.Identifications = p[ix + 30];
			obd.Coolant_Temperature = p[ix + 31];
			obd.Fuel_Consumption = BitConverter.ToUInt16(p, ix + 32);
			obd.Intake_Air_Temperature = p[ix + 34];
			obd.Fuel_Pressure = BitConverter.ToUInt16(p, ix + 35);
			obd.Air_Pressure = p[ix + 37];
			obd.InAir_Pressure = p[ix + 38];
			obd.Air_Flow = p[ix + 39];
			obd.Throttle_Position = p[ix + 40];
			obd.Fuel_Left = p[ix + 41];
			obd.Single_Odometers = BitConverter.ToUInt32(p, ix + 42);
			return info;
		}

		private ClsOBDProblemInfo ToOBDProblemInfo(byte[] p, int ix)
		{
			ClsOBDProblemInfo info = new ClsOBDProblemInfo();
			info.IMEI = IMEI;
			info.GPSTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(BitConverter.ToUInt32(p, ix));
			info.Latitude = BitConverter.ToInt32(p, ix + 4) / 1e6;
			info.Longitude = BitConverter.ToInt32(p, ix + 8) / 1e6;
			info.ProblemID = Encoding.ASCII.GetString(p, ix + 12, 8).TrimEnd('\0');
			int ffLen = p[ix + 20];
			info.FreezeFrame = ffLen > 0 ? Sub(p, ix + 21, ffLen) : null;
			return info;
		}

		private void RaiseRead(EnumCommandType cmdtype, ushort offset, byte[] data)
		{
			DeleReadDataResponsed read = ReadDataResponsed;
			if (read != null)
				read(cmdtype, offset, data);
		}

		/// <summary>Keeps the id's last value in EEP2List.</summary>
		private static void StoreValue(ClsEEP2WriteStruct value)
		{
			lock (EEP2List)
			{
				foreach (ClsEEP2StructRW item in EEP2List)
					if (item.EEP2Read.EEP2ID == value.ID)
						item.EEP2Write = new ClsEEP2WriteStruct(value.ID, item.EEP2Read.EEP2Len, value.Data);
			}
		}
		#endregion

		#region frames
		private static byte[] LogReadPayload(byte kind, uint start)
		{
			return new byte[] { kind, (byte)start, (byte)(start >> 8), (byte)(start >> 16), (byte)(start >> 24), LogRecordsPerRead };
		}

		private static byte[] EEP2WritePayload(List<ClsEEP2WriteStruct> writes)
		{
			List<byte> b = new List<byte> { (byte)ReadTableNo, (byte)writes.Count };
			foreach (ClsEEP2WriteStruct w in writes)
			{
				b.AddRange(BitConverter.GetBytes(w.ID));
				b.AddRange(BitConverter.GetBytes(w.Len));
				b.AddRange(w.Data);
			}
			return b.ToArray();
		}

		internal static byte[] BuildFrame(byte seq, byte cmd, byte[] payload)
		{
			int len = payload.Length + 2;
			byte[] f = new byte[payload.Length + 8];
			f[0] = 0x7E;
			f[1] = 0x7E;
			f[2] = (byte)len;
			f[3] = (byte)(len >> 8);
			f[4] = seq;
			f[5] = cmd;
			Array.Copy(payload, 0, f, 6, payload.Length);
			ushort crc = Crc16(f, 2, len + 2);
			f[f.Length - 2] = (byte)crc;
			f[f.Length - 1] = (byte)(crc >> 8);
			return f;
		}

		/// <summary>Takes the next whole frame with a good CRC out of the receive buffer.</summary>
		private bool TryParse(out byte seq, out byte cmd, out byte[] payload)
		{
			seq = 0;
			cmd = 0;
			payload = null;
			while (true)
			{
				int start = -1;
				for (int i = 0; i + 1 < _rx.Count; i++)
					if (_rx[i] == 0x7E && _rx[i + 1] == 0x7E)
					{
						start = i;
						break;
					}
				if (start < 0)
				{
					if (_rx.Count > 1)
						_rx.RemoveRange(0, _rx.Count - 1);
					return false;
				}
				_rx.RemoveRange(0, start);
				if (_rx.Count < 4)
					return false;
				int len = _rx[2] | (_rx[3] << 8);
				if (len < 2 || len > MaxPayload + 2)
				{
					_rx.RemoveAt(0);
					continue;
				}
				if (_rx.Count < len + 6)
					return false;
				byte[] f = _rx.GetRange(0, len + 6).ToArray();
				ushort crc = (ushort)(f[len + 4] | (f[len + 5] << 8));
				if (Crc16(f, 2, len + 2) != crc)
				{
					_rx.RemoveAt(0);
					continue;
				}
				_rx.RemoveRange(0, len + 6);
				seq = f[4];
				cmd = f[5];
				payload = Sub(f, 6, len - 2);
				return true;
			}
		}

		/// <summary>CRC-16, poly 0x1021, init 0xFFFF, no reflection, no final XOR.</summary>
		internal static ushort Crc16(byte[] data, int start, int count)
		{
			ushort crc = 0xFFFF;
			for (int i = start; i < start + count; i++)
			{
				crc ^= (ushort)(data[i] << 8);
				for (int b = 0; b < 8; b++)
					crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
			}
			return crc;
		}

		private static byte[] Sub(byte[] src, int start, int len)
		{
			byte[] r = new byte[len];
			Array.Copy(src, start, r, 0, len);
			return r;
		}

		private static byte[] Concat(byte[] a, byte[] b)
		{
			byte[] r = new byte[a.Length + b.Length];
			Array.Copy(a, r, a.Length);
			Array.Copy(b, 0, r, a.Length, b.Length);
			return r;
		}
		#endregion
	}
}

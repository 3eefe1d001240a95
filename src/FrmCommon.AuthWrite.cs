/*
 * Turns the values on the authorisation and settings tab into write commands for the device and
 * queues them on the shared serial object Program.g_ClsGPSLogCOM. The form input is validated
 * first and the five do*Auth calls run for every device, after which Program.g_deviceEEPtype
 * chooses one of two encodings. EEP devices get one checkAndSendCommand per setting, aimed at a
 * fixed memory address with a fixed byte count, and the device type decides which address tables
 * are written. Every other device gets a single list of ClsEEP2WriteStruct entries keyed by
 * setting ID, built only for IDs found in IdDictionary and queued in one addCommandListToBuffer
 * call. Many form controls may be null on a given form, so almost every write is guarded by a null
 * test, and a missing control means that setting is not sent at all.
 */
#region Using directives
using System;
using System.Collections;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Drawing.Printing;
using System.Windows.Forms;
using GPSLog.Properties;
using GPSLog.Resources;
using GPSLog.SerialPort;
using Message = GPSLog.Resources.Message;
#endregion

namespace GPSLog {
	public partial class FrmCommon : Form {
		/// <summary>
		/// Writes the authorisation and settings tab to the device. Nothing is sent if any text
		/// input fails VaildAllTextInput, and the user gets a warning. When sendnow is false the
		/// commands are only queued in the serial buffer, so the caller has to flush them later
		/// with sendCommandInBuffer. This lets several tabs be batched into one transfer.
		/// </summary>
		private void sendWriteAuth(bool sendnow) {
			// The check runs before the do*Auth calls and before either device-type branch, so a
			// rejected input leaves the serial buffer exactly as it was and none of the collection
			// steps below have run.
			if (!VaildAllTextInput()) {
				// One warning covers every failing field and does not say which box failed. The
				// method returns nothing, so a caller batching several tabs cannot tell that this
				// tab was skipped.
				MessageBox.Show(Message.SMSHeaderMustNotCH, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// Returning here also skips the flush at the end of both branches. With sendnow
				// true, any commands that other tabs queued earlier stay in the buffer until
				// something else sends them.
				return;
			}

			// These five calls run before the device-type branch, so both the address-based and
			// the indexed paths see the same collected state.
			doSMSAuth();
			doGPRSAuth();
			doPhotoAuth();
			doBuzzerAuth();
			// None of the five calls receives the device type or sendnow, so they behave the same
			// whichever branch follows. On the indexed path a bad phone number can still abort the
			// write after they have run.
			doCallAuth();

			// EEP devices take each setting as a write to a fixed memory address through
			// checkAndSendCommand. All other devices take a list of ClsEEP2WriteStruct entries
			// keyed by setting ID, sent in one batch through addCommandListToBuffer.
			if (Program.g_deviceEEPtype == EnumEEPType.EEP) {
				#region 舊設備類型: 授權設定, 參數設定
				// d is reassigned before every write and is never changed in place.
				// BitConverter.GetBytes, GetBytes on an encoding and the array initialiser each
				// return a new array, so an array already passed to checkAndSendCommand is not
				// overwritten by the next assignment.
				byte[] d;
				// The slot index x runs from 0 to 2 and is passed with each entry, so g_SMSAuth
				// must hold at least three entries.
				for (byte x = 0; x < 3; x++)
					checkAndSendSMSAuth(Program.g_SMSAuth[x], x);

				//授權 -> GPRS
				sendWriteGPRSAuth(false);

				// Only the TC68 family gets buzzer authorisation written on the address-based
				// path.
				if (Program.g_devicetype == BelvaTor.TC68CN ||
					Program.g_devicetype == BelvaTor.TC68EN ||
					Program.g_devicetype == BelvaTor.TC68SCN ||
					Program.g_devicetype == BelvaTor.TC68SEN ||
					Program.g_devicetype == BelvaTor.TC68SG)
					sendWriteBuzzerAuth(false);

				// Only the device types listed here get photo authorisation written. A new
				// camera-capable model has to be added to this list, or its photo settings are
				// silently skipped.
				if (Program.g_devicetype == BelvaTor.T1 ||
					Program.g_devicetype == BelvaTor.T3 ||
					Program.g_devicetype == BelvaTor.T1RFID ||
					Program.g_devicetype == BelvaTor.T3S ||
					Program.g_devicetype == BelvaTor.T3B ||
					Program.g_devicetype == BelvaTor.T333 ||
					Program.g_devicetype == BelvaTor.T330G ||
					Program.g_devicetype == BelvaTor.T1A ||
					Program.g_devicetype == BelvaTor.T1B ||
					Program.g_devicetype == BelvaTor.MVT600 ||
					Program.g_devicetype == BelvaTor.MVT600A ||
					Program.g_devicetype == BelvaTor.MVT600A1 ||
					Program.g_devicetype == BelvaTor.MVT600A2 ||
					Program.g_devicetype == BelvaTor.T32
					)
					sendWritePhotoAuth(false);
				//send MMStruct
				if (_numMaxSpeed != null) {
					// Convert.ToUInt16 throws OverflowException if the value is negative or above
					// 65535. BitConverter gives bytes in the machine's byte order, which is
					// little-endian on Windows x86/x64. For example, 120 is written as 78 00.
					d = BitConverter.GetBytes(Convert.ToUInt16(_numMaxSpeed.Value));
					// The length is taken from the buffer, so this writes 2 bytes. Changing the
					// integer type here changes how many bytes are written at the address.
					checkAndSendCommand(658, d, (ushort)d.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				// Together with the writes around it, this fills a packed run of addresses:
				// 652–655 distance interval, 656–657 heading change, 658–659 max speed, 660–661
				// low external power and 662–663 heartbeat. Widening any one of these types would
				// spill into the next address.
				if (_numDistanceInterval != null) {
					// This setting is four bytes wide, unlike its neighbours. The UInt32 cast must
					// stay in step with the device layout at 652.
					d = BitConverter.GetBytes(Convert.ToUInt32(_numDistanceInterval.Value));
					// Convert.ToUInt32 rounds a fractional decimal to the nearest whole number,
					// with halves going to the even neighbour, so 2.5 is sent as 2 and 3.5 as 4. A
					// value of 500 becomes F4 01 00 00. A negative value throws OverflowException,
					// and writes queued before it stay queued.
					checkAndSendCommand(652, d, (ushort)d.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				// The heartbeat interval takes the last two bytes of the packed run, 662–663.
				if (_numHeartbeatInterval != null) {
					// For example, 60 becomes 3C 00, and 59.5 rounds to the even 60. A value below
					// zero after rounding, or above 65535, throws before this field is queued,
					// while every write before it in this method has already gone into the buffer.
					d = BitConverter.GetBytes(Convert.ToUInt16(_numHeartbeatInterval.Value));
					checkAndSendCommand(662, d, (ushort)d.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				// Heading change sits at 656–657, directly after the four-byte distance interval
				// that ends at 655.
				if (_numHeadingChange != null) {
					// A value of 30 is written as 1E 00. The same rounding and overflow rules as
					// the other Convert.ToUInt16 calls apply.
					d = BitConverter.GetBytes(Convert.ToUInt16(_numHeadingChange.Value));
					checkAndSendCommand(656, d, (ushort)d.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				// Tow seconds is the only numeric setting outside the packed run. It sits alone at
				// 670, and this method never writes bytes 664 to 669.
				if (_numTowSeconds != null) {
					// A single byte is written. The cast from decimal truncates, and a value above
					// 255 throws OverflowException in a checked context or wraps otherwise, so the
					// control's maximum must stay within 0–255.
					d = new byte[] { (byte)(_numTowSeconds.Value) };
					// Because the cast above truncates, a control value of 9.7 gives the byte 09.
					// The Convert calls used for the other settings would round the same value to
					// 10.
					checkAndSendCommand(670, d, (ushort)d.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				// Low external power occupies 660–661, between max speed and heartbeat.
				if (_numLowExtPower != null) {
					// The value is stored in tenths. For example, 11.5 in the control becomes 115
					// and is written as 73 00. The product must stay below 65535.
					d = BitConverter.GetBytes(Convert.ToUInt16(_numLowExtPower.Value * 10));
					// Convert.ToUInt16 rounds the scaled value half to even. So 11.55 gives 115.5
					// and is sent as 116 (74 00), while 11.45 gives 114.5 and is sent as 114 (72
					// 00).
					checkAndSendCommand(660, d, (ushort)d.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}

				//send MMEventCFG
				if (Program.g_devicetype == BelvaTor.TC68SCN ||
					Program.g_devicetype == BelvaTor.TC68CN ||
					Program.g_devicetype == BelvaTor.MT90CH ||
					Program.g_devicetype == BelvaTor.MT90A_CH ||
					Program.g_devicetype == BelvaTor.MT90S_CH) {
					// In this block each text is sent only when its box exists on the form. A
					// missing box sends nothing, so that device slot keeps whatever it held
					// before.
					if (_txtSOSAlarm != null) {
						// UTF-16 uses two bytes per character, so the 16-byte field passed below
						// holds at most 8 characters. How longer text is cut or padded depends on
						// checkAndSendCommand.
						d = System.Text.Encoding.Unicode.GetBytes(_txtSOSAlarm.Text);
						// The texts at 1888 to 2448 sit 16 bytes apart. A new text field needs its
						// own 16-byte slot that does not overlap its neighbours.
						checkAndSendCommand(1888, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					// 1904 is 1888 + 16, the next slot after the SOS text. For example, "Help"
					// encodes to 48 00 65 00 6C 00 70 00, which is eight of the sixteen bytes.
					if (_txtInput2Active != null) {
						// An empty box gives a zero-length array while the declared size stays 16.
						// What the slot then holds is decided inside checkAndSendCommand.
						d = System.Text.Encoding.Unicode.GetBytes(_txtInput2Active.Text);
						checkAndSendCommand(1904, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtInput3Active != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtInput3Active.Text);
						checkAndSendCommand(1920, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtInput4Active != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtInput4Active.Text);
						checkAndSendCommand(1936, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtInput5Active != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtInput5Active.Text);
						// 1952 closes the run of active-input texts. Counting the SOS text first,
						// the five slots cover 1888 to 1967.
						checkAndSendCommand(1952, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					// The inactive texts start at 2016, not 1968. This method does not write the
					// three slots in between, at 1968, 1984 and 2000.
					if (_txtInput1Inactive != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtInput1Inactive.Text);
						checkAndSendCommand(2016, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtInput2Inactive != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtInput2Inactive.Text);
						checkAndSendCommand(2032, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtInput3Inactive != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtInput3Inactive.Text);
						checkAndSendCommand(2048, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtInput4Inactive != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtInput4Inactive.Text);
						checkAndSendCommand(2064, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtInput5Inactive != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtInput5Inactive.Text);
						// The five inactive-input texts cover 2016 to 2095.
						checkAndSendCommand(2080, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					// Low battery jumps to 2144, leaving 2096, 2112 and 2128 unwritten here.
					if (_txtLowBattery != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtLowBattery.Text);
						checkAndSendCommand(2144, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtLowExtPower != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtLowExtPower.Text);
						checkAndSendCommand(2160, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtSpeeding != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtSpeeding.Text);
						checkAndSendCommand(2176, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					// From 2144 to 2240 the slots follow each other without gaps: low battery, low
					// external power, speeding, enter and exit geofence, and external power on and
					// off.
					if (_txtEnterGeoFence != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtEnterGeoFence.Text);
						checkAndSendCommand(2192, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtExitGeoFence != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtExitGeoFence.Text);
						checkAndSendCommand(2208, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtExtPowerOn != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtExtPowerOn.Text);
						checkAndSendCommand(2224, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtExtPowerOff != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtExtPowerOff.Text);
						checkAndSendCommand(2240, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					// Still, move, fall-down, install and drop-off are written only in this block.
					// The GetDataByText branch has no address for them, so the other EEP models
					// never receive these texts from this method.
					if (_txtStill != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtStill.Text);
						// Still, move, fall-down, install and drop-off use addresses in a separate
						// range that are not 16 bytes apart. These values must match the device
						// exactly and cannot be derived from the pattern above.
						checkAndSendCommand(16617, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtMove != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtMove.Text);
						checkAndSendCommand(16618, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtFallDown != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtFallDown.Text);
						checkAndSendCommand(16655, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtInstall != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtInstall.Text);
						checkAndSendCommand(16656, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtDropOff != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtDropOff.Text);
						checkAndSendCommand(16657, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					// The GPS-blind, sleep, antenna and reboot texts carry on the 16-byte run
					// straight after 2240, from 2256 to 2336.
					if (_txtEnterGPSBlind != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtEnterGPSBlind.Text);
						checkAndSendCommand(2256, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtExitGPSBlind != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtExitGPSBlind.Text);
						checkAndSendCommand(2272, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtEnterSleep != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtEnterSleep.Text);
						checkAndSendCommand(2288, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtExitSleep != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtExitSleep.Text);
						checkAndSendCommand(2304, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtGPSAntennaCut != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtGPSAntennaCut.Text);
						checkAndSendCommand(2320, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtReboot != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtReboot.Text);
						// Reboot at 2336 ends the second unbroken run, which spans 2144 to 2351.
						checkAndSendCommand(2336, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					// Distance jumps from 2336 to 2400, leaving 2352, 2368 and 2384 unwritten.
					// Distance, current location, time interval and tow alarm then follow in
					// 16-byte steps.
					if (_txtDistance != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtDistance.Text);
						checkAndSendCommand(2400, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtCurrentLocation != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtCurrentLocation.Text);
						checkAndSendCommand(2416, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtTimeInterval != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtTimeInterval.Text);
						checkAndSendCommand(2432, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtTowAlarm != null) {
						d = System.Text.Encoding.Unicode.GetBytes(_txtTowAlarm.Text);
						// 2448 is the last slot of this table, and its 16 bytes end at 2463.
						checkAndSendCommand(2448, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
				} else {
					// This branch runs for every device type not named in the list above. That
					// includes the TC68 models other than TC68SCN and TC68CN, such as TC68EN,
					// TC68SEN and TC68SG.
					if (_txtSOSAlarm != null) {
						// The other models encode texts through GetDataByText. Each still takes a
						// 16-byte slot, spaced 16 apart starting at 832.
						d = GetDataByText(_txtSOSAlarm.Text);
						// Each address in this table is exactly 1056 below the same text's address
						// in the UTF-16 table. For example, 832 pairs with 1888, 960 with 2016 and
						// 1392 with 2448. A slot moved in one table does not move in the other.
						checkAndSendCommand(832, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtInput2Active != null) {
						d = GetDataByText(_txtInput2Active.Text);
						checkAndSendCommand(848, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtInput3Active != null) {
						d = GetDataByText(_txtInput3Active.Text);
						checkAndSendCommand(864, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtInput4Active != null) {
						d = GetDataByText(_txtInput4Active.Text);
						checkAndSendCommand(880, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtInput5Active != null) {
						d = GetDataByText(_txtInput5Active.Text);
						checkAndSendCommand(896, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					// As in the other table, the inactive texts start three slots after the last
					// active one, so 896 is followed by 960 and not 912.
					if (_txtInput1Inactive != null) {
						d = GetDataByText(_txtInput1Inactive.Text);
						checkAndSendCommand(960, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtInput2Inactive != null) {
						d = GetDataByText(_txtInput2Inactive.Text);
						checkAndSendCommand(976, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtInput3Inactive != null) {
						d = GetDataByText(_txtInput3Inactive.Text);
						checkAndSendCommand(992, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtInput4Inactive != null) {
						d = GetDataByText(_txtInput4Inactive.Text);
						checkAndSendCommand(1008, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtInput5Inactive != null) {
						d = GetDataByText(_txtInput5Inactive.Text);
						// The five inactive texts here cover 960 to 1039, which is 1056 below 2016
						// to 2095.
						checkAndSendCommand(1024, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					// Low battery is at 1088, so 1040, 1056 and 1072 are not written.
					if (_txtLowBattery != null) {
						d = GetDataByText(_txtLowBattery.Text);
						checkAndSendCommand(1088, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtLowExtPower != null) {
						d = GetDataByText(_txtLowExtPower.Text);
						checkAndSendCommand(1104, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtSpeeding != null) {
						d = GetDataByText(_txtSpeeding.Text);
						checkAndSendCommand(1120, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtEnterGeoFence != null) {
						d = GetDataByText(_txtEnterGeoFence.Text);
						checkAndSendCommand(1136, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtExitGeoFence != null) {
						d = GetDataByText(_txtExitGeoFence.Text);
						checkAndSendCommand(1152, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtExtPowerOn != null) {
						d = GetDataByText(_txtExtPowerOn.Text);
						checkAndSendCommand(1168, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtExtPowerOff != null) {
						d = GetDataByText(_txtExtPowerOff.Text);
						checkAndSendCommand(1184, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					// 1200 to 1280 continue straight on from 1184 in 16-byte steps, with no gap
					// after the external-power texts.
					if (_txtEnterGPSBlind != null) {
						d = GetDataByText(_txtEnterGPSBlind.Text);
						checkAndSendCommand(1200, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtExitGPSBlind != null) {
						d = GetDataByText(_txtExitGPSBlind.Text);
						checkAndSendCommand(1216, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtEnterSleep != null) {
						d = GetDataByText(_txtEnterSleep.Text);
						checkAndSendCommand(1232, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtExitSleep != null) {
						d = GetDataByText(_txtExitSleep.Text);
						checkAndSendCommand(1248, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtGPSAntennaCut != null) {
						d = GetDataByText(_txtGPSAntennaCut.Text);
						checkAndSendCommand(1264, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtReboot != null) {
						d = GetDataByText(_txtReboot.Text);
						// Reboot at 1280 ends the run that began at 1088, covering 1088 to 1295.
						checkAndSendCommand(1280, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					// The heading-change text is sent only on this branch. The Chinese-model block
					// above has no address for it.
					if (_txtHeadingChange != null) {
						d = GetDataByText(_txtHeadingChange.Text);
						// 1328 skips the two slots at 1296 and 1312 after the reboot text.
						checkAndSendCommand(1328, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					// Distance, current location, time interval and tow alarm follow the
					// heading-change text at 1344 to 1392 without gaps.
					if (_txtDistance != null) {
						d = GetDataByText(_txtDistance.Text);
						checkAndSendCommand(1344, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtCurrentLocation != null) {
						d = GetDataByText(_txtCurrentLocation.Text);
						checkAndSendCommand(1360, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtTimeInterval != null) {
						d = GetDataByText(_txtTimeInterval.Text);
						checkAndSendCommand(1376, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtTowAlarm != null) {
						d = GetDataByText(_txtTowAlarm.Text);
						// 1392 to 1407 is the last slot of the first run on this branch. The next
						// writes jump to 1616.
						checkAndSendCommand(1392, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
                    // The temperature, fuel and oil texts use a second block at 1616 to 1680, also
                    // 16 bytes apart.
                    if (_txtHighTemperature != null)
                    {
                        // The five temperature, fuel and oil texts are written only on this
                        // branch. The UTF-16 table has no slots for them.
                        d = GetDataByText(_txtHighTemperature.Text);
                        checkAndSendCommand(1616, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                    if (_txtLowTemperature != null)
                    {
                        d = GetDataByText(_txtLowTemperature.Text);
                        checkAndSendCommand(1632, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                    if (_txtHighFuel != null)
                    {
                        d = GetDataByText(_txtHighFuel.Text);
                        checkAndSendCommand(1648, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                    if (_txtLowFuel != null)
                    {
                        // The low-fuel box is written here through GetDataByText and again further
                        // down as ASCII at 4816 if it is editable. On these models the same text
                        // can therefore reach two addresses in two encodings.
                        d = GetDataByText(_txtLowFuel.Text);
                        checkAndSendCommand(1664, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                    if (_txtOilSteal != null)
                    {
                        d = GetDataByText(_txtOilSteal.Text);
                        // 1680 closes the five-slot run from 1616 to 1695.
                        checkAndSendCommand(1680, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
					// Arm, disarm and steal sit at 1712, 1728 and 1744, so the single slot at 1696
					// after the oil-steal text is not written.
					if (_txtArm != null) {
						d = GetDataByText(_txtArm.Text);
						checkAndSendCommand(1712, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtDisarm != null) {
						d = GetDataByText(_txtDisarm.Text);
						checkAndSendCommand(1728, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
					if (_txtSteal != null) {
						d = GetDataByText(_txtSteal.Text);
						checkAndSendCommand(1744, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
					}
				}
				// These OBD-related texts are sent as ASCII, and only when their box is editable.
				// A read-only box means the field does not apply to this device, so it is left
				// untouched. Non-ASCII characters become '?' under Encoding.ASCII.
				if (_txtSlowDownAcc != null && _txtSlowDownAcc.ReadOnly == false) {
					// Encoding.ASCII gives one byte per character, so up to 16 characters fit a
					// slot, twice as many as in the UTF-16 table. For example, "Speed" becomes 53
					// 70 65 65 64.
					d = System.Text.Encoding.ASCII.GetBytes(_txtSlowDownAcc.Text);
					// This block sits outside the UTF-16 and GetDataByText split, so it runs for
					// every EEP device. Only the null and ReadOnly tests decide which slots are
					// written.
					checkAndSendCommand(4608, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				// The ASCII slots run from 4608 to 4896 in unbroken 16-byte steps, nineteen slots
				// in all. The fuel, ignition and start/stop texts fill the last six.
				if (_txtHardAcc != null && _txtHardAcc.ReadOnly == false) {
					d = System.Text.Encoding.ASCII.GetBytes(_txtHardAcc.Text);
					checkAndSendCommand(4624, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				// Each RPM text and its Back counterpart sit in neighbouring slots, 4640 and 4656.
				// The parking, fatigue and speeding pairs are laid out the same way further down.
				if (_txtEngineOverRPM != null && _txtEngineOverRPM.ReadOnly == false) {
					d = System.Text.Encoding.ASCII.GetBytes(_txtEngineOverRPM.Text);
					checkAndSendCommand(4640, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				if (_txtEngineOverRPMBack != null && _txtEngineOverRPMBack.ReadOnly == false) {
					d = System.Text.Encoding.ASCII.GetBytes(_txtEngineOverRPMBack.Text);
					checkAndSendCommand(4656, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				if (_txtParkingNotTurnOff != null && _txtParkingNotTurnOff.ReadOnly == false) {
					d = System.Text.Encoding.ASCII.GetBytes(_txtParkingNotTurnOff.Text);
					checkAndSendCommand(4672, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				if (_txtParkingNotTurnOffBack != null && _txtParkingNotTurnOffBack.ReadOnly == false) {
					d = System.Text.Encoding.ASCII.GetBytes(_txtParkingNotTurnOffBack.Text);
					checkAndSendCommand(4688, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				if (_txtFatigueDriving != null && _txtFatigueDriving.ReadOnly == false) {
					d = System.Text.Encoding.ASCII.GetBytes(_txtFatigueDriving.Text);
					checkAndSendCommand(4704, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				if (_txtFatigueDrivingBack != null && _txtFatigueDrivingBack.ReadOnly == false) {
					d = System.Text.Encoding.ASCII.GetBytes(_txtFatigueDrivingBack.Text);
					checkAndSendCommand(4720, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				if (_txtCoolantTemperature != null && _txtCoolantTemperature.ReadOnly == false) {
					d = System.Text.Encoding.ASCII.GetBytes(_txtCoolantTemperature.Text);
					checkAndSendCommand(4736, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				if (_txtSpeedingBack != null && _txtSpeedingBack.ReadOnly == false) {
					d = System.Text.Encoding.ASCII.GetBytes(_txtSpeedingBack.Text);
					checkAndSendCommand(4752, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				if (_txtMaintenanceReminder != null && _txtMaintenanceReminder.ReadOnly == false) {
					d = System.Text.Encoding.ASCII.GetBytes(_txtMaintenanceReminder.Text);
					checkAndSendCommand(4768, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				if (_txtFaultAlarm != null && _txtFaultAlarm.ReadOnly == false) {
					d = System.Text.Encoding.ASCII.GetBytes(_txtFaultAlarm.Text);
					checkAndSendCommand(4784, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				if (_txtReadyState != null && _txtReadyState.ReadOnly == false) {
					d = System.Text.Encoding.ASCII.GetBytes(_txtReadyState.Text);
					checkAndSendCommand(4800, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				// Here the low-fuel text is written to 4816.
				if (_txtLowFuel != null && _txtLowFuel.ReadOnly == false) {
					// On the GetDataByText branch this box was already written at 1664, so a
					// device of those models can receive the low-fuel text twice, here in ASCII.
					d = System.Text.Encoding.ASCII.GetBytes(_txtLowFuel.Text);
					checkAndSendCommand(4816, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				// High fuel is written to 4832.
				if (_txtHighFuel != null && _txtHighFuel.ReadOnly == false) {
					d = System.Text.Encoding.ASCII.GetBytes(_txtHighFuel.Text);
					checkAndSendCommand(4832, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				// The ignition, starting and stop texts have no slot in either table above, so
				// this block is their only write on EEP devices.
				if (_txtIgnitionOn != null && _txtIgnitionOn.ReadOnly == false) {
					d = System.Text.Encoding.ASCII.GetBytes(_txtIgnitionOn.Text);
					checkAndSendCommand(4848, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				if (_txtIgnitionOff != null && _txtIgnitionOff.ReadOnly == false) {
					d = System.Text.Encoding.ASCII.GetBytes(_txtIgnitionOff.Text);
					checkAndSendCommand(4864, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				if (_txtStarting != null && _txtStarting.ReadOnly == false) {
					d = System.Text.Encoding.ASCII.GetBytes(_txtStarting.Text);
					checkAndSendCommand(4880, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				if (_txtStop != null && _txtStop.ReadOnly == false) {
					d = System.Text.Encoding.ASCII.GetBytes(_txtStop.Text);
					// 4896 is the last ASCII slot, and its 16 bytes end at 4911. The indexed path
					// uses the same number 4896 as an ID for this text.
					checkAndSendCommand(4896, d, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}

                // This count is computed and then not used on this path.
                int autocolumncount = tabpanAuth.RowCount - 1 - _fixSMSTableRowCount;

                //send actual command
				if (sendnow && Program.g_ClsGPSLogCOM != null) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
				#endregion
			} else {
				#region 新設備類型: 授權設定, 參數設定
				// The serial timer is set for the device type before anything is queued, so that
				// timing matches the device that will receive the batch.
				Program.g_ClsGPSLogCOM.SetTimerByDeviceType(Program.g_devicetype);
				// This collects every indexed setting for the batch, not only the phone numbers.
				// Entries go to the device in the order they are added.
				ArrayList phoneNOList = new ArrayList();

				// 授權電話號碼1
				if (IdDictionary.ContainsKey((UInt16)28673)) {
					// A blank or whitespace-only number skips the check and is still written. This
					// is how a slot is cleared.
					if (!string.IsNullOrEmpty(txtAuthPhone1.Text.Trim())) {
						// Only digits and '+' are allowed. For example, "+886912345678" passes,
						// while "0912-345" fails and aborts the whole write before anything is
						// queued.
						Match m = Regex.Match(txtAuthPhone1.Text, @"^[0-9+]+$");
						// The regex tests the untrimmed text, so " 0912" fails on its leading
						// space and "+886 912" fails on the inner one. A box holding only spaces
						// never reaches the regex, because its trimmed text is empty.
						if (!m.Success) {
							// PhoneNumberError does not name a slot, so the user is not told which
							// of the five number boxes failed.
							MessageBox.Show(Message.PhoneNumberError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							// Returning here drops the list built so far, so no partial
							// phone-number set reaches the device.
							return;
						}
					}
					// The text is written untrimmed, so surrounding spaces that passed the blank
					// check are sent. The entry has a declared length of 16 bytes, which caps the
					// usable number length.
					byte[] bUserPhone1 = System.Text.Encoding.ASCII.GetBytes(txtAuthPhone1.Text);
					// For example, "+886912345678" gives 13 ASCII bytes under ID 28673, so the
					// array is shorter than the declared length of 16.
					ClsEEP2WriteStruct UserPhone1 = new ClsEEP2WriteStruct((UInt16)28673, (UInt16)16, bUserPhone1);
					// ArrayList keeps insertion order, and this is the first possible entry, so
					// the phone numbers lead the batch.
					phoneNOList.Add(UserPhone1);
				}

				// 授權電話號碼2
				if (IdDictionary.ContainsKey((UInt16)28674)) {
					// Each of the IDs 28673 to 28677 is tested on its own. A device that supports
					// only some of them gets only those entries, and the unsupported boxes are not
					// validated at all.
					if (!string.IsNullOrEmpty(txtAuthPhone2.Text.Trim())) {
						Match m = Regex.Match(txtAuthPhone2.Text, @"^[0-9+]+$");
						if (!m.Success) {
							MessageBox.Show(Message.PhoneNumberError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}
					}
					byte[] bUserPhone2 = System.Text.Encoding.ASCII.GetBytes(txtAuthPhone2.Text);
					ClsEEP2WriteStruct UserPhone2 = new ClsEEP2WriteStruct((UInt16)28674, (UInt16)16, bUserPhone2);
					phoneNOList.Add(UserPhone2);
				}

				// 授權電話號碼3
				if (IdDictionary.ContainsKey((UInt16)28675)) {
					if (!string.IsNullOrEmpty(txtAuthPhone3.Text.Trim())) {
						Match m = Regex.Match(txtAuthPhone3.Text, @"^[0-9+]+$");
						if (!m.Success) {
							MessageBox.Show(Message.PhoneNumberError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}
					}
					byte[] bUserPhone3 = System.Text.Encoding.ASCII.GetBytes(txtAuthPhone3.Text);
					ClsEEP2WriteStruct UserPhone3 = new ClsEEP2WriteStruct((UInt16)28675, (UInt16)16, bUserPhone3);
					phoneNOList.Add(UserPhone3);
				}

				// 監控電話號碼1
				if (IdDictionary.ContainsKey((UInt16)28676)) {
					// The monitor numbers follow the same digit-and-plus rule and the same
					// declared length of 16 as the authorised numbers.
					if (!string.IsNullOrEmpty(txtMonitorNO1.Text.Trim())) {
						Match m = Regex.Match(txtMonitorNO1.Text, @"^[0-9+]+$");
						if (!m.Success) {
							MessageBox.Show(Message.PhoneNumberError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}
					}
					byte[] bMonitor1 = System.Text.Encoding.ASCII.GetBytes(txtMonitorNO1.Text);
					ClsEEP2WriteStruct Monitor1 = new ClsEEP2WriteStruct((UInt16)28676, (UInt16)16, bMonitor1);
					phoneNOList.Add(Monitor1);
				}

				// 監控電話號碼2
				if (IdDictionary.ContainsKey((UInt16)28677)) {
					if (!string.IsNullOrEmpty(txtMonitorNO2.Text.Trim())) {
						Match m = Regex.Match(txtMonitorNO2.Text, @"^[0-9+]+$");
						if (!m.Success) {
							MessageBox.Show(Message.PhoneNumberError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}
					}
					byte[] bMonitor2 = System.Text.Encoding.ASCII.GetBytes(txtMonitorNO2.Text);
					ClsEEP2WriteStruct Monitor2 = new ClsEEP2WriteStruct((UInt16)28677, (UInt16)16, bMonitor2);
					phoneNOList.Add(Monitor2);
				}

				// 不顯示監控電話號碼
				if (!IdDictionary.ContainsKey((UInt16)28676) && !IdDictionary.ContainsKey((UInt16)28677)) {
					// Hiding the label is a side effect of the write itself, and this method never
					// sets the label visible again. After one write to a device without 28676 and
					// 28677 it stays hidden until other code shows it.
					lblMonitorNumber.Visible = false;
				}

				//強制打電話
				if (IdDictionary.ContainsKey((UInt16)16449)) {
					// Element 0 of the checkbox array decides whether this option exists on the
					// form. The array itself must be non-null, or indexing it throws.
					if (_chkCallWhenSOS[0] != null) {
						// Passing null for the text, GPRS, photo, buzzer and call arguments leaves
						// those parts of the event configuration unset.
						byte[] bCallWhenSOSFlag = Program.EventCFGTobytes(getEventCFGFormControl(null, _chkCallWhenSOS, null, null, null, null));
						// The entry length comes from the encoded bytes rather than a fixed 16, so
						// it follows whatever size EventCFGTobytes produces.
						ClsEEP2WriteStruct CallWhenSOSFlag = new ClsEEP2WriteStruct((UInt16)16449, (UInt16)bCallWhenSOSFlag.Length, bCallWhenSOSFlag);
						// 16449 depends only on element 0 of the checkbox array. If that element
						// is null, no entry is added even when the device supports the ID.
						phoneNOList.Add(CallWhenSOSFlag);
					}
				}

				//SOS警報
				if (IdDictionary.ContainsKey((UInt16)16385)) {
					// An event is written if any one of its controls exists on the form. A missing
					// control is passed as null and does not stop the rest from being encoded.
					if (_txtSOSAlarm != null || _chkSOSAlarm[0] != null || _chkGPRSSOSAlarm != null ||
						_chkPhotoSOSAlarm != null || _chkBuzzerSOSAlarm != null || _chkSOSAlarmCall[0] != null) {
						// Every event entry is built in the same two steps: getEventCFGFormControl
						// gathers the text box and the five checkbox groups into one value, and
						// Program.EventCFGTobytes turns that value into the bytes that are sent.
						byte[] bEventPeriodOneFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtSOSAlarm,
							_chkSOSAlarm, _chkGPRSSOSAlarm, _chkPhotoSOSAlarm, _chkBuzzerSOSAlarm, _chkSOSAlarmCall));
						ClsEEP2WriteStruct EventPeriodOneFlag = new ClsEEP2WriteStruct((UInt16)16385,
							(UInt16)bEventPeriodOneFlag.Length, bEventPeriodOneFlag);
						phoneNOList.Add(EventPeriodOneFlag);
					}
				}

				//input2 active
				if (IdDictionary.ContainsKey((UInt16)16386)) {
					// The || operator stops at the first true operand, so when the text box exists
					// the checkbox arrays are not indexed for this test. They are still passed
					// whole to getEventCFGFormControl.
					if (_txtInput2Active != null || _chkInput2Active[0] != null || _chkGPRSInput2Active != null ||
						_chkPhotoInput2Active != null || _chkBuzzerInput2Active != null || _chkInput2ActiveCall[0] != null) {
						byte[] bEventPeriodTwoFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtInput2Active,
							_chkInput2Active, _chkGPRSInput2Active, _chkPhotoInput2Active, _chkBuzzerInput2Active, _chkInput2ActiveCall));
						ClsEEP2WriteStruct EventPeriodTwoFlag = new ClsEEP2WriteStruct((UInt16)16386,
							(UInt16)bEventPeriodTwoFlag.Length, bEventPeriodTwoFlag);
						phoneNOList.Add(EventPeriodTwoFlag);
					}
				}

				//input3 active
				if (IdDictionary.ContainsKey((UInt16)16387)) {
					if (_txtInput3Active != null || _chkInput3Active[0] != null || _chkGPRSInput3Active != null ||
						_chkPhotoInput3Active != null || _chkBuzzerInput3Active != null || _chkInput3ActiveCall[0] != null) {
						byte[] bEventPeriodThreeFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtInput3Active,
							_chkInput3Active, _chkGPRSInput3Active, _chkPhotoInput3Active, _chkBuzzerInput3Active, _chkInput3ActiveCall));
						ClsEEP2WriteStruct EventPeriodThreeFlag = new ClsEEP2WriteStruct((UInt16)16387,
							(UInt16)bEventPeriodThreeFlag.Length, bEventPeriodThreeFlag);
						phoneNOList.Add(EventPeriodThreeFlag);
					}
				}

				//input1 inactive
				if (IdDictionary.ContainsKey((UInt16)16393)) {
					// The inactive inputs use IDs 16393 to 16397, one for each input from 1 to 5
					// in order.
					if (_txtInput1Inactive != null || _chkInput1Inactive[0] != null || _chkGPRSInput1Inactive != null ||
						_chkPhotoInput1Inactive != null || _chkBuzzerInput1Inactive != null || _chkInput1InactiveCall[0] != null) {
						byte[] bEventPeriodNineFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtInput1Inactive,
							_chkInput1Inactive, _chkGPRSInput1Inactive, _chkPhotoInput1Inactive, _chkBuzzerInput1Inactive, _chkInput1InactiveCall));
						ClsEEP2WriteStruct EventPeriodNineFlag = new ClsEEP2WriteStruct((UInt16)16393,
							(UInt16)bEventPeriodNineFlag.Length, bEventPeriodNineFlag);
						phoneNOList.Add(EventPeriodNineFlag);
					}
				}

				//input2 inactive
				if (IdDictionary.ContainsKey((UInt16)16394)) {
					if (_txtInput2Inactive != null || _chkInput2Inactive[0] != null || _chkGPRSInput2Inactive != null ||
						_chkPhotoInput2Inactive != null || _chkBuzzerInput2Inactive != null || _chkInput2InactiveCall[0] != null) {
						byte[] bEventPeriodTenFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtInput2Inactive,
							_chkInput2Inactive, _chkGPRSInput2Inactive, _chkPhotoInput2Inactive, _chkBuzzerInput2Inactive, _chkInput2InactiveCall));
						ClsEEP2WriteStruct EventPeriodTenFlag = new ClsEEP2WriteStruct((UInt16)16394,
							(UInt16)bEventPeriodTenFlag.Length, bEventPeriodTenFlag);
						phoneNOList.Add(EventPeriodTenFlag);
					}
				}

				//input3 inactive
				if (IdDictionary.ContainsKey((UInt16)16395)) {
					if (_txtInput3Inactive != null || _chkInput3Inactive[0] != null || _chkGPRSInput3Inactive != null ||
						_chkPhotoInput3Inactive != null || _chkBuzzerInput3Inactive != null || _chkInput3InactiveCall[0] != null) {
						byte[] bEventPeriodEvenFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtInput3Inactive,
							_chkInput3Inactive, _chkGPRSInput3Inactive, _chkPhotoInput3Inactive, _chkBuzzerInput3Inactive, _chkInput3InactiveCall));
						ClsEEP2WriteStruct EventPeriodEvenFlag = new ClsEEP2WriteStruct((UInt16)16395,
							(UInt16)bEventPeriodEvenFlag.Length, bEventPeriodEvenFlag);
						phoneNOList.Add(EventPeriodEvenFlag);
					}
				}

				//input4 inactive
				if (IdDictionary.ContainsKey((UInt16)16396)) {
					if (_txtInput4Inactive != null || _chkInput4Inactive[0] != null || _chkGPRSInput4Inactive != null ||
						_chkPhotoInput4Inactive != null || _chkBuzzerInput4Inactive != null || _chkInput4InactiveCall[0] != null) {
						byte[] bEventPeriodNineTeeFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtInput4Inactive,
							_chkInput4Inactive, _chkGPRSInput4Inactive, _chkPhotoInput4Inactive, _chkBuzzerInput4Inactive, _chkInput4InactiveCall));
						ClsEEP2WriteStruct EventPeriodNineTeeFlag = new ClsEEP2WriteStruct((UInt16)16396,
							(UInt16)bEventPeriodNineTeeFlag.Length, bEventPeriodNineTeeFlag);
						phoneNOList.Add(EventPeriodNineTeeFlag);
					}
				}

				//input5 inactive
				if (IdDictionary.ContainsKey((UInt16)16397)) {
					if (_txtInput5Inactive != null || _chkInput5Inactive[0] != null || _chkGPRSInput5Inactive != null ||
						_chkPhotoInput5Inactive != null || _chkBuzzerInput5Inactive != null || _chkInput5InactiveCall[0] != null) {
						byte[] bEventPeriodNineFive = Program.EventCFGTobytes(getEventCFGFormControl(_txtInput5Inactive,
							_chkInput5Inactive, _chkGPRSInput5Inactive, _chkPhotoInput5Inactive, _chkBuzzerInput5Inactive, _chkInput5InactiveCall));
						ClsEEP2WriteStruct EventPeriodNineFive = new ClsEEP2WriteStruct((UInt16)16397,
							(UInt16)bEventPeriodNineFive.Length, bEventPeriodNineFive);
						phoneNOList.Add(EventPeriodNineFive);
					}
				}

				//output1 active
				if (IdDictionary.ContainsKey((UInt16)16478)) {
					// Outputs 1 to 5 use 16478 to 16482 when active and 16483 to 16487 when
					// inactive, one ID per output in order.
					if (_txtOutput1Active != null || _chkOutput1Active[0] != null || _chkGPRSOutput1Active != null
						|| _chkPhotoOutput1Active != null || _chkBuzzerOutput1Active != null || _chkOutput1ActiveCall[0] != null) {
						byte[] bEventPeriodThreeZeroFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtOutput1Active,
							_chkOutput1Active, _chkGPRSOutput1Active, _chkPhotoOutput1Active, _chkBuzzerOutput1Active, _chkOutput1ActiveCall));
						ClsEEP2WriteStruct EventPeriodThreeZeroFlag = new ClsEEP2WriteStruct((UInt16)16478,
							(UInt16)bEventPeriodThreeZeroFlag.Length, bEventPeriodThreeZeroFlag);
						phoneNOList.Add(EventPeriodThreeZeroFlag);
					}
				}

				//output2 active
				if (IdDictionary.ContainsKey((UInt16)16479)) {
					if (_txtOutput2Active != null || _chkOutput2Active[0] != null || _chkGPRSOutput2Active != null
						|| _chkPhotoOutput2Active != null || _chkBuzzerOutput2Active != null || _chkOutput2ActiveCall[0] != null) {
						byte[] bEventPeriodThreeOneFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtOutput2Active,
							_chkOutput2Active, _chkGPRSOutput2Active, _chkPhotoOutput2Active, _chkBuzzerOutput2Active, _chkOutput2ActiveCall));
						ClsEEP2WriteStruct EventPeriodThreeOneFlag = new ClsEEP2WriteStruct((UInt16)16479,
							(UInt16)bEventPeriodThreeOneFlag.Length, bEventPeriodThreeOneFlag);
						phoneNOList.Add(EventPeriodThreeOneFlag);
					}
				}

				//output3 active
				if (IdDictionary.ContainsKey((UInt16)16480)) {
					if (_txtOutput3Active != null || _chkOutput3Active[0] != null || _chkGPRSOutput3Active != null
						|| _chkPhotoOutput3Active != null || _chkBuzzerOutput3Active != null || _chkOutput3ActiveCall[0] != null) {
						byte[] bEventPeriodThreeTwoFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtOutput3Active,
							_chkOutput3Active, _chkGPRSOutput3Active, _chkPhotoOutput3Active, _chkBuzzerOutput3Active, _chkOutput3ActiveCall));
						ClsEEP2WriteStruct EventPeriodThreeTwoFlag = new ClsEEP2WriteStruct((UInt16)16480,
							(UInt16)bEventPeriodThreeTwoFlag.Length, bEventPeriodThreeTwoFlag);
						phoneNOList.Add(EventPeriodThreeTwoFlag);
					}
				}

				//output4 active
				if (IdDictionary.ContainsKey((UInt16)16481)) {
					if (_txtOutput4Active != null || _chkOutput4Active[0] != null || _chkGPRSOutput4Active != null
						|| _chkPhotoOutput4Active != null || _chkBuzzerOutput4Active != null || _chkOutput4ActiveCall[0] != null) {
						byte[] bEventPeriodThreeThreeFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtOutput4Active,
							_chkOutput4Active, _chkGPRSOutput4Active, _chkPhotoOutput4Active, _chkBuzzerOutput4Active, _chkOutput4ActiveCall));
						ClsEEP2WriteStruct EventPeriodThreeThreeFlag = new ClsEEP2WriteStruct((UInt16)16481,
							(UInt16)bEventPeriodThreeThreeFlag.Length, bEventPeriodThreeThreeFlag);
						phoneNOList.Add(EventPeriodThreeThreeFlag);
					}
				}

				//output5 active
				if (IdDictionary.ContainsKey((UInt16)16482)) {
					if (_txtOutput5Active != null || _chkOutput5Active[0] != null || _chkGPRSOutput5Active != null
						|| _chkPhotoOutput5Active != null || _chkBuzzerOutput5Active != null || _chkOutput5ActiveCall[0] != null) {
						byte[] bEventPeriodThreeFourFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtOutput5Active,
							_chkOutput5Active, _chkGPRSOutput5Active, _chkPhotoOutput5Active, _chkBuzzerOutput5Active, _chkOutput5ActiveCall));
						ClsEEP2WriteStruct EventPeriodThreeFourFlag = new ClsEEP2WriteStruct((UInt16)16482,
							(UInt16)bEventPeriodThreeFourFlag.Length, bEventPeriodThreeFourFlag);
						phoneNOList.Add(EventPeriodThreeFourFlag);
					}
				}

				//output1 inactive
				if (IdDictionary.ContainsKey((UInt16)16483)) {
					if (_txtOutput1Inactive != null || _chkOutput1Inactive[0] != null || _chkGPRSOutput1Inactive != null
						|| _chkPhotoOutput1Inactive != null || _chkBuzzerOutput1Inactive != null || _chkOutput1InactiveCall[0] != null) {
						byte[] bEventPeriodThreeFiveFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtOutput1Inactive,
							_chkOutput1Inactive, _chkGPRSOutput1Inactive, _chkPhotoOutput1Inactive, _chkBuzzerOutput1Inactive, _chkOutput1InactiveCall));
						ClsEEP2WriteStruct EventPeriodThreeFiveFlag = new ClsEEP2WriteStruct((UInt16)16483,
							(UInt16)bEventPeriodThreeFiveFlag.Length, bEventPeriodThreeFiveFlag);
						phoneNOList.Add(EventPeriodThreeFiveFlag);
					}
				}

				//output2 inactive
				if (IdDictionary.ContainsKey((UInt16)16484)) {
					if (_txtOutput2Inactive != null || _chkOutput2Inactive[0] != null || _chkGPRSOutput2Inactive != null
						|| _chkPhotoOutput2Inactive != null || _chkBuzzerOutput2Inactive != null || _chkOutput2InactiveCall[0] != null) {
						byte[] bEventPeriodThreeSixFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtOutput2Inactive,
							_chkOutput2Inactive, _chkGPRSOutput2Inactive, _chkPhotoOutput2Inactive, _chkBuzzerOutput2Inactive, _chkOutput2InactiveCall));
						ClsEEP2WriteStruct EventPeriodThreeSixFlag = new ClsEEP2WriteStruct((UInt16)16484,
							(UInt16)bEventPeriodThreeSixFlag.Length, bEventPeriodThreeSixFlag);
						phoneNOList.Add(EventPeriodThreeSixFlag);
					}
				}

				//output3 inactive
				if (IdDictionary.ContainsKey((UInt16)16485)) {
					if (_txtOutput3Inactive != null || _chkOutput3Inactive[0] != null || _chkGPRSOutput3Inactive != null
						|| _chkPhotoOutput3Inactive != null || _chkBuzzerOutput3Inactive != null || _chkOutput3InactiveCall[0] != null) {
						byte[] bEventPeriodThreeSevenFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtOutput3Inactive,
							_chkOutput3Inactive, _chkGPRSOutput3Inactive, _chkPhotoOutput3Inactive, _chkBuzzerOutput3Inactive, _chkOutput3InactiveCall));
						ClsEEP2WriteStruct EventPeriodThreeSevenFlag = new ClsEEP2WriteStruct((UInt16)16485,
							(UInt16)bEventPeriodThreeSevenFlag.Length, bEventPeriodThreeSevenFlag);
						phoneNOList.Add(EventPeriodThreeSevenFlag);
					}
				}

				//output4 inactive
				if (IdDictionary.ContainsKey((UInt16)16486)) {
					if (_txtOutput4Inactive != null || _chkOutput4Inactive[0] != null || _chkGPRSOutput4Inactive != null
						|| _chkPhotoOutput4Inactive != null || _chkBuzzerOutput4Inactive != null || _chkOutput4InactiveCall[0] != null) {
						byte[] bEventPeriodThreeEightFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtOutput4Inactive,
							_chkOutput4Inactive, _chkGPRSOutput4Inactive, _chkPhotoOutput4Inactive, _chkBuzzerOutput4Inactive, _chkOutput4InactiveCall));
						ClsEEP2WriteStruct EventPeriodThreeEightFlag = new ClsEEP2WriteStruct((UInt16)16486,
							(UInt16)bEventPeriodThreeEightFlag.Length, bEventPeriodThreeEightFlag);
						phoneNOList.Add(EventPeriodThreeEightFlag);
					}
				}

				//output5 inactive
				if (IdDictionary.ContainsKey((UInt16)16487)) {
					if (_txtOutput5Inactive != null || _chkOutput5Inactive[0] != null || _chkGPRSOutput5Inactive != null
						|| _chkPhotoOutput5Inactive != null || _chkBuzzerOutput5Inactive != null || _chkOutput5InactiveCall[0] != null) {
						byte[] bEventPeriodThreeNineFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtOutput5Inactive,
							_chkOutput5Inactive, _chkGPRSOutput5Inactive, _chkPhotoOutput5Inactive, _chkBuzzerOutput5Inactive, _chkOutput5InactiveCall));
						ClsEEP2WriteStruct EventPeriodThreeNineFlag = new ClsEEP2WriteStruct((UInt16)16487,
							(UInt16)bEventPeriodThreeNineFlag.Length, bEventPeriodThreeNineFlag);
						phoneNOList.Add(EventPeriodThreeNineFlag);
					}
				}

				//RFID
				if (IdDictionary.ContainsKey((UInt16)16421)) {
					// RFID has no control-existence check, so it is always written when the ID is
					// supported. Every control passed may be null.
					byte[] bEventPeriodTwoOneFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtRFID,
						_chkRFID, _chkGPRSRFID, _chkPhotoRFID, _chkBuzzerRFID, _chkRFIDCall));
					ClsEEP2WriteStruct EventPeriodTwoOneFlag = new ClsEEP2WriteStruct((UInt16)16421,
						(UInt16)bEventPeriodTwoOneFlag.Length, bEventPeriodTwoOneFlag);
					phoneNOList.Add(EventPeriodTwoOneFlag);
				}

				//電池電壓低
				if (IdDictionary.ContainsKey((UInt16)16401)) {
					// Low battery (16401) and low external power (16402) begin a run of event IDs
					// that continues up to reboot at 16413, but the entries for that run are added
					// out of ID order further down.
					if (_txtLowBattery != null || _chkLowBattery[0] != null || _chkGPRSLowBattery != null ||
						_chkPhotoLowBattery != null || _chkBuzzerLowBattery != null || _chkLowBatteryCall[0] != null) {
						byte[] bEventPeriodOneSevenFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtLowBattery,
							_chkLowBattery, _chkGPRSLowBattery, _chkPhotoLowBattery, _chkBuzzerLowBattery, _chkLowBatteryCall));
						ClsEEP2WriteStruct EventPeriodOneSevenFlag = new ClsEEP2WriteStruct((UInt16)16401,
							(UInt16)bEventPeriodOneSevenFlag.Length, bEventPeriodOneSevenFlag);
						phoneNOList.Add(EventPeriodOneSevenFlag);
					}
				}

				//外接電源電壓低
				if (IdDictionary.ContainsKey((UInt16)16402)) {
					if (_txtLowExtPower != null || _chkLowExtPower[0] != null || _chkGPRSLowExtPower != null ||
						_chkPhotoLowExtPower != null || _chkBuzzerLowExtPower != null || _chkLowExtPowerCall[0] != null) {
						byte[] bEventPeriodOneEightFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtLowExtPower,
							_chkLowExtPower, _chkGPRSLowExtPower, _chkPhotoLowExtPower, _chkBuzzerLowExtPower, _chkLowExtPowerCall));
						ClsEEP2WriteStruct EventPeriodOneEightFlag = new ClsEEP2WriteStruct((UInt16)16402,
							(UInt16)bEventPeriodOneEightFlag.Length, bEventPeriodOneEightFlag);
						phoneNOList.Add(EventPeriodOneEightFlag);
					}
				}

				//低電壓值
				if (IdDictionary.ContainsKey((UInt16)12294)) {
					if (_numLowExtPower != null) {
						// The same tenths scaling as the address-based path. For example, 12.0 is
						// sent as 120.
						byte[] bLowExtPowerValue = BitConverter.GetBytes(Convert.ToUInt16(_numLowExtPower.Value * 10));
						// Numeric entries have fixed widths, unlike event entries. This one is
						// always two bytes, so its declared length is always 2.
						ClsEEP2WriteStruct LowExtPowerValue = new ClsEEP2WriteStruct((UInt16)12294, (UInt16)bLowExtPowerValue.Length, bLowExtPowerValue);
						phoneNOList.Add(LowExtPowerValue);
					}
				}

				//Arm
				if (IdDictionary.ContainsKey((UInt16)16440)) {
					// On EEP devices the arm text goes to 1712 only on the GetDataByText branch.
					// Here it is passed to getEventCFGFormControl together with its checkbox
					// groups under 16440.
					if (_txtArm != null || _chkArm[0] != null || _chkGPRSArm != null ||
						_chkPhotoArm != null || _chkBuzzerArm != null || _chkArmCall[0] != null) {
						byte[] bEventPeriodFourOneFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtArm,
							_chkArm, _chkGPRSArm, _chkPhotoArm, _chkBuzzerArm, _chkArmCall));
						ClsEEP2WriteStruct EventPeriodFourOneFlag = new ClsEEP2WriteStruct((UInt16)16440,
							(UInt16)bEventPeriodFourOneFlag.Length, bEventPeriodFourOneFlag);
						phoneNOList.Add(EventPeriodFourOneFlag);
					}
				}

				//Disarm
				if (IdDictionary.ContainsKey((UInt16)16441)) {
					if (_txtDisarm != null || _chkDisarm[0] != null || _chkGPRSDisarm != null ||
						_chkPhotoDisarm != null || _chkBuzzerDisarm != null || _chkDisarmCall[0] != null) {
						byte[] bEventPeriodFourTwoFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtDisarm,
							_chkDisarm, _chkGPRSDisarm, _chkPhotoDisarm, _chkBuzzerDisarm, _chkDisarmCall));
						ClsEEP2WriteStruct EventPeriodFourTwoFlag = new ClsEEP2WriteStruct((UInt16)16441,
							(UInt16)bEventPeriodFourTwoFlag.Length, bEventPeriodFourTwoFlag);
						phoneNOList.Add(EventPeriodFourTwoFlag);
					}
				}

				//超速
				if (IdDictionary.ContainsKey((UInt16)16403)) {
					if (_txtSpeeding != null || _chkSpeeding[0] != null || _chkGPRSSpeeding != null ||
						_chkPhotoSpeeding != null || _chkBuzzerSpeeding != null || _chkSpeedingCall[0] != null) {
						byte[] bEventPeriodOneNineFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtSpeeding,
							_chkSpeeding, _chkGPRSSpeeding, _chkPhotoSpeeding, _chkBuzzerSpeeding, _chkSpeedingCall));
						ClsEEP2WriteStruct EventPeriodOneNineFlag = new ClsEEP2WriteStruct((UInt16)16403,
							(UInt16)bEventPeriodOneNineFlag.Length, bEventPeriodOneNineFlag);
						phoneNOList.Add(EventPeriodOneNineFlag);
					}
				}

				//進入區域
				if (IdDictionary.ContainsKey((UInt16)16404)) {
					if (_txtEnterGeoFence != null || _chkEnterGeoFence[0] != null || _chkGPRSEnterGeoFence != null ||
						_chkPhotoEnterGeoFence != null || _chkBuzzerEnterGeoFence != null || _chkEnterGeoFenceCall[0] != null) {
						byte[] bEventPeriodTwoZeroFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtEnterGeoFence,
							_chkEnterGeoFence, _chkGPRSEnterGeoFence, _chkPhotoEnterGeoFence, _chkBuzzerEnterGeoFence, _chkEnterGeoFenceCall));
						ClsEEP2WriteStruct EventPeriodTwoZeroFlag = new ClsEEP2WriteStruct((UInt16)16404,
							(UInt16)bEventPeriodTwoZeroFlag.Length, bEventPeriodTwoZeroFlag);
						phoneNOList.Add(EventPeriodTwoZeroFlag);
					}
				}

				//離開區域
				if (IdDictionary.ContainsKey((UInt16)16405)) {
					if (_txtExitGeoFence != null || _chkExitGeoFence[0] != null || _chkGPRSExitGeoFence != null ||
						_chkPhotoExitGeoFence != null || _chkBuzzerExitGeoFence != null || _chkExitGeoFenceCall[0] != null) {
						byte[] bEventPeriodTwoOneFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtExitGeoFence,
							_chkExitGeoFence, _chkGPRSExitGeoFence, _chkPhotoExitGeoFence, _chkBuzzerExitGeoFence, _chkExitGeoFenceCall));
						ClsEEP2WriteStruct EventPeriodTwoOneFlag = new ClsEEP2WriteStruct((UInt16)16405,
							(UInt16)bEventPeriodTwoOneFlag.Length, bEventPeriodTwoOneFlag);
						phoneNOList.Add(EventPeriodTwoOneFlag);
					}
				}

				//外部電源開啟
				if (IdDictionary.ContainsKey((UInt16)16406)) {
					if (_txtExtPowerOn != null || _chkExtPowerOn[0] != null || _chkGPRSExtPowerOn != null ||
						_chkPhotoExtPowerOn != null || _chkBuzzerExtPowerOn != null || _chkExtPowerOnCall[0] != null) {
						byte[] bEventPeriodTwoTwoFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtExtPowerOn,
							_chkExtPowerOn, _chkGPRSExtPowerOn, _chkPhotoExtPowerOn, _chkBuzzerExtPowerOn, _chkExtPowerOnCall));
						ClsEEP2WriteStruct EventPeriodTwoTwoFlag = new ClsEEP2WriteStruct((UInt16)16406,
							(UInt16)bEventPeriodTwoTwoFlag.Length, bEventPeriodTwoTwoFlag);
						phoneNOList.Add(EventPeriodTwoTwoFlag);
					}
				}

				//外部電源關閉
				if (IdDictionary.ContainsKey((UInt16)16407)) {
					if (_txtExtPowerOff != null || _chkExtPowerOff[0] != null || _chkGPRSExtPowerOff != null ||
						_chkPhotoExtPowerOff != null || _chkBuzzerExtPowerOff != null || _chkExtPowerOffCall[0] != null) {
						byte[] bEventPeriodTwoThreeFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtExtPowerOff,
							_chkExtPowerOff, _chkGPRSExtPowerOff, _chkPhotoExtPowerOff, _chkBuzzerExtPowerOff, _chkExtPowerOffCall));
						ClsEEP2WriteStruct EventPeriodTwoThreeFlag = new ClsEEP2WriteStruct((UInt16)16407,
							(UInt16)bEventPeriodTwoThreeFlag.Length, bEventPeriodTwoThreeFlag);
						phoneNOList.Add(EventPeriodTwoThreeFlag);
					}
				}

				//靜止
				if (IdDictionary.ContainsKey((UInt16)16425)) {
					if (_txtStill != null || _chkStill[0] != null || _chkGPRSStill != null ||
						_chkPhotoStill != null || _chkBuzzerStill != null || _chkStillCall[0] != null) {
						// Still (16425) and move (16426) take the same controls that, on EEP
						// devices, only the UTF-16 table writes.
						byte[] bEventPeriodThreeSevenFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtStill,
							_chkStill, _chkGPRSStill, _chkPhotoStill, _chkBuzzerStill, _chkStillCall));
						ClsEEP2WriteStruct EventPeriodThreeSevenFlag = new ClsEEP2WriteStruct((UInt16)16425,
							(UInt16)bEventPeriodThreeSevenFlag.Length, bEventPeriodThreeSevenFlag);
						phoneNOList.Add(EventPeriodThreeSevenFlag);
					}
				}

				//移動
				if (IdDictionary.ContainsKey((UInt16)16426)) {
					if (_txtMove != null || _chkMove[0] != null || _chkGPRSMove != null ||
						_chkPhotoMove != null || _chkBuzzerMove != null || _chkMoveCall[0] != null) {
						byte[] bEventPeriodThreeEightFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtMove,
							_chkMove, _chkGPRSMove, _chkPhotoMove, _chkBuzzerMove, _chkMoveCall));
						ClsEEP2WriteStruct EventPeriodThreeEightFlag = new ClsEEP2WriteStruct((UInt16)16426,
							(UInt16)bEventPeriodThreeEightFlag.Length, bEventPeriodThreeEightFlag);
						phoneNOList.Add(EventPeriodThreeEightFlag);
					}
				}

				//跌落
				if (IdDictionary.ContainsKey((UInt16)16463)) {
					if (_txtFallDown != null || _chkFallDown[0] != null || _chkGPRSFallDown != null ||
						_chkPhotoFallDown != null || _chkBuzzerFallDown != null || _chkFallDownCall[0] != null) {
						byte[] bEventPeriodFiveFiveFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtFallDown, _chkFallDown, _chkGPRSFallDown, _chkPhotoFallDown, _chkBuzzerFallDown, _chkFallDownCall));
						ClsEEP2WriteStruct EventPeriodFiveFiveFlag = new ClsEEP2WriteStruct(
							(UInt16)16463, (UInt16)bEventPeriodFiveFiveFlag.Length, bEventPeriodFiveFiveFlag);
						phoneNOList.Add(EventPeriodFiveFiveFlag);
					}
				}

				//被放下
				if (IdDictionary.ContainsKey((UInt16)16465)) {
					// Drop-off (16465) is added before install (16464), so the entries for this
					// group are not in ID order.
					if (_txtDropOff != null || _chkDropOff[0] != null || _chkGPRSDropOff != null ||
						_chkPhotoDropOff != null || _chkBuzzerDropOff != null || _chkDropOffCall[0] != null) {
						byte[] bEventPeriodFiveSevenFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtDropOff, _chkDropOff, _chkGPRSDropOff, _chkPhotoDropOff, _chkBuzzerDropOff, _chkDropOffCall));
						ClsEEP2WriteStruct EventPeriodFiveSevenFlag = new ClsEEP2WriteStruct((UInt16)16465,
							(UInt16)bEventPeriodFiveSevenFlag.Length, bEventPeriodFiveSevenFlag);
						phoneNOList.Add(EventPeriodFiveSevenFlag);
					}
				}

				//被拿起
				if (IdDictionary.ContainsKey((UInt16)16464)) {
					if (_txtInstall != null || _chkInstall[0] != null || _chkGPRSInstall != null ||
						_chkPhotoInstall != null || _chkBuzzerInstall != null || _chkInstallCall[0] != null) {
						byte[] bEventPeriodFiveSixFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtInstall, _chkInstall, _chkGPRSInstall, _chkPhotoInstall, _chkBuzzerInstall, _chkInstallCall));
						ClsEEP2WriteStruct EventPeriodFiveSixFlag = new ClsEEP2WriteStruct((UInt16)16464,
							(UInt16)bEventPeriodFiveSixFlag.Length, bEventPeriodFiveSixFlag);
						phoneNOList.Add(EventPeriodFiveSixFlag);
					}
				}

				//GPS進入盲區
				if (IdDictionary.ContainsKey((UInt16)16408)) {
					if (_txtEnterGPSBlind != null || _chkEnterGPSBlind[0] != null || _chkGPRSEnterGPSBlind != null ||
						_chkPhotoEnterGPSBlind != null || _chkBuzzerEnterGPSBlind != null || _chkEnterGPSBlindCall[0] != null) {
						byte[] bEventPeriodTwoFourFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtEnterGPSBlind,
							_chkEnterGPSBlind, _chkGPRSEnterGPSBlind, _chkPhotoEnterGPSBlind, _chkBuzzerEnterGPSBlind, _chkEnterGPSBlindCall));
						ClsEEP2WriteStruct EventPeriodTwoFourFlag = new ClsEEP2WriteStruct((UInt16)16408,
							(UInt16)bEventPeriodTwoFourFlag.Length, bEventPeriodTwoFourFlag);
						phoneNOList.Add(EventPeriodTwoFourFlag);
					}
				}

				//GPS離開盲區
				if (IdDictionary.ContainsKey((UInt16)16409)) {
					if (_txtExitGPSBlind != null || _chkExitGPSBlind[0] != null || _chkGPRSExitGPSBlind != null ||
						_chkPhotoExitGPSBlind != null || _chkBuzzerExitGPSBlind != null || _chkExitGPSBlindCall[0] != null) {
						byte[] bEventPeriodTwoFiveFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtExitGPSBlind,
							_chkExitGPSBlind, _chkGPRSExitGPSBlind, _chkPhotoExitGPSBlind, _chkBuzzerExitGPSBlind, _chkExitGPSBlindCall));
						ClsEEP2WriteStruct EventPeriodTwoFiveFlag = new ClsEEP2WriteStruct((UInt16)16409,
							(UInt16)bEventPeriodTwoFiveFlag.Length, bEventPeriodTwoFiveFlag);
						phoneNOList.Add(EventPeriodTwoFiveFlag);
					}
				}

				//高油量
				if (IdDictionary.ContainsKey((UInt16)16436)) {
					// High fuel, low fuel and oil steal use 16436, 16437 and 16438. Low fuel is
					// also written a second time under 16527 near the end of the list.
					if (_txtHighFuel != null || _chkHighFuel[0] != null || _chkGPRSHighFuel != null ||
						_chkPhotoHighFuel != null || _chkBuzzerHighFuel != null || _chkHighFuelCall[0] != null) {
						byte[] bEventPeriodFourSixFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtHighFuel,
							_chkHighFuel, _chkGPRSHighFuel, _chkPhotoHighFuel, _chkBuzzerHighFuel, _chkHighFuelCall));
						ClsEEP2WriteStruct EventPeriodFourSixFlag = new ClsEEP2WriteStruct((UInt16)16436,
							(UInt16)bEventPeriodFourSixFlag.Length, bEventPeriodFourSixFlag);
						phoneNOList.Add(EventPeriodFourSixFlag);
					}
				}

				//低油量
				if (IdDictionary.ContainsKey((UInt16)16437)) {
					if (_txtLowFuel != null || _chkLowFuel[0] != null || _chkGPRSLowFuel != null ||
						_chkPhotoLowFuel != null || _chkBuzzerLowFuel != null || _chkLowFuelCall[0] != null) {
						byte[] bEventPeriodFourSevenFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtLowFuel,
							_chkLowFuel, _chkGPRSLowFuel, _chkPhotoLowFuel, _chkBuzzerLowFuel, _chkLowFuelCall));
						ClsEEP2WriteStruct EventPeriodFourSevenFlag = new ClsEEP2WriteStruct((UInt16)16437,
							(UInt16)bEventPeriodFourSevenFlag.Length, bEventPeriodFourSevenFlag);
						phoneNOList.Add(EventPeriodFourSevenFlag);
					}
				}

				//偷油
				if (IdDictionary.ContainsKey((UInt16)16438)) {
					if (_txtOilSteal != null || _chkOilSteal[0] != null || _chkGPRSOilSteal != null ||
						_chkPhotoOilSteal != null || _chkBuzzerOilSteal != null || _chkOilStealCall[0] != null) {
						byte[] bEventPeriodFourEightFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtOilSteal,
							_chkOilSteal, _chkGPRSOilSteal, _chkPhotoOilSteal, _chkBuzzerOilSteal, _chkOilStealCall));
						ClsEEP2WriteStruct EventPeriodFourEightFlag = new ClsEEP2WriteStruct((UInt16)16438,
							(UInt16)bEventPeriodFourEightFlag.Length, bEventPeriodFourEightFlag);
						phoneNOList.Add(EventPeriodFourEightFlag);
					}
				}

				//加油
				if (IdDictionary.ContainsKey((UInt16)16466)) {
					// The oil-add controls are used only on this path, because the address-based
					// writes above have no slot for them.
					if (_txtOilAdd != null || _chkOilAdd[0] != null || _chkGPRSOilAdd != null ||
						_chkPhotoOilAdd != null || _chkBuzzerOilAdd != null || _chkOilAddCall[0] != null) {
						byte[] bEventPeriodFiveEightFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtOilAdd,
							_chkOilAdd, _chkGPRSOilAdd, _chkPhotoOilAdd, _chkBuzzerOilAdd, _chkOilAddCall));
						ClsEEP2WriteStruct EventPeriodFiveEightFlag = new ClsEEP2WriteStruct((UInt16)16466,
							(UInt16)bEventPeriodFiveEightFlag.Length, bEventPeriodFiveEightFlag);
						phoneNOList.Add(EventPeriodFiveEightFlag);
					}
				}

				//TPMS
				if (IdDictionary.ContainsKey((UInt16)16471)) {
					if (_txtTPMS != null || _chkTPMS[0] != null || _chkGPRSTPMS != null ||
						_chkPhotoTPMS != null || _chkBuzzerTPMS != null || _chkTPMSCall[0] != null) {
						byte[] bEventPeriodFiveThreeFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtTPMS,
							_chkTPMS, _chkGPRSTPMS, _chkPhotoTPMS, _chkBuzzerTPMS, _chkTPMSCall));
						ClsEEP2WriteStruct EventPeriodFiveThreeFlag = new ClsEEP2WriteStruct((UInt16)16471,
							(UInt16)bEventPeriodFiveThreeFlag.Length, bEventPeriodFiveThreeFlag);
						phoneNOList.Add(EventPeriodFiveThreeFlag);
					}
				}

				//Driving
				if (IdDictionary.ContainsKey((UInt16)16473)) {
					if (_txtDriving != null || _chkDriving[0] != null || _chkGPRSDriving != null ||
						_chkPhotoDriving != null || _chkBuzzerDriving != null || _chkDrivingCall[0] != null) {
						byte[] bEventPeriodSixZeroFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtDriving,
							_chkDriving, _chkGPRSDriving, _chkPhotoDriving, _chkBuzzerDriving, _chkDrivingCall));
						ClsEEP2WriteStruct EventPeriodSixZeroFlag = new ClsEEP2WriteStruct((UInt16)16473,
							(UInt16)bEventPeriodSixZeroFlag.Length, bEventPeriodSixZeroFlag);
						phoneNOList.Add(EventPeriodSixZeroFlag);
					}
				}

				//Turn left
				if (IdDictionary.ContainsKey((UInt16)16474)) {
					if (_txtTurnLeft != null || _chkTurnLeft[0] != null || _chkGPRSTurnLeft != null ||
						_chkPhotoTurnLeft != null || _chkBuzzerTurnLeft != null || _chkTurnLeftCall[0] != null) {
						byte[] bEventPeriodSixOneFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtTurnLeft,
							_chkTurnLeft, _chkGPRSTurnLeft, _chkPhotoTurnLeft, _chkBuzzerTurnLeft, _chkTurnLeftCall));
						ClsEEP2WriteStruct EventPeriodSixOneFlag = new ClsEEP2WriteStruct((UInt16)16474,
							(UInt16)bEventPeriodSixOneFlag.Length, bEventPeriodSixOneFlag);
						phoneNOList.Add(EventPeriodSixOneFlag);
					}
				}

				//Turn right
				if (IdDictionary.ContainsKey((UInt16)16475)) {
					if (_txtTurnRight != null || _chkTurnRight[0] != null || _chkGPRSTurnRight != null ||
						_chkPhotoTurnRight != null || _chkBuzzerTurnRight != null || _chkTurnRightCall[0] != null) {
						byte[] bEventPeriodSixTwoFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtTurnRight,
							_chkTurnRight, _chkGPRSTurnRight, _chkPhotoTurnRight, _chkBuzzerTurnRight, _chkTurnRightCall));
						ClsEEP2WriteStruct EventPeriodSixTwoFlag = new ClsEEP2WriteStruct((UInt16)16475,
							(UInt16)bEventPeriodSixTwoFlag.Length, bEventPeriodSixTwoFlag);
						phoneNOList.Add(EventPeriodSixTwoFlag);
					}
				}

				//PFC
				if (IdDictionary.ContainsKey((UInt16)16472)) {
					if (_txtPFC != null || _chkPFC[0] != null || _chkGPRSPFC != null ||
						_chkPhotoPFC != null || _chkBuzzerPFC != null || _chkPFCCall[0] != null) {
						byte[] bEventPeriodFiveNineFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtPFC,
							_chkPFC, _chkGPRSPFC, _chkPhotoPFC, _chkBuzzerPFC, _chkPFCCall));
						ClsEEP2WriteStruct EventPeriodFiveNineFlag = new ClsEEP2WriteStruct((UInt16)16472,
							(UInt16)bEventPeriodFiveNineFlag.Length, bEventPeriodFiveNineFlag);
						phoneNOList.Add(EventPeriodFiveNineFlag);
					}
				}

				//UnRFID
				if (IdDictionary.ContainsKey((UInt16)16476)) {
					// Like RFID, this is written whenever the ID is supported, with no check for
					// controls.
					byte[] bEventPeriodSixThreeFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtUnRfid,
						_chkUnRfid, _chkGPRSUnRfid, _chkPhotoUnRfid, _chkBuzzerUnRfid, _chkUnRfidCall));
					ClsEEP2WriteStruct EventPeriodSixThreeFlag = new ClsEEP2WriteStruct((UInt16)16476,
						(UInt16)bEventPeriodSixThreeFlag.Length, bEventPeriodSixThreeFlag);
					phoneNOList.Add(EventPeriodSixThreeFlag);
				}

				//OilSensorDrop
				if (IdDictionary.ContainsKey((UInt16)16467)) {
					if (_txtOilSensorDrop != null || _chkOilSensorDrop[0] != null || _chkGPRSOilSensorDrop != null ||
						_chkPhotoOilSensorDrop != null || _chkBuzzerOilSensorDrop != null || _chkOilSensorDropCall[0] != null) {
						byte[] bEventPeriodFiveOneFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtOilSensorDrop,
							_chkOilSensorDrop, _chkGPRSOilSensorDrop, _chkPhotoOilSensorDrop, _chkBuzzerOilSensorDrop, _chkOilSensorDropCall));
						ClsEEP2WriteStruct EventPeriodFiveOneFlag = new ClsEEP2WriteStruct((UInt16)16467,
							(UInt16)bEventPeriodFiveOneFlag.Length, bEventPeriodFiveOneFlag);
						phoneNOList.Add(EventPeriodFiveOneFlag);
					}
				}

				//DeviceDetectHighTemperature
				if (IdDictionary.ContainsKey((UInt16)16434)) {
					// High and low temperature (16434, 16435) correspond to the texts that the
					// GetDataByText branch writes at 1616 and 1632 on EEP devices.
					if (_txtHighTemperature != null || _chkHighTemperature[0] != null || _chkGPRSHighTemperature != null ||
						_chkPhotoHighTemperature != null || _chkBuzzerHighTemperature != null || _chkHighTemperatureCall[0] != null) {
						byte[] bEventPeriodFourFourFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtHighTemperature,
							_chkHighTemperature, _chkGPRSHighTemperature, _chkPhotoHighTemperature, _chkBuzzerHighTemperature, _chkHighTemperatureCall));
						ClsEEP2WriteStruct EventPeriodFourFourFlag = new ClsEEP2WriteStruct((UInt16)16434,
							(UInt16)bEventPeriodFourFourFlag.Length, bEventPeriodFourFourFlag);
						phoneNOList.Add(EventPeriodFourFourFlag);
					}
				}

				//DeviceDetectLowTemperature
				if (IdDictionary.ContainsKey((UInt16)16435)) {
					if (_txtLowTemperature != null || _chkLowTemperature[0] != null || _chkGPRSLowTemperature != null ||
						_chkPhotoLowTemperature != null || _chkBuzzerLowTemperature != null || _chkLowTemperatureCall[0] != null) {
						byte[] bEventPeriodFourFiveFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtLowTemperature,
							_chkLowTemperature, _chkGPRSLowTemperature, _chkPhotoLowTemperature, _chkBuzzerLowTemperature, _chkLowTemperatureCall));
						ClsEEP2WriteStruct EventPeriodFourFiveFlag = new ClsEEP2WriteStruct((UInt16)16435,
							(UInt16)bEventPeriodFourFiveFlag.Length, bEventPeriodFourFiveFlag);
						phoneNOList.Add(EventPeriodFourFiveFlag);
					}
				}

				//電源關閉
				if (IdDictionary.ContainsKey((UInt16)16424)) {
					if (_txtPowerOff != null || _chkPowerOff[0] != null || _chkGPRSPowerOff != null ||
						_chkPhotoPowerOff != null || _chkBuzzerPowerOff != null || _chkPowerOffCall[0] != null) {
						byte[] bEventPeriodThreeSixFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtPowerOff,
							_chkPowerOff, _chkGPRSPowerOff, _chkPhotoPowerOff, _chkBuzzerPowerOff, _chkPowerOffCall));
						ClsEEP2WriteStruct EventPeriodThreeSixFlag = new ClsEEP2WriteStruct((UInt16)16424,
							(UInt16)bEventPeriodThreeSixFlag.Length, bEventPeriodThreeSixFlag);
						phoneNOList.Add(EventPeriodThreeSixFlag);
					}
				}

				//進入睡眠
				if (IdDictionary.ContainsKey((UInt16)16410)) {
					// Enter sleep (16410) is added before reboot (16413) and exit sleep (16411),
					// so even this short run is not sent in ID order.
					if (_txtEnterSleep != null || _chkEnterSleep[0] != null || _chkGPRSEnterSleep != null ||
						_chkPhotoEnterSleep != null || _chkBuzzerEnterSleep != null || _chkEnterSleepCall[0] != null) {
						byte[] bEventPeriodTwoSixFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtEnterSleep,
							_chkEnterSleep, _chkGPRSEnterSleep, _chkPhotoEnterSleep, _chkBuzzerEnterSleep, _chkEnterSleepCall));
						ClsEEP2WriteStruct EventPeriodTwoSixFlag = new ClsEEP2WriteStruct((UInt16)16410,
							(UInt16)bEventPeriodTwoSixFlag.Length, bEventPeriodTwoSixFlag);
						phoneNOList.Add(EventPeriodTwoSixFlag);
					}
				}

				//重新開機
				if (IdDictionary.ContainsKey((UInt16)16413)) {
					if (_txtReboot != null || _chkReboot[0] != null || _chkGPRSReboot != null ||
						_chkPhotoReboot != null || _chkBuzzerReboot != null || _chkRebootCall[0] != null) {
						byte[] bEventPeriodTwoNineFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtReboot,
							_chkReboot, _chkGPRSReboot, _chkPhotoReboot, _chkBuzzerReboot, _chkRebootCall));
						ClsEEP2WriteStruct EventPeriodTwoNineFlag = new ClsEEP2WriteStruct((UInt16)16413,
							(UInt16)bEventPeriodTwoNineFlag.Length, bEventPeriodTwoNineFlag);
						phoneNOList.Add(EventPeriodTwoNineFlag);
					}
				}

				//離開睡眠
				if (IdDictionary.ContainsKey((UInt16)16411)) {
					if (_txtExitSleep != null || _chkExitSleep[0] != null || _chkGPRSExitSleep != null ||
						_chkPhotoExitSleep != null || _chkBuzzerExitSleep != null || _chkExitSleepCall[0] != null) {
						byte[] bEventPeriodTwoSevenFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtExitSleep,
							_chkExitSleep, _chkGPRSExitSleep, _chkPhotoExitSleep, _chkBuzzerExitSleep, _chkExitSleepCall));
						ClsEEP2WriteStruct EventPeriodTwoSevenFlag = new ClsEEP2WriteStruct((UInt16)16411,
							(UInt16)bEventPeriodTwoSevenFlag.Length, bEventPeriodTwoSevenFlag);
						phoneNOList.Add(EventPeriodTwoSevenFlag);
					}
				}

				//GPS天線斷開
				if (IdDictionary.ContainsKey((UInt16)16412)) {
					if (_txtGPSAntennaCut != null || _chkGPSAntennaCut[0] != null || _chkGPRSGPSAntennaCut != null ||
						_chkPhotoGPSAntennaCut != null || _chkBuzzerGPSAntennaCut != null || _chkGPSAntennaCutCall[0] != null) {
						byte[] bEventPeriodTwoEightFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtGPSAntennaCut,
							_chkGPSAntennaCut, _chkGPRSGPSAntennaCut, _chkPhotoGPSAntennaCut, _chkBuzzerGPSAntennaCut, _chkGPSAntennaCutCall));
						ClsEEP2WriteStruct EventPeriodTwoEightFlag = new ClsEEP2WriteStruct((UInt16)16412,
							(UInt16)bEventPeriodTwoEightFlag.Length, bEventPeriodTwoEightFlag);
						phoneNOList.Add(EventPeriodTwoEightFlag);
					}
				}

				//觸發區間最小距離
				if (IdDictionary.ContainsKey((UInt16)12291)) {
					if (_numDistanceInterval != null) {
						// Four bytes, the same width as address 652 on the older path.
						byte[] bDistanceIntervalValue = BitConverter.GetBytes(Convert.ToUInt32(_numDistanceInterval.Value));
						// For example, 1000 is sent as E8 03 00 00 with a declared length of 4.
						ClsEEP2WriteStruct DistanceIntervalValue = new ClsEEP2WriteStruct((UInt16)12291, (UInt16)bDistanceIntervalValue.Length, bDistanceIntervalValue);
						phoneNOList.Add(DistanceIntervalValue);
					}
				}

				//超速時間過長
				if (IdDictionary.ContainsKey((UInt16)20487)) {
					// The over-time limits 20487 and 20488 exist only on this path. The
					// address-based writes have nothing for _numMaxOverTime or
					// _numMaxOverTimeBack, so this method never sends them to EEP devices.
					if (_numMaxOverTime != null) {
						byte[] bMaxOverTimeValue = BitConverter.GetBytes(Convert.ToUInt16(_numMaxOverTime.Value));
						ClsEEP2WriteStruct MaxOverTimeValue = new ClsEEP2WriteStruct((UInt16)20487, (UInt16)bMaxOverTimeValue.Length, bMaxOverTimeValue);
						phoneNOList.Add(MaxOverTimeValue);
					}
				}

				//離開速度檢查時間過長
				if (IdDictionary.ContainsKey((UInt16)20488)) {
					if (_numMaxOverTimeBack != null) {
						byte[] MaxOverTimeBackValue = BitConverter.GetBytes(Convert.ToUInt16(_numMaxOverTimeBack.Value));
						ClsEEP2WriteStruct bMaxOverTimeBackValue = new ClsEEP2WriteStruct((UInt16)20488, (UInt16)MaxOverTimeBackValue.Length, MaxOverTimeBackValue);
						phoneNOList.Add(bMaxOverTimeBackValue);
					}
				}

				//最大速度
				if (IdDictionary.ContainsKey((UInt16)12293)) {
					if (_numMaxSpeed != null) {
						// Max speed goes out as two bytes under 12293, the same width the older
						// path uses at 658.
						byte[] bMaxSpeedValue = BitConverter.GetBytes(Convert.ToUInt16(_numMaxSpeed.Value));
						ClsEEP2WriteStruct MaxSpeedValue = new ClsEEP2WriteStruct((UInt16)12293, (UInt16)bMaxSpeedValue.Length, bMaxSpeedValue);
						phoneNOList.Add(MaxSpeedValue);
					}
				}

				//拖吊偵測秒數
				if (IdDictionary.ContainsKey((UInt16)12299)) {
					if (_numTowSeconds != null) {
						// One byte, so 0–255. This uses the same truncating cast as the older
						// path.
						byte[] bTowSecondsValue = new byte[] { (byte)(_numTowSeconds.Value) };
						ClsEEP2WriteStruct TowSecondsValue = new ClsEEP2WriteStruct((UInt16)12299, (UInt16)bTowSecondsValue.Length, bTowSecondsValue);
						phoneNOList.Add(TowSecondsValue);
					}
				}

				//時間間距
				if (IdDictionary.ContainsKey((UInt16)16415)) {
					// The heartbeat event (16415) and the heartbeat interval value (12295) are
					// separate entries. The interval is added much later in the list.
					if (_txtHeartbeat != null || _chkHeartbeat[0] != null || _chkGPRSHeartbeat != null ||
						_chkPhotoHeartbeat != null || _chkBuzzerHeartbeat != null || _chkHeartbeatCall[0] != null) {
						byte[] bEventPeriodTwoNineFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtHeartbeat,
							_chkHeartbeat, _chkGPRSHeartbeat, _chkPhotoHeartbeat, _chkBuzzerHeartbeat, _chkHeartbeatCall));
						ClsEEP2WriteStruct EventPeriodTwoNineFlag = new ClsEEP2WriteStruct((UInt16)16415,
							(UInt16)bEventPeriodTwoNineFlag.Length, bEventPeriodTwoNineFlag);
						phoneNOList.Add(EventPeriodTwoNineFlag);
					}
				}

				//方向改變
				if (IdDictionary.ContainsKey((UInt16)16416)) {
					if (_txtHeadingChange != null || _chkHeadingChange[0] != null || _chkGPRSHeadingChange != null ||
						_chkPhotoHeadingChange != null || _chkBuzzerHeadingChange != null || _chkHeadingChangeCall[0] != null) {
						byte[] bEventPeriodThreeZeroFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtHeadingChange,
							_chkHeadingChange, _chkGPRSHeadingChange, _chkPhotoHeadingChange, _chkBuzzerHeadingChange, _chkHeadingChangeCall));
						ClsEEP2WriteStruct EventPeriodThreeZeroFlag = new ClsEEP2WriteStruct((UInt16)16416,
							(UInt16)bEventPeriodThreeZeroFlag.Length, bEventPeriodThreeZeroFlag);
						phoneNOList.Add(EventPeriodThreeZeroFlag);
					}
				}

				//距離
				if (IdDictionary.ContainsKey((UInt16)16417)) {
					if (_txtDistance != null || _chkDistance[0] != null || _chkGPRSDistance != null ||
						_chkPhotoDistance != null || _chkBuzzerDistance != null || _chkDistanceCall[0] != null) {
						byte[] bEventPeriodThreeThreeFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtDistance,
							_chkDistance, _chkGPRSDistance, _chkPhotoDistance, _chkBuzzerDistance, _chkDistanceCall));
						ClsEEP2WriteStruct EventPeriodThreeThreeFlag = new ClsEEP2WriteStruct((UInt16)16417,
							(UInt16)bEventPeriodThreeThreeFlag.Length, bEventPeriodThreeThreeFlag);
						phoneNOList.Add(EventPeriodThreeThreeFlag);
					}
				}

				//目前位置
				if (IdDictionary.ContainsKey((UInt16)16418)) {
					if (_txtCurrentLocation != null || _chkCurrentLocation[0] != null || _chkGPRSCurrentLocation != null ||
						_chkPhotoCurrentLocation != null || _chkBuzzerCurrentLocation != null || _chkCurrentLocationCall[0] != null) {
						byte[] bEventPeriodThreeFourFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtCurrentLocation,
							_chkCurrentLocation, _chkGPRSCurrentLocation, _chkPhotoCurrentLocation, _chkBuzzerCurrentLocation, _chkCurrentLocationCall));
						ClsEEP2WriteStruct EventPeriodThreeFourFlag = new ClsEEP2WriteStruct((UInt16)16418,
							(UInt16)bEventPeriodThreeFourFlag.Length, bEventPeriodThreeFourFlag);
						phoneNOList.Add(EventPeriodThreeFourFlag);
					}
				}

				//時間間隔
				if (IdDictionary.ContainsKey((UInt16)16419)) {
					if (_txtTimeInterval != null || _chkTimeInterval[0] != null || _chkGPRSTimeInterval != null ||
						_chkPhotoTimeInterval != null || _chkBuzzerTimeInterval != null || _chkTimeIntervalCall[0] != null) {
						byte[] bEventPeriodThreeFiveFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtTimeInterval,
							_chkTimeInterval, _chkGPRSTimeInterval, _chkPhotoTimeInterval, _chkBuzzerTimeInterval, _chkTimeIntervalCall));
						ClsEEP2WriteStruct EventPeriodThreeFiveFlag = new ClsEEP2WriteStruct((UInt16)16419,
							(UInt16)bEventPeriodThreeFiveFlag.Length, bEventPeriodThreeFiveFlag);
						phoneNOList.Add(EventPeriodThreeFiveFlag);
					}
				}

				//拖吊警報
				if (IdDictionary.ContainsKey((UInt16)16420)) {
					if (_txtTowAlarm != null || _chkTowAlarm[0] != null || _chkGPRSTowAlarm != null ||
						_chkPhotoTowAlarm != null || _chkBuzzerTowAlarm != null || _chkTowAlarmCall[0] != null) {
						byte[] bEventPeriodThreeSixFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtTowAlarm,
							_chkTowAlarm, _chkGPRSTowAlarm, _chkPhotoTowAlarm, _chkBuzzerTowAlarm, _chkTowAlarmCall));
						ClsEEP2WriteStruct EventPeriodThreeSixFlag = new ClsEEP2WriteStruct((UInt16)16420,
							(UInt16)bEventPeriodThreeSixFlag.Length, bEventPeriodThreeSixFlag);
						phoneNOList.Add(EventPeriodThreeSixFlag);
					}
				}

				//訊號干擾警報
				if (IdDictionary.ContainsKey((UInt16)16428)) {
					// GSM jamming (16428) and its no-jamming counterpart (16447) are separate IDs
					// with separate controls, and each is added only if its own ID is supported.
					if (_txtGSMJamming != null || _chkGSMJamming[0] != null || _chkGPRSGSMJamming != null ||
						_chkPhotoGSMJamming != null || _chkBuzzerGSMJamming != null || _chkGSMJammingCall[0] != null) {
						byte[] bEventPeriodFourZeroFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtGSMJamming,
							_chkGSMJamming, _chkGPRSGSMJamming, _chkPhotoGSMJamming, _chkBuzzerGSMJamming, _chkGSMJammingCall));
						ClsEEP2WriteStruct EventPeriodFourZeroFlag = new ClsEEP2WriteStruct((UInt16)16428,
							(UInt16)bEventPeriodFourZeroFlag.Length, bEventPeriodFourZeroFlag);
						phoneNOList.Add(EventPeriodFourZeroFlag);
					}
				}

				//點火開啟
				if (IdDictionary.ContainsKey((UInt16)16528)) {
					// Ignition, start/stop and the driving-behaviour events below take no photo
					// option, so null is passed in the photo position.
					if (_txtIgnitionOn != null || _chkIgnitionOn[0] != null || _chkGPRSIgnitionOn != null ||
						_chkBuzzerIgnitionOn != null || _chkIgnitionOnCall[0] != null) {
						byte[] bEventPeriodEightZeroFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtIgnitionOn,
							_chkIgnitionOn, _chkGPRSIgnitionOn, null, _chkBuzzerIgnitionOn, _chkIgnitionOnCall));
						ClsEEP2WriteStruct EventPeriodEightZeroFlag = new ClsEEP2WriteStruct((UInt16)16528,
							(UInt16)bEventPeriodEightZeroFlag.Length, bEventPeriodEightZeroFlag);
						phoneNOList.Add(EventPeriodEightZeroFlag);
					}
				}

				//點火關閉
				if (IdDictionary.ContainsKey((UInt16)16529)) {
					// As with ignition on, the photo checkbox is neither tested nor passed, so
					// ignition-off entries never carry a photo setting.
					if (_txtIgnitionOff != null || _chkIgnitionOff[0] != null || _chkGPRSIgnitionOff != null ||
						_chkBuzzerIgnitionOff != null || _chkIgnitionOffCall[0] != null) {
						byte[] bEventPeriodEightOneFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtIgnitionOff,
							_chkIgnitionOff, _chkGPRSIgnitionOff, null, _chkBuzzerIgnitionOff, _chkIgnitionOffCall));
						ClsEEP2WriteStruct EventPeriodEightOneFlag = new ClsEEP2WriteStruct((UInt16)16529,
							(UInt16)bEventPeriodEightOneFlag.Length, bEventPeriodEightOneFlag);
						phoneNOList.Add(EventPeriodEightOneFlag);
					}
				}

				//starting
				if (IdDictionary.ContainsKey((UInt16)16530)) {
					if (_txtStarting != null || _chkStarting[0] != null || _chkGPRSStarting != null ||
						_chkBuzzerStarting != null || _chkStartingCall[0] != null) {
						byte[] bEventPeriodEightTwoFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtStarting,
							_chkStarting, _chkGPRSStarting, null, _chkBuzzerStarting, _chkStartingCall));
						ClsEEP2WriteStruct EventPeriodEightTwoFlag = new ClsEEP2WriteStruct((UInt16)16530,
							(UInt16)bEventPeriodEightTwoFlag.Length, bEventPeriodEightTwoFlag);
						phoneNOList.Add(EventPeriodEightTwoFlag);
					}
				}

				//stop
				if (IdDictionary.ContainsKey((UInt16)16531)) {
					if (_txtStop != null || _chkStop[0] != null || _chkGPRSStop != null ||
						_chkBuzzerStop != null || _chkStopCall[0] != null) {
						byte[] bEventPeriodEightThreeFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtStop,
							_chkStop, _chkGPRSStop, null, _chkBuzzerStop, _chkStopCall));
						ClsEEP2WriteStruct EventPeriodEightThreeFlag = new ClsEEP2WriteStruct((UInt16)16531,
							(UInt16)bEventPeriodEightThreeFlag.Length, bEventPeriodEightThreeFlag);
						phoneNOList.Add(EventPeriodEightThreeFlag);
					}
				}

				//Steal
				if (IdDictionary.ContainsKey((UInt16)16442)) {
					// Steal passes its photo checkbox group, unlike the ignition and
					// driving-behaviour events around it.
					if (_txtSteal != null || _chkSteal[0] != null || _chkGPRSSteal != null || _chkPhotoSteal != null
						|| _chkBuzzerSteal != null || _chkStealCall[0] != null) {
						byte[] bEventPeriodFiveZeroFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtSteal,
							_chkSteal, _chkGPRSSteal, _chkPhotoSteal, _chkBuzzerSteal, _chkStealCall));
						ClsEEP2WriteStruct EventPeriodFiveZeroFlag = new ClsEEP2WriteStruct((UInt16)16442,
							(UInt16)bEventPeriodFiveZeroFlag.Length, bEventPeriodFiveZeroFlag);
						phoneNOList.Add(EventPeriodFiveZeroFlag);
					}
				}

				//沒有訊號干擾警報
				if (IdDictionary.ContainsKey((UInt16)16447)) {
					if (_txtGSMNOJamming != null || _chkGSMNOJamming[0] != null || _chkGPRSGSMNOJamming != null ||
						_chkPhotoGSMNOJamming != null || _chkBuzzerGSMNOJamming != null || _chkGSMNOJammingCall[0] != null) {
						byte[] bEventPeriodFourOneFlag = Program.EventCFGTobytes(getEventCFGFormControl(_txtGSMNOJamming,
							_chkGSMNOJamming, _chkGPRSGSMNOJamming, _chkPhotoGSMNOJamming, _chkBuzzerGSMNOJamming, _chkGSMNOJammingCall));
						ClsEEP2WriteStruct EventPeriodFourOneFlag = new ClsEEP2WriteStruct((UInt16)16447,
							(UInt16)bEventPeriodFourOneFlag.Length, bEventPeriodFourOneFlag);
						phoneNOList.Add(EventPeriodFourOneFlag);
					}
				}

				//GPS上傳週期
				if (IdDictionary.ContainsKey((UInt16)12295)) {
					if (_numHeartbeatInterval != null) {
						// This is the same two-byte width as address 662 on the older path. For
						// example, 300 is sent as 2C 01.
						byte[] bHeartbeatIntervalValue = BitConverter.GetBytes(Convert.ToUInt16(_numHeartbeatInterval.Value));
						ClsEEP2WriteStruct HeartbeatIntervalValue = new ClsEEP2WriteStruct((UInt16)12295, (UInt16)bHeartbeatIntervalValue.Length, bHeartbeatIntervalValue);
						phoneNOList.Add(HeartbeatIntervalValue);
					}
				}

				//方向改變定義
				if (IdDictionary.ContainsKey((UInt16)12292)) {
					if (_numHeadingChange != null) {
						// Heading change is sent as two bytes under 12292, matching 656–657 on the
						// older path. For example, 45 becomes 2D 00.
						byte[] bHeadingChangeValue = BitConverter.GetBytes(Convert.ToUInt16(_numHeadingChange.Value));
						ClsEEP2WriteStruct HeadingChangeValue = new ClsEEP2WriteStruct((UInt16)12292, (UInt16)bHeadingChangeValue.Length, bHeadingChangeValue);
						phoneNOList.Add(HeadingChangeValue);
					}
				}

				//拒接來電
				if (IdDictionary.ContainsKey((UInt16)16454)) {
					// Call-control flags use only the SMS checkbox array and the call array.
					if (_chkRejectIncomingCall[0] != null || _chkRejectIncomingCallCall[0] != null) {
						byte[] bRejectIncomingCallFlag = Program.EventCFGTobytes(getEventCFGFormControl(null, _chkRejectIncomingCall, null, null, null, _chkRejectIncomingCallCall));
						ClsEEP2WriteStruct RejectIncomingCallFlag = new ClsEEP2WriteStruct((UInt16)16454, (UInt16)bRejectIncomingCallFlag.Length, bRejectIncomingCallFlag);
						phoneNOList.Add(RejectIncomingCallFlag);
					}
				}

				//input2 撥號
				if (IdDictionary.ContainsKey((UInt16)16450)) {
					// These dial-request flags pass only the SMS checkbox array and null for the
					// call array. The reject, locate, auto-answer and auto-listen entries pass
					// both arrays.
					if (_chkPressInput2ToCall[0] != null) {
						byte[] bRequestInput2ToCallFalg = Program.EventCFGTobytes(getEventCFGFormControl(null, _chkPressInput2ToCall, null, null, null, null));
						ClsEEP2WriteStruct RequestInput2ToCallFalg = new ClsEEP2WriteStruct((UInt16)16450, (UInt16)bRequestInput2ToCallFalg.Length, bRequestInput2ToCallFalg);
						phoneNOList.Add(RequestInput2ToCallFalg);
					}
				}

				//input3 撥號
				if (IdDictionary.ContainsKey((UInt16)16451)) {
					if (_chkPressInput3ToCall[0] != null) {
						byte[] bRequestInput3ToCallFalg = Program.EventCFGTobytes(getEventCFGFormControl(null, _chkPressInput3ToCall, null, null, null, null));
						ClsEEP2WriteStruct RequestInput3ToCallFalg = new ClsEEP2WriteStruct((UInt16)16451, (UInt16)bRequestInput3ToCallFalg.Length, bRequestInput3ToCallFalg);
						phoneNOList.Add(RequestInput3ToCallFalg);
					}
				}

				//input4 撥號
				if (IdDictionary.ContainsKey((UInt16)16452)) {
					if (_chkPressInput4ToCall[0] != null) {
						byte[] bRequestInput4ToCallFalg = Program.EventCFGTobytes(getEventCFGFormControl(null, _chkPressInput4ToCall, null, null, null, null));
						ClsEEP2WriteStruct RequestInput4ToCallFalg = new ClsEEP2WriteStruct((UInt16)16452, (UInt16)bRequestInput4ToCallFalg.Length, bRequestInput4ToCallFalg);
						phoneNOList.Add(RequestInput4ToCallFalg);
					}
				}

				//GPRS開啟
				if (IdDictionary.ContainsKey((UInt16)16458)) {
					if (_chkOpenGprs[0] != null) {
						// The local names here come from another setting. The entry is keyed by
						// 16458.
						byte[] bExtPowerLost = Program.EventCFGTobytes(getEventCFGFormControl(null, _chkOpenGprs, null, null, null, null));
						ClsEEP2WriteStruct ExtPowerLostFlag = new ClsEEP2WriteStruct((UInt16)16458, (UInt16)bExtPowerLost.Length, bExtPowerLost);
						phoneNOList.Add(ExtPowerLostFlag);
					}
				}

				//跌落
				if (IdDictionary.ContainsKey((UInt16)16463)) {
					if (_txtFallDown != null || _chkFallDown[0] != null || _chkGPRSFallDown != null ||
						_chkPhotoFallDown != null || _chkBuzzerFallDown != null || _chkFallDownCall[0] != null) {
						byte[] bEventPeriodFiveFiveFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtFallDown, _chkFallDown, _chkGPRSFallDown, _chkPhotoFallDown, _chkBuzzerFallDown, _chkFallDownCall));
						ClsEEP2WriteStruct EventPeriodFiveFiveFlag = new ClsEEP2WriteStruct(
							(UInt16)16463, (UInt16)bEventPeriodFiveFiveFlag.Length, bEventPeriodFiveFiveFlag);
						phoneNOList.Add(EventPeriodFiveFiveFlag);
					}
				}

				//input4 active
				if (IdDictionary.ContainsKey((UInt16)16388)) {
					// Inputs 4 and 5 active (16388, 16389) are added here, near the end, instead
					// of next to 16386 and 16387 at the top, so the batch does not follow ID
					// order.
					if (_txtInput4Active != null || _chkInput4Active[0] != null || _chkGPRSInput4Active != null ||
						_chkPhotoInput4Active != null || _chkBuzzerInput4Active != null || _chkInput4ActiveCall[0] != null) {
						byte[] bEventPeriodOneFourFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtInput4Active, _chkInput4Active, _chkGPRSInput4Active, _chkPhotoInput4Active, _chkBuzzerInput4Active, _chkInput4ActiveCall));
						ClsEEP2WriteStruct EventPeriodOneFourFlag = new ClsEEP2WriteStruct(
							(UInt16)16388, (UInt16)bEventPeriodOneFourFlag.Length, bEventPeriodOneFourFlag);
						phoneNOList.Add(EventPeriodOneFourFlag);
					}
				}

				//input5 active
				if (IdDictionary.ContainsKey((UInt16)16389)) {
					if (_txtInput5Active != null || _chkInput5Active[0] != null || _chkGPRSInput5Active != null ||
						_chkPhotoInput5Active != null || _chkBuzzerInput5Active != null || _chkInput5ActiveCall[0] != null) {
						byte[] bEventPeriodOneFiveFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtInput5Active, _chkInput5Active, _chkGPRSInput5Active, _chkPhotoInput5Active, _chkBuzzerInput5Active, _chkInput5ActiveCall));
						ClsEEP2WriteStruct EventPeriodOneFiveFlag = new ClsEEP2WriteStruct(
							(UInt16)16389, (UInt16)bEventPeriodOneFiveFlag.Length, bEventPeriodOneFiveFlag);
						phoneNOList.Add(EventPeriodOneFiveFlag);
					}
				}

				//疲勞駕駛
				if (IdDictionary.ContainsKey((UInt16)16519)) {
					// Fatigue driving (16519) and its Back entry (16520) match the ASCII slots
					// 4704 and 4720 that the older path writes for the same two boxes.
					if (_txtFatigueDriving != null || _chkFatigueDriving[0] != null || _chkGPRSFatigueDriving != null ||
						_chkPhotoFatigueDriving != null || _chkBuzzerFatigueDriving != null || _chkFatigueDrivingCall[0] != null) {
						byte[] bEventPeriodSevenNineFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtFatigueDriving, _chkFatigueDriving, _chkGPRSFatigueDriving, null, _chkBuzzerFatigueDriving, _chkFatigueDrivingCall));
						ClsEEP2WriteStruct EventPeriodSevenNineFlag = new ClsEEP2WriteStruct(
							(UInt16)16519, (UInt16)bEventPeriodSevenNineFlag.Length, bEventPeriodSevenNineFlag);
						phoneNOList.Add(EventPeriodSevenNineFlag);
					}
				}

				//疲勞駕駛（離開）
				if (IdDictionary.ContainsKey((UInt16)16520)) {
					if (_txtFatigueDrivingBack != null || _chkFatigueDrivingBack[0] != null || _chkGPRSFatigueDrivingBack != null ||
						_chkPhotoFatigueDrivingBack != null || _chkBuzzerFatigueDrivingBack != null || _chkFatigueDrivingBackCall[0] != null) {
						byte[] bEventPeriodEightEightFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtFatigueDrivingBack, _chkFatigueDrivingBack, _chkGPRSFatigueDrivingBack, null, _chkBuzzerFatigueDrivingBack, _chkFatigueDrivingBackCall));
						ClsEEP2WriteStruct EventPeriodEightEightFlag = new ClsEEP2WriteStruct(
							(UInt16)16520, (UInt16)bEventPeriodEightEightFlag.Length, bEventPeriodEightEightFlag);
						phoneNOList.Add(EventPeriodEightEightFlag);
					}
				}

				//要求定位
				if (IdDictionary.ContainsKey((UInt16)16455)) {
					// Locate, auto-answer and auto-listen (16455 to 16457) each pass an SMS array
					// and a call array. Each entry is written when element 0 of either array
					// exists.
					if (_chkCallForLocation[0] != null || _chkCallForLocationCall[0] != null) {
						byte[] bCallForLocationFalg = Program.EventCFGTobytes(getEventCFGFormControl(null, _chkCallForLocation, null, null, null, _chkCallForLocationCall));
						ClsEEP2WriteStruct CallForLocationFalg = new ClsEEP2WriteStruct((UInt16)16455, (UInt16)bCallForLocationFalg.Length, bCallForLocationFalg);
						phoneNOList.Add(CallForLocationFalg);
					}
				}

				//自動接電話
				if (IdDictionary.ContainsKey((UInt16)16456)) {
					if (_chkAutoAnswerCall[0] != null || _chkAutoAnswerCallCall[0] != null) {
						byte[] bAutoAnswerCallFlag = Program.EventCFGTobytes(getEventCFGFormControl(null, _chkAutoAnswerCall, null, null, null, _chkAutoAnswerCallCall));
						ClsEEP2WriteStruct AutoAnswerCallFlag = new ClsEEP2WriteStruct((UInt16)16456, (UInt16)bAutoAnswerCallFlag.Length, bAutoAnswerCallFlag);
						phoneNOList.Add(AutoAnswerCallFlag);
					}
				}

				//自動監聽
				if (IdDictionary.ContainsKey((UInt16)16457)) {
					if (_chkAutoListen_In[0] != null || _chkAutoLinsten_InCall[0] != null) {
						byte[] bAutoListenInFlag = Program.EventCFGTobytes(getEventCFGFormControl(null, _chkAutoListen_In, null, null, null, _chkAutoLinsten_InCall));
						ClsEEP2WriteStruct AutoListenInFlag = new ClsEEP2WriteStruct((UInt16)16457, (UInt16)bAutoListenInFlag.Length, bAutoListenInFlag);
						phoneNOList.Add(AutoListenInFlag);
					}
				}

				//減速
				if (IdDictionary.ContainsKey((UInt16)16513)) {
					// Unlike the ASCII block on the older path, ReadOnly is not checked here. The
					// entry is written whenever its ID is supported and any of its controls
					// exists, even if the text box is read-only.
					if (_txtSlowDownAcc != null || _chkSlowDownAcc[0] != null || _chkGPRSSlowDownAcc != null ||
						_chkBuzzerSlowDownAcc != null || _chkSlowDownAccCall[0] != null) {
						byte[] bEventPeriodSevenNineFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtSlowDownAcc, _chkSlowDownAcc, _chkGPRSSlowDownAcc, null, _chkBuzzerSlowDownAcc, _chkSlowDownAccCall));
						ClsEEP2WriteStruct EventPeriodSevenNineFlag = new ClsEEP2WriteStruct(
							(UInt16)16513, (UInt16)bEventPeriodSevenNineFlag.Length, bEventPeriodSevenNineFlag);
						phoneNOList.Add(EventPeriodSevenNineFlag);
					}
				}
				//急加速
				if (IdDictionary.ContainsKey((UInt16)16514)) {
					if (_txtHardAcc != null || _chkHardAcc[0] != null || _chkGPRSHardAcc != null ||
						_chkBuzzerHardAcc != null || _chkHardAccCall[0] != null) {
						byte[] bEventPeriodEightOneFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtHardAcc, _chkHardAcc, _chkGPRSHardAcc, null, _chkBuzzerHardAcc, _chkHardAccCall));
						ClsEEP2WriteStruct EventPeriodEightOneFlag = new ClsEEP2WriteStruct(
							(UInt16)16514, (UInt16)bEventPeriodEightOneFlag.Length, bEventPeriodEightOneFlag);
						phoneNOList.Add(EventPeriodEightOneFlag);
					}
				}
				//發動機轉速報警
				if (IdDictionary.ContainsKey((UInt16)16515)) {
					if (_txtEngineOverRPM != null || _chkEngineOverRPM[0] != null || _chkGPRSEngineOverRPM != null ||
						_chkBuzzerEngineOverRPM != null || _chkEngineOverRPMCall[0] != null) {
						byte[] bEventPeriodEightTwoFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtEngineOverRPM, _chkEngineOverRPM, _chkGPRSEngineOverRPM, null, _chkBuzzerEngineOverRPM, _chkEngineOverRPMCall));
						ClsEEP2WriteStruct EventPeriodEightTwoFlag = new ClsEEP2WriteStruct(
							(UInt16)16515, (UInt16)bEventPeriodEightTwoFlag.Length, bEventPeriodEightTwoFlag);
						phoneNOList.Add(EventPeriodEightTwoFlag);
					}
				}
				//離開發動機轉速報警
				if (IdDictionary.ContainsKey((UInt16)16516)) {
					if (_txtEngineOverRPMBack != null || _chkEngineOverRPMBack[0] != null || _chkGPRSEngineOverRPMBack != null ||
						_chkBuzzerEngineOverRPMBack != null || _chkEngineOverRPMBackCall[0] != null) {
						byte[] bEventPeriodEightThreeFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtEngineOverRPMBack, _chkEngineOverRPMBack, _chkGPRSEngineOverRPMBack, null, _chkBuzzerEngineOverRPMBack, _chkEngineOverRPMBackCall));
						ClsEEP2WriteStruct EventPeriodEightThreeFlag = new ClsEEP2WriteStruct(
							(UInt16)16516, (UInt16)bEventPeriodEightThreeFlag.Length, bEventPeriodEightThreeFlag);
						phoneNOList.Add(EventPeriodEightThreeFlag);
					}
				}
				//熄火未關閉警報
				if (IdDictionary.ContainsKey((UInt16)16517)) {
					if (_txtParkingNotTurnOff != null || _chkParkingNotTurnOff[0] != null || _chkGPRSParkingNotTurnOff != null ||
						_chkBuzzerParkingNotTurnOff != null || _chkParkingNotTurnOffCall[0] != null) {
						byte[] bEventPeriodEightFourFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtParkingNotTurnOff, _chkParkingNotTurnOff, _chkGPRSParkingNotTurnOff, null, _chkBuzzerParkingNotTurnOff, _chkParkingNotTurnOffCall));
						ClsEEP2WriteStruct EventPeriodEightFourFlag = new ClsEEP2WriteStruct(
							(UInt16)16517, (UInt16)bEventPeriodEightFourFlag.Length, bEventPeriodEightFourFlag);
						phoneNOList.Add(EventPeriodEightFourFlag);
					}
				}
				//解除未關閉警報
				if (IdDictionary.ContainsKey((UInt16)16518)) {
					if (_txtParkingNotTurnOffBack != null || _chkParkingNotTurnOffBack[0] != null || _chkGPRSParkingNotTurnOffBack != null ||
						_chkBuzzerParkingNotTurnOffBack != null || _chkParkingNotTurnOffBackCall[0] != null) {
						byte[] bEventPeriodEightFiveFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtParkingNotTurnOffBack, _chkParkingNotTurnOffBack, _chkGPRSParkingNotTurnOffBack, null, _chkBuzzerParkingNotTurnOffBack, _chkParkingNotTurnOffBackCall));
						ClsEEP2WriteStruct EventPeriodEightFiveFlag = new ClsEEP2WriteStruct(
							(UInt16)16518, (UInt16)bEventPeriodEightFiveFlag.Length, bEventPeriodEightFiveFlag);
						phoneNOList.Add(EventPeriodEightFiveFlag);
					}
				}
				//發動機水溫過高警報
				if (IdDictionary.ContainsKey((UInt16)16521)) {
					// The IDs from 16513 to 16525 follow the same order as the ASCII slots from
					// 4608 to 4800. For example, coolant temperature is 16521 here and 4736 there.
					if (_txtCoolantTemperature != null || _chkCoolantTemperature[0] != null || _chkGPRSCoolantTemperature != null ||
						_chkBuzzerCoolantTemperature != null || _chkCoolantTemperatureCall[0] != null) {
						byte[] bEventPeriodEightSixFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtCoolantTemperature, _chkCoolantTemperature, _chkGPRSCoolantTemperature, null, _chkBuzzerCoolantTemperature, _chkCoolantTemperatureCall));
						ClsEEP2WriteStruct EventPeriodEightSixFlag = new ClsEEP2WriteStruct(
							(UInt16)16521, (UInt16)bEventPeriodEightSixFlag.Length, bEventPeriodEightSixFlag);
						phoneNOList.Add(EventPeriodEightSixFlag);
					}
				}
				//超速（離開）
				if (IdDictionary.ContainsKey((UInt16)16522)) {
					if (_txtSpeedingBack != null || _chkSpeedingBack[0] != null || _chkGPRSSpeedingBack != null ||
						_chkBuzzerSpeedingBack != null || _chkSpeedingBackCall[0] != null) {
						byte[] bEventPeriodEightSevenFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtSpeedingBack, _chkSpeedingBack, _chkGPRSSpeedingBack, null, _chkBuzzerSpeedingBack, _chkSpeedingBackCall));
						ClsEEP2WriteStruct EventPeriodEightSevenFlag = new ClsEEP2WriteStruct(
							(UInt16)16522, (UInt16)bEventPeriodEightSevenFlag.Length, bEventPeriodEightSevenFlag);
						phoneNOList.Add(EventPeriodEightSevenFlag);
					}
				}
				//故障警示
				if (IdDictionary.ContainsKey((UInt16)16524)) {
					if (_txtFaultAlarm != null || _chkFaultAlarm[0] != null || _chkGPRSFaultAlarm != null ||
						_chkBuzzerFaultAlarm != null || _chkFaultAlarmCall[0] != null) {
						byte[] bEventPeriodEightNineFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtFaultAlarm, _chkFaultAlarm, _chkGPRSFaultAlarm, null, _chkBuzzerFaultAlarm, _chkFaultAlarmCall));
						ClsEEP2WriteStruct EventPeriodEightNineFlag = new ClsEEP2WriteStruct(
							(UInt16)16524, (UInt16)bEventPeriodEightNineFlag.Length, bEventPeriodEightNineFlag);
						phoneNOList.Add(EventPeriodEightNineFlag);
					}
				}
				//保養提醒
				if (IdDictionary.ContainsKey((UInt16)16523)) {
					if (_txtMaintenanceReminder != null || _chkMaintenanceReminder[0] != null || _chkGPRSMaintenanceReminder != null ||
						_chkBuzzerMaintenanceReminder != null || _chkMaintenanceReminderCall[0] != null) {
						byte[] bEventPeriodEightEightFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtMaintenanceReminder, _chkMaintenanceReminder, _chkGPRSMaintenanceReminder, null, _chkBuzzerMaintenanceReminder, _chkMaintenanceReminderCall));
						ClsEEP2WriteStruct EventPeriodEightEightFlag = new ClsEEP2WriteStruct(
							(UInt16)16523, (UInt16)bEventPeriodEightEightFlag.Length, bEventPeriodEightEightFlag);
						phoneNOList.Add(EventPeriodEightEightFlag);
					}
				}
				//待機狀態
				if (IdDictionary.ContainsKey((UInt16)16525)) {
					if (_txtReadyState != null || _chkReadyState[0] != null || _chkGPRSReadyState != null ||
						_chkBuzzerReadyState != null || _chkReadyStateCall[0] != null) {
						byte[] bEventPeriodNineZeroFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtReadyState, _chkReadyState, _chkGPRSReadyState, null, _chkBuzzerReadyState, _chkReadyStateCall));
						ClsEEP2WriteStruct EventPeriodNineZeroFlag = new ClsEEP2WriteStruct(
							(UInt16)16525, (UInt16)bEventPeriodNineZeroFlag.Length, bEventPeriodNineZeroFlag);
						phoneNOList.Add(EventPeriodNineZeroFlag);
					}
				}
				//故障碼
				if (IdDictionary.ContainsKey((UInt16)16526)) {
					// Diagnostic (16526) has no matching ASCII slot on the older path, so its
					// controls are written only here.
					if (_txtDiagnostic != null || _chkDiagnostic[0] != null || _chkGPRSDiagnostic != null ||
						_chkBuzzerDiagnostic != null || _chkDiagnosticCall[0] != null) {
						byte[] bEventPeriodNineOneFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtDiagnostic, _chkDiagnostic, _chkGPRSDiagnostic, null, _chkBuzzerDiagnostic, _chkDiagnosticCall));
						ClsEEP2WriteStruct EventPeriodNineOneFlag = new ClsEEP2WriteStruct(
							(UInt16)16526, (UInt16)bEventPeriodNineOneFlag.Length, bEventPeriodNineOneFlag);
						phoneNOList.Add(EventPeriodNineOneFlag);
					}
				}
				//低油量
				if (IdDictionary.ContainsKey((UInt16)16527)) {
					// This writes low-fuel controls under 16527, separately from 16437 above. The
					// same controls feed both IDs.
					if (_txtLowFuel != null || _chkLowFuel[0] != null || _chkGPRSLowFuel != null ||
						_chkPhotoLowFuel != null || _chkBuzzerLowFuel != null || _chkLowFuelCall[0] != null) {
						byte[] bEventPeriodNineTwoFlag = Program.EventCFGTobytes(getEventCFGFormControl(
							_txtLowFuel, _chkLowFuel, _chkGPRSLowFuel, _chkPhotoLowFuel, _chkBuzzerLowFuel, _chkLowFuelCall));
						ClsEEP2WriteStruct EventPeriodNineTwoFlag = new ClsEEP2WriteStruct(
							(UInt16)16527, (UInt16)bEventPeriodNineTwoFlag.Length, bEventPeriodNineTwoFlag);
						phoneNOList.Add(EventPeriodNineTwoFlag);
					}
				}

				{
					// This count is computed and not used.
					int autocolumncount = tabpanAuth.RowCount - 1 - _fixSMSTableRowCount;
					// This list is filled but never queued or sent, so the records it builds reach
					// no device.
					ArrayList GarbageRecordList = new ArrayList();

					if (IdDictionary.ContainsKey((UInt16)12544)) {
						ClsEEP2Struct EEP2GarbageRecord1 = new ClsEEP2Struct((UInt16)12544, 16, 0);
						GarbageRecordList.Add(EEP2GarbageRecord1);
					}

					if (IdDictionary.ContainsKey((UInt16)12545)) {
						ClsEEP2Struct EEP2GarbageRecord2 = new ClsEEP2Struct((UInt16)12545, 16, 0);
						GarbageRecordList.Add(EEP2GarbageRecord2);
					}

					if (IdDictionary.ContainsKey((UInt16)12546)) {
						ClsEEP2Struct EEP2GarbageRecord3 = new ClsEEP2Struct((UInt16)12546, 16, 0);
						GarbageRecordList.Add(EEP2GarbageRecord3);
					}

					if (IdDictionary.ContainsKey((UInt16)12547)) {
						ClsEEP2Struct EEP2GarbageRecord4 = new ClsEEP2Struct((UInt16)12547, 16, 0);
						GarbageRecordList.Add(EEP2GarbageRecord4);
					}

					if (IdDictionary.ContainsKey((UInt16)12548)) {
						ClsEEP2Struct EEP2GarbageRecord5 = new ClsEEP2Struct((UInt16)12548, 16, 0);
						GarbageRecordList.Add(EEP2GarbageRecord5);
					}

					if (IdDictionary.ContainsKey((UInt16)12549)) {
						ClsEEP2Struct EEP2GarbageRecord6 = new ClsEEP2Struct((UInt16)12549, 16, 0);
						GarbageRecordList.Add(EEP2GarbageRecord6);
					}

					if (IdDictionary.ContainsKey((UInt16)12550)) {
						ClsEEP2Struct EEP2GarbageRecord7 = new ClsEEP2Struct((UInt16)12550, 16, 0);
						GarbageRecordList.Add(EEP2GarbageRecord7);
					}

					if (IdDictionary.ContainsKey((UInt16)12551)) {
						ClsEEP2Struct EEP2GarbageRecord8 = new ClsEEP2Struct((UInt16)12551, 16, 0);
						GarbageRecordList.Add(EEP2GarbageRecord8);
					}

					// The stop text is also written directly under ID 4896 as ASCII with a fixed
					// 16-byte length, alongside its event entry 16531.
					if (_txtStop != null) {
						// Here 4896 is an ID looked up in IdDictionary, the same number the older
						// path uses as the stop text's memory address.
						if (IdDictionary.ContainsKey((UInt16)4896)) {
							// For example, "OFF" becomes 4F 46 46, three bytes. Non-ASCII
							// characters are replaced, as in the older path's ASCII block.
							byte[] providerValue = System.Text.Encoding.ASCII.GetBytes(_txtStop.Text);
							// The declared length is fixed at 16, as for the phone numbers, rather
							// than taken from the array like the event entries.
							ClsEEP2WriteStruct EEP2phoneBookStopEngineAdrress = new ClsEEP2WriteStruct(
								(UInt16)4896, 16, providerValue);
							// This is the last entry added, so it is the last one in the batch.
							// The queue call that follows, like SetTimerByDeviceType at the start
							// of this path, uses Program.g_ClsGPSLogCOM with no null test, so the
							// port object must exist before a non-EEP write.
							phoneNOList.Add(EEP2phoneBookStopEngineAdrress);
						}
					}

					// Everything collected is queued in one call. maxBufferSize limits how much of
					// the list goes into each command. An empty list queues nothing.
					Program.g_ClsGPSLogCOM.addCommandListToBuffer(phoneNOList, EnumReadWrite.Write, maxBufferSize);

					// The buffer is flushed only on request, the same as on the older path.
					if (sendnow) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
				}
				#endregion
			}
		}
	}
}

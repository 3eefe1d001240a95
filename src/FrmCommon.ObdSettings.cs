/*
 * Converts the form's OBD alarm and diagnostic threshold controls into device write commands,
 * decodes device read blocks back into those controls, and handles the results of writes, password
 * checks and deletes. Devices whose Program.g_deviceEEPtype is EnumEEPType.EEP get contiguous byte
 * blocks through checkAndSendCommand; other devices get one ClsEEP2WriteStruct per setting, queued
 * as a list on Program.g_ClsGPSLogCOM. Queued commands go out only when sendCommandInBuffer is
 * called. The response callbacks may be called off the UI thread, so they re-enter themselves
 * through Invoke before they touch controls, the status text or the shared Program.Writable flag.
 */
using System;
using System.Collections;
using System.Data;
using System.Resources;
using System.Text;
using System.Windows.Forms;

using GPSLog.SerialPort;
using GPSLog.Resources;

namespace GPSLog
{
    public partial class FrmCommon : System.Windows.Forms.Form
    {

        /// <summary>
        /// Depth-first search that tests only leaf controls (those with no children) for a Tag
        /// equal to tag. The return ends only the current call, so the traversal goes on and the
        /// last matching leaf wins. If nothing matches, find keeps whatever the caller passed in.
        /// </summary>
        private void FindTag(Control C, UInt16 tag,ref Control find)
        {

            if (C.Controls.Count > 0)
            {
                foreach (Control ctr in C.Controls)
                {
                    FindTag(ctr, tag,ref find);
                }
            }
            else
            {
                // Convert.ToUInt16 throws on a Tag that cannot be converted, such as non-numeric
                // text, so every leaf under the searched container must carry a numeric Tag or
                // none.
                if (Convert.ToUInt16(C.Tag) == tag)
                {
                    find = C;
                    return;
                }

            }
        }

        /// <summary>
        /// Depth-first search by Name that, unlike FindTag, also tests containers. Every match
        /// overwrites find, so the last control with that name in traversal order is returned.
        /// </summary>
        private void FindControl(Control C, string ControlName, ref Control find)
        {
            if(C.Name==ControlName)
            {
                find = C;
            }

            if (C.Controls.Count > 0)
            {
                foreach (Control ctr in C.Controls)
                {
                    FindControl(ctr, ControlName, ref find);
                }
            }
            else
            {
                if (C.Name == ControlName)
                {
                    find = C;
                    return;

                }

            }
        }
       


        /// <summary>
        /// Builds the OBD alarm settings for the connected memory type and queues them. Passing
        /// false for isSendNow leaves them in the buffer so a caller can add other sections and
        /// send everything at once.
        /// </summary>
        private void SendWriteOBDAlarm(bool isSendNow)
        {
            byte[] data,temp_data;

          
            if (Program.g_deviceEEPtype == EnumEEPType.EEP)
            {

                // Bytes 19 to 26 are never assigned and go out as zero. Multi-byte values are
                // split with BitConverter, which uses the host byte order, so they are
                // little-endian on x86.
                data = new byte[27];
                data[0] = (byte)(this.numSlowDownValue.Value);
                data[1] = (byte)(this.numHardAccelerationValue.Value);

                temp_data = BitConverter.GetBytes((UInt16)this.numMaxRPM.Value);
                data[2] = temp_data[0];
                data[3] = temp_data[1];
                data[4] = (byte)this.numCoolantMaxTemperature.Value;

                // The control value is multiplied by 60 before storage, and setOBDPart1 divides by
                // 60 again. For example, 5 is stored as 300.
                temp_data = BitConverter.GetBytes((UInt16)(this.numParkingNotTurnOffTime.Value*60));
                data[5] = temp_data[0];
                data[6] = temp_data[1];

                temp_data = BitConverter.GetBytes((UInt16)this.numFatigueDrivingTime.Value);
                data[7] = temp_data[0];
                data[8] = temp_data[1];

                temp_data = BitConverter.GetBytes((UInt16)this.numFatigueDrivingParkingTime.Value);
                data[9] = temp_data[0];
                data[10] = temp_data[1];

                // The cast binds before the multiplication, so the decimal is truncated first and
                // then scaled. For example, 12 becomes 12000.
                temp_data = BitConverter.GetBytes((UInt32)this.numMaintenanceReminder.Value*1000);
                data[11] = temp_data[0];
                data[12] = temp_data[1];
                data[13] = temp_data[2];
                data[14] = temp_data[3];

                // Stored as the control value times 86400 (3600 times 24). For example, 2 becomes
                // 172800, and setOBDPart1 divides by the same factor.
                UInt32 temp_value = (UInt32)this.numMaintenanceRuntime.Value * (UInt32)3600 * 24;
                temp_data = BitConverter.GetBytes( temp_value);
                data[15] = temp_data[0];
                data[16] = temp_data[1];
                data[17] = temp_data[2];
                data[18] = temp_data[3];

                checkAndSendCommand((UInt16)EnumEEPSource.OBD_START, data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                data = new byte[1] { (byte)this.numLowFuel.Value };
                checkAndSendCommand((UInt16)EnumEEPSource.ENUM_OBD_LOWFUEL, data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                // Packs one decimal place as two BCD digits, with the units in the high nibble and
                // the tenths in the low nibble. For example, 2.5 gives 25, then 2*16+5 = 0x25.
                // setOBDPart2 reverses this.
                int temp = Convert.ToInt32(this.numAutoEmission.Value * 10);
                data = new byte[1] { (byte)((temp / 10) * 16 + temp % 10) };
                checkAndSendCommand((UInt16)EnumEEPSource.OBD_AutoEmission, data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                
                //保养信息
                data = new byte[64];
                for (int i = 0; i < data.Length; i++)
                    data[i] = 0xFF;
                // These carry over between iterations. A slot whose control is 0 repeats the last
                // nonzero value before it; if no nonzero value has appeared yet, it uses the
                // 0xFFFFFFFF start value. For example, distance controls 10,0,20 produce
                // 10000,10000,20000.
                UInt32 maxDistance=0xFFFFFFFF, maxTime=0xFFFFFFFF;
                for (int i = 0; i < 8; i++)
                {

                    if (this._numMaintanceOdos[i].Value > 0)
                        maxDistance = Convert.ToUInt32(this._numMaintanceOdos[i].Value * 1000);
                    byte[] by = BitConverter.GetBytes(maxDistance);
                    System.Array.Copy(by, 0, data, i * 4, 4);
                }

                for (int i = 0; i < 8; i++)
                {
                     if (this._numMaintanceTimes[i].Value > 0)
                        maxTime = Convert.ToUInt32(this._numMaintanceTimes[i].Value);
                     // Each time is multiplied by 30 on the way out, and setOBDPart2 divides by 30
                     // on the way back.
                     byte[] by = BitConverter.GetBytes((uint)(maxTime*30));
                     System.Array.Copy(by, 0, data, 32 + i * 4, 4);
                }

                checkAndSendCommand((UInt16)EnumEEPSource.ENUM_OBD_MAINTAINTIME, data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                //购买时间
                temp_data = BitConverter.GetBytes(Convert.ToUInt16((this.datBuyCar.Value - new DateTime(2000, 1, 1)).TotalDays));
                checkAndSendCommand((UInt16)EnumEEPSource.ENUM_OBDBUY_CARTIME, temp_data, (UInt16)temp_data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            else
            {
                // This memory type addresses each setting separately, so each value becomes its
                // own (id, length, bytes) entry. Maintenance intervals and the purchase date are
                // not part of this branch.
                ArrayList commandList = new ArrayList();

                data = new byte[1] { (byte)this.numSlowDownValue.Value };
                ClsEEP2WriteStruct ees = new ClsEEP2WriteStruct((ushort)20495, (ushort)1, data);
                commandList.Add(ees);

                data = new byte[1] { (byte)this.numHardAccelerationValue.Value };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBD_HARDACC, (ushort)1, data);
                commandList.Add(ees);

                data =BitConverter.GetBytes((ushort)this.numMaxRPM.Value);
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBD_MAXRPM, (ushort)data.Length, data);
                commandList.Add(ees);

                data = new byte[1] { (byte)this.numCoolantMaxTemperature.Value };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBD_COOLANTTEMPERATURE, (ushort)1, data);
                commandList.Add(ees);

                data = BitConverter.GetBytes((UInt16)(this.numParkingNotTurnOffTime.Value * 60));
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBD_PARKING_NO_TURN_OFF_TIME, (ushort)data.Length, data);
                commandList.Add(ees);

                //EEPROM:20487
                data = BitConverter.GetBytes((UInt16)this.numFatigueDrivingTime.Value);
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBD_FATIGUE_DRIVING_TIME, (ushort)2, data);
                commandList.Add(ees);

                data = BitConverter.GetBytes((UInt16)this.numFatigueDrivingParkingTime.Value);
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBD_FATIGUE_DRIVING_PARKING_TIME, (ushort)2, data);
                commandList.Add(ees);

                data = new byte[1] { (byte)this.numLowFuel.Value };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBD_LOW_FUEL, (ushort)1, data);
                commandList.Add(ees);

                int temp = Convert.ToInt32(this.numAutoEmission.Value * 10);
                int temp1 = (temp / 10) * 16 + temp % 10;
                data = new byte[1] { (byte)(temp1) };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBD_AUTOEMISION, (ushort)1, data);
                commandList.Add(ees);
                
                // maxBufferSize is passed through to the buffer call; what it limits depends on
                // addCommandListToBuffer.
                if (commandList.Count > 0)
                    Program.g_ClsGPSLogCOM.addCommandListToBuffer(commandList, EnumReadWrite.Write, maxBufferSize);//将命令添加到队列缓冲区

            }

            // Sends everything queued so far, including commands left by earlier calls made with
            // isSendNow false.
            if (isSendNow)
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();
            
        }

        private void btnWriteOBDAlarm_Click(object sender, EventArgs e)
        {
            SendWriteOBDAlarm(true);
        }

        /// <summary>
        /// Writes the diagnostic-enable flag for both memory types, then the high/low limits for
        /// each OBD parameter, either as one 42-byte block or as separate entries.
        /// </summary>
        private void SendWriteOBDDiagnostic(bool isSendNow)
        {
            byte[] data, temp_data;

            // Convert.ToByte(bool) gives 1 for checked and 0 for unchecked.
            data = new byte[1] { Convert.ToByte(chkDiagnostic.Checked) };

            checkAndSendCommand((UInt16)EnumEEPSource.DIAGNOSTIC_ENABLE, (UInt16)EnumEEPSource.ENUM_OBDENABLE, data, (UInt16)(data.Length), EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            if (Program.g_deviceEEPtype == EnumEEPType.EEP)
            {
                // The limits are stored as high/low pairs, high first. Bytes 22 and 23 are never
                // assigned and stay zero.
                data = new byte[42];
                data[0] = (byte)Convert.ToInt32(this.numIdentificationsHigh.Value);
                data[1] = (byte)Convert.ToInt32(this.numIdentificationsLow.Value);
                data[2] = (byte)Convert.ToInt32(this.numCoolantTemperatureHigh.Value);
                data[3] = (byte)Convert.ToInt32(this.numCoolantTemperatureLow.Value);
                // Fuel trim limits can be negative. The unchecked int-to-byte cast keeps the
                // two's-complement pattern, for example -2 becomes 0xFE, which
                // getInt8ValueFromByte turns back into -2 on read.
                data[4] = (byte)Convert.ToInt32(this.numShortBank1High.Value);
                data[5] = (byte)Convert.ToInt32(this.numShortBank1Low.Value);
                data[6] = (byte)Convert.ToInt32(this.numLongBank1High.Value);
                data[7] = (byte)Convert.ToInt32(this.numLongBank1Low.Value);
                data[8] = (byte)Convert.ToInt32(this.numShortBank2High.Value);
                data[9] = (byte)Convert.ToInt32(this.numShortBank2Low.Value);
                data[10] = (byte)Convert.ToInt32(this.numLongBank2High.Value);
                data[11] = (byte)Convert.ToInt32(this.numLongBank2Low.Value);
                // Fuel pressure is scaled by 10 into a UInt16. For example, 35.5 becomes 355, and
                // setOBDPart1 divides by 10.
                temp_data = BitConverter.GetBytes((UInt16)(this.numFuelPressureHigh.Value * 10));
                data[12] = temp_data[0];
                data[13] = temp_data[1];
                temp_data = BitConverter.GetBytes((UInt16)(this.numFuelPressureLow.Value * 10));
                data[14] = temp_data[0];
                data[15] = temp_data[1];
                data[16] = (byte)this.numInAirPressureHigh.Value;
                data[17] = (byte)this.numInAirPressureLow.Value;
                temp_data = BitConverter.GetBytes((UInt16)(this.numEngineRPMHigh.Value));
                data[18] = temp_data[0];
                data[19] = temp_data[1];
                temp_data = BitConverter.GetBytes((UInt16)(this.numEngineRPMLow.Value));
                data[20] = temp_data[0];
                data[21] = temp_data[1];
                data[24] = (byte)this.numIgnitionTimingAdvanceHigh.Value;
                data[25] = (byte)this.numIgnitionTimingAdvanceLow.Value;
                data[26] = (byte)this.numIntakeAirTemperatureHigh.Value;
                data[27] = (byte)this.numIntakeAirTemperatureLow.Value;
                data[28] = (byte)this.numAirFlowHigh.Value;
                data[29] = (byte)this.numAirFlowLow.Value;
                data[30] = (byte)this.numThrottlePositionHigh.Value;
                data[31] = (byte)this.numThrottlePositionLow.Value;
                data[32] = (byte)this.numFuelLeftHigh.Value;
                data[33] = (byte)this.numFuelLeftLow.Value;
                // GetBytes on an Int32 yields four bytes, and only the two low-order ones are
                // stored. On a little-endian host this keeps a signed 16-bit value, which
                // setOBDPart1 reads back with ToInt16.
                temp_data = BitConverter.GetBytes(Convert.ToInt32(this.numVaporPressureHigh.Value));
                data[34] = temp_data[0];
                data[35] = temp_data[1];
                temp_data = BitConverter.GetBytes(Convert.ToInt32(this.numVaporPressureLow.Value));
                data[36] = temp_data[0];
                data[37] = temp_data[1];
                data[38] = (byte)(this.numAirPressureHigh.Value);
                data[39] = (byte)(this.numAirPressureLow.Value);
                // Voltage is scaled by 10 into one byte. For example, 12.5 becomes 125, so the
                // stored range is 0 to 25.5.
                data[40] = (byte)(this.numVoltageHigh.Value * 10);
                data[41] = (byte)(this.numVoltageLow.Value * 10);

                checkAndSendCommand((UInt32)EnumEEPSource.OBD_ALLSETTINGS_START, data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            else
            {
                ArrayList commandList = new ArrayList();

                // In this branch the enable flag is sent twice: once by the checkAndSendCommand
                // above and again as the first list entry.
                data = new byte[1] { Convert.ToByte(chkDiagnostic.Checked) };

                ClsEEP2WriteStruct ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDENABLE, (ushort)(data.Length), data);
                commandList.Add(ees);
                // Here each pair is queued low limit first, the reverse of the high-first order in
                // the EEP block.
                data = new byte[1] { (byte)this.numIdentificationsLow.Value};
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDIDENTIFICATIONSLOW, (ushort)(data.Length), data);
                commandList.Add(ees);
                data = new byte[1] { (byte)this.numIdentificationsHigh.Value};
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDIDENTIFICATIONSHIGH, (ushort)(data.Length), data);
                commandList.Add(ees);

                data = new byte[1] { (byte)Convert.ToInt32(this.numShortBank1Low.Value) };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDSHORTBANK1LOW, (ushort)(data.Length), data);
                commandList.Add(ees);
                data = new byte[1] { (byte)Convert.ToInt32(this.numShortBank1High.Value) };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDSHORTBANK1HIGH, (ushort)(data.Length), data);
                commandList.Add(ees);

                data = new byte[1] { (byte)Convert.ToInt32(this.numLongBank1Low.Value) };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDLONGBANK1LOW, (ushort)(data.Length), data);
                commandList.Add(ees);
                data = new byte[1] { (byte)Convert.ToInt32(this.numLongBank1High.Value) };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDLONGBANK1HIGH, (ushort)(data.Length), data);
                commandList.Add(ees);

                data = new byte[1] { (byte)Convert.ToInt32(this.numShortBank2Low.Value) };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDSHORTBANK2LOW, (ushort)(data.Length), data);
                commandList.Add(ees);
                data = new byte[1] { (byte)Convert.ToInt32(this.numShortBank2High.Value) };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDSHORTBANK2HIGH, (ushort)(data.Length), data);
                commandList.Add(ees);

                data = new byte[1] { (byte)Convert.ToInt32(this.numLongBank2Low.Value) };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDLONGBANK2LOW, (ushort)(data.Length), data);
                commandList.Add(ees);
                data = new byte[1] { (byte)Convert.ToInt32(this.numLongBank2High.Value) };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDLONGBANK2HIGH, (ushort)(data.Length), data);
                commandList.Add(ees);



                data = BitConverter.GetBytes((UInt16)(this.numFuelPressureLow.Value * 10));
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDFUELPRESSURELOW, (ushort)(data.Length), data);
                commandList.Add(ees);


                data = BitConverter.GetBytes((UInt16)(this.numFuelPressureHigh.Value * 10));
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDFUELPRESSUREHIGH, (ushort)(data.Length), data);
                commandList.Add(ees);


                data = new byte[1] { (byte)this.numInAirPressureLow.Value };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDINAIRPRESSURELOW, (ushort)(data.Length), data);
                commandList.Add(ees);
                data = new byte[1] { (byte)this.numInAirPressureHigh.Value };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDINAIRPRESSUREHIGH, (ushort)(data.Length), data);
                commandList.Add(ees);

                data = BitConverter.GetBytes((UInt16)(this.numEngineRPMLow.Value));
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDENGINERESSLOW, (ushort)(data.Length), data);
                commandList.Add(ees);
                data = BitConverter.GetBytes((UInt16)(this.numEngineRPMHigh.Value));
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDENGINERESSHIGH, (ushort)(data.Length), data);
                commandList.Add(ees);

                data = new byte[1] { (byte)this.numIgnitionTimingAdvanceLow.Value };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDIGNITIONADVANCELOW, (ushort)(data.Length), data);
                commandList.Add(ees);
                data = new byte[1] { (byte)this.numIgnitionTimingAdvanceHigh.Value };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDIGNITIONADVANCEHIGH, (ushort)(data.Length), data);
                commandList.Add(ees);

                data = new byte[1] { (byte)this.numIntakeAirTemperatureLow.Value };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDINTAKEAIRTEMPLOW, (ushort)(data.Length), data);
                commandList.Add(ees);
                data = new byte[1] { (byte)this.numIntakeAirTemperatureHigh.Value };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDINTAKEAIRTEMPHIGH, (ushort)(data.Length), data);
                commandList.Add(ees);

                data = new byte[1] { (byte)this.numAirFlowLow.Value };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDAIRFLOWLOW, (ushort)(data.Length), data);
                commandList.Add(ees);
                data = new byte[1] { (byte)this.numAirFlowHigh.Value };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDAIRFLOWHIGH, (ushort)(data.Length), data);
                commandList.Add(ees);

                data = new byte[1] { (byte)this.numThrottlePositionLow.Value };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDTHROTTLEPOSITIONLOW, (ushort)(data.Length), data);
                commandList.Add(ees);
                data = new byte[1] { (byte)this.numThrottlePositionHigh.Value };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDTHROTTLEPOSITIONHIGH, (ushort)(data.Length), data);
                commandList.Add(ees);

                // Convert.ToInt16 rounds to the nearest integer and throws outside -32768 to
                // 32767, so the vapor pressure limits must stay in that range.
                data = BitConverter.GetBytes(Convert.ToInt16(this.numVaporPressureLow.Value));
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDVAPORPRESSURELOW, (ushort)(data.Length), data);
                commandList.Add(ees);
                data = BitConverter.GetBytes(Convert.ToInt16(this.numVaporPressureHigh.Value));
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDVAPORPRESSUREHIGH, (ushort)(data.Length), data);
                commandList.Add(ees);

                data = new byte[1] { (byte)(this.numAirPressureLow.Value) };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDAIRPRESSURELOW, (ushort)(data.Length), data);
                commandList.Add(ees);
                data = new byte[1] { (byte)(this.numAirPressureHigh.Value) };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDAIRPRESSUREHIGH, (ushort)(data.Length), data);
                commandList.Add(ees);

                data = new byte[1] { (byte)(this.numVoltageLow.Value * 10) };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDVOLTAGELOW, (ushort)(data.Length), data);
                commandList.Add(ees);
                data = new byte[1] { (byte)(this.numVoltageHigh.Value * 10) };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBDVOLTAGEHIGH, (ushort)(data.Length), data);
                commandList.Add(ees);

                data = new byte[1] { (byte)this.numFuelLeftLow.Value };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBD_FUELLEFTLOW, (ushort)(data.Length), data);
                commandList.Add(ees);
                data = new byte[1] { (byte)this.numFuelLeftHigh.Value };
                ees = new ClsEEP2WriteStruct((ushort)EnumEEPSource.ENUM_OBD_FUELLEFTHIGH, (ushort)(data.Length), data);
                commandList.Add(ees);


                // The list is never empty at this point, but the guard keeps an empty list from
                // reaching the buffer.
                if (commandList.Count > 0)
                    Program.g_ClsGPSLogCOM.addCommandListToBuffer(commandList, EnumReadWrite.Write, maxBufferSize);//将命令添加到队列缓冲区

            }


            if (isSendNow)
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        private void btnWriteOBDDiagnostic_Click(object sender, EventArgs e)
        {
            SendWriteOBDDiagnostic(true);
        }

        /// <summary>
        /// Interprets the byte as a two's-complement signed 8-bit value. Negative input is
        /// inverted, masked to 7 bits and incremented. For example, 0xFE gives ~=0x01, +1=2, so -2;
        /// 0x80 gives 0x7F+1=128, so -128; 0x05 stays 5.
        /// </summary>
        private int getInt8ValueFromByte(byte data)
        {
            bool isNegative = Convert.ToBoolean((data >> 7) & 1 );
            byte index=data;
            if (isNegative)
            {
                index = (byte)~data;
                index &= 0x7F;
                index=(byte)(index+1);
            }
            return isNegative ? -index : index;
        }
        
        /// <summary>
        /// Fills the controls from a read block whose first byte is the diagnostic flag. As a
        /// result, the alarm fields sit one byte later than in the written alarm block, and the
        /// diagnostic limits start at 28. The array must hold at least 93 bytes.
        /// </summary>
        private void setOBDPart1(byte[] data)
        {
            this.chkDiagnostic.Checked = Convert.ToBoolean(data[0]);
            this.numSlowDownValue.Value = (decimal)data[1];
            this.numHardAccelerationValue.Value = (decimal)data[2];
            // Values above the control's Maximum are clamped instead of being assigned directly.
            // Fields without a clamp rely on the device value lying within the control's
            // Minimum..Maximum, because NumericUpDown.Value throws ArgumentOutOfRangeException
            // otherwise.
            this.numMaxRPM.Value = (decimal)BitConverter.ToUInt16(data, 3)>this.numMaxRPM.Maximum?this.numMaxRPM.Maximum:(decimal)BitConverter.ToUInt16(data, 3);
            this.numCoolantMaxTemperature.Value = (decimal)data[5];
            // Clamps the stored value at Maximum*60 and then divides by 60. For example, 600 shows
            // as 10, and with a Maximum of 60 a stored 5000 shows as 60.
            this.numParkingNotTurnOffTime.Value = ((decimal)BitConverter.ToUInt16(data, 6) > this.numParkingNotTurnOffTime.Maximum*60 ? this.numParkingNotTurnOffTime.Maximum*60 : (decimal)BitConverter.ToUInt16(data,6))/60;
            this.numFatigueDrivingTime.Value = (decimal)BitConverter.ToUInt16(data, 8) > this.numFatigueDrivingTime.Maximum ? this.numFatigueDrivingTime.Maximum : (decimal)BitConverter.ToUInt16(data, 8);
            this.numFatigueDrivingParkingTime.Value = (decimal)BitConverter.ToUInt16(data, 10) > this.numFatigueDrivingParkingTime.Maximum ? this.numFatigueDrivingParkingTime.Maximum : (decimal)BitConverter.ToUInt16(data, 10);
            this.numMaintenanceReminder.Value = ((decimal)BitConverter.ToUInt32(data, 12) > this.numMaintenanceReminder.Maximum*1000 ? this.numMaintenanceReminder.Maximum*1000 : (decimal)BitConverter.ToUInt32(data, 12))/1000;
            // 86400 equals 3600 times 24, so the clamp and the two divisions use the same scale.
            // For example, 172800 shows as 2.
            this.numMaintenanceRuntime.Value = ((decimal)BitConverter.ToUInt32(data, 16) > this.numMaintenanceRuntime.Maximum*86400 ? this.numMaintenanceRuntime.Maximum*86400 : (decimal)BitConverter.ToUInt32(data, 16))/3600/24;
            this.numIdentificationsHigh.Value = (decimal)(data[28]);
            this.numIdentificationsLow.Value = (decimal)(data[29]);
            this.numCoolantTemperatureHigh.Value = (decimal)(data[30]);
            this.numCoolantTemperatureLow.Value = (decimal)(data[31]);
            // The fuel trim bytes are signed, so they go through getInt8ValueFromByte. The other
            // single-byte fields are taken as 0 to 255.
            this.numShortBank1High.Value = (decimal)getInt8ValueFromByte(data[32]);
            this.numShortBank1Low.Value = (decimal)getInt8ValueFromByte(data[33]);
            this.numLongBank1High.Value = (decimal)getInt8ValueFromByte(data[34]);
            this.numLongBank1Low.Value = (decimal)getInt8ValueFromByte(data[35]);
            this.numShortBank2High.Value = (decimal)getInt8ValueFromByte(data[36]);
            this.numShortBank2Low.Value = (decimal)getInt8ValueFromByte(data[37]);
            this.numLongBank2High.Value = (decimal)getInt8ValueFromByte(data[38]);
            this.numLongBank2Low.Value = (decimal)getInt8ValueFromByte(data[39]);
            this.numFuelPressureHigh.Value = Convert.ToDecimal(BitConverter.ToUInt16(data, 40))/10;
            this.numFuelPressureLow.Value = Convert.ToDecimal(BitConverter.ToUInt16(data, 42))/10;
            this.numInAirPressureHigh.Value = (decimal)(data[44]);
            this.numInAirPressureLow.Value = (decimal)(data[45]);
            this.numEngineRPMHigh.Value = (decimal)BitConverter.ToUInt16(data, 46);
            this.numEngineRPMLow.Value = (decimal)BitConverter.ToUInt16(data, 48);
            this.numIgnitionTimingAdvanceHigh.Value = (decimal)(data[52]);
            this.numIgnitionTimingAdvanceLow.Value = (decimal)(data[53]);
            this.numIntakeAirTemperatureHigh.Value = (decimal)(data[54]);
            this.numIntakeAirTemperatureLow.Value = (decimal)(data[55]);
            this.numAirFlowHigh.Value = (decimal)(data[56]);
            this.numAirFlowLow.Value = (decimal)(data[57]);
            this.numThrottlePositionHigh.Value = (decimal)(data[58]);
            this.numThrottlePositionLow.Value = (decimal)(data[59]);
            this.numFuelLeftHigh.Value = (decimal)(data[60]);
            this.numFuelLeftLow.Value = (decimal)(data[61]);
            // Vapor pressure is read as a signed Int16 and clamped only against Maximum. A
            // negative value below Minimum is still assigned as is.
            this.numVaporPressureHigh.Value = (decimal)BitConverter.ToInt16(data, 62)>this.numVaporPressureHigh.Maximum?this.numVaporPressureHigh.Maximum:(decimal)BitConverter.ToInt16(data, 62);
            this.numVaporPressureLow.Value = (decimal)BitConverter.ToInt16(data, 64) > this.numVaporPressureLow.Maximum ? this.numVaporPressureLow.Maximum : (decimal)BitConverter.ToInt16(data, 64);
            this.numAirPressureHigh.Value = (decimal)(data[66]);
            this.numAirPressureLow.Value = (decimal)(data[67]);
            this.numVoltageHigh.Value = Convert.ToDecimal(data[68])/10;
            this.numVoltageLow.Value = Convert.ToDecimal(data[69])/10;
            // The low fuel threshold sits far past the diagnostic limits, at offset 92. This is
            // the highest index read, which is what sets the 93-byte minimum.
            this.numLowFuel.Value = (decimal)data[92];
            // Refresh forces an immediate repaint after the many Value changes.
            this.Refresh();
        }

        /// <summary>
        /// Decodes the second read block: the BCD auto-emission byte at 0, eight distances at 1,
        /// eight times at 33, and the purchase day count at 65. The array must hold at least 67
        /// bytes.
        /// </summary>
        private void setOBDPart2(byte[] data)
        {
            // Reverses the BCD packing: the high nibble gives the units and the low nibble gives
            // the tenths. For example, 0x25 gives 2 + 0.5 = 2.5.
            this.numAutoEmission.Value = Convert.ToDecimal(data[0] / 16) + Convert.ToDecimal(data[0] % 16) / 10;

            for (int i = 0; i < 8; i++)
            {
                    UInt32 ODO = BitConverter.ToUInt32(data, 1+i * 4);
                    // UInt32 division truncates, so a stored 12345 shows as 12. A 0xFFFFFFFF slot
                    // gives 4294967, which must fit the control's range.
                    _numMaintanceOdos[i].Value = ODO / 1000;
            }

            for (int i = 0; i < 8; i++)
            {
                    UInt32 times = BitConverter.ToUInt32(data, 33 + i * 4);
                    // Reverses the factor of 30 applied when the times are written, again with
                    // truncating division.
                    _numMaintanceTimes[i].Value = times / 30;
            }

            DateTime startDate = new DateTime(2000, 1, 1);
            // Day count since 2000-01-01, matching how SendWriteOBDAlarm stores the purchase date.
            UInt16 totalDays = BitConverter.ToUInt16(data, 65);
            DateTime time = startDate.AddDays(totalDays);
            this.datBuyCar.Value = time;
        }

        /// <summary>
        /// Enables or disables the main write buttons together. WriteDataResponsed calls it with
        /// the result of a password check.
        /// </summary>
        public void EnAllWriteBtn(bool sw)
        {
            btnWriteAuth.Enabled = sw;
            btnWriteLog.Enabled = sw;
            btnWriteName.Enabled = sw;
            btnLoadSettings.Enabled = sw;
            btnWriteQuick.Enabled = sw;
            btnWriteGeoFence.Enabled = sw;
            btnFactory.Enabled = sw;
            btnWriteMonitor.Enabled = sw;
            btnWriteGPRSBasic.Enabled = sw;
        }

        /// <summary>
        /// Prompts for a password only when writing is possible but not yet granted. The device's
        /// answer arrives later through WriteDataResponsed with id ENUM_PASSWORD.
        /// </summary>
        public void VerifyPassword()
        {
            
            if (Program.EnWritable && !Program.Writable)
            {
                
                FrmPassword pass = new FrmPassword();

                pass.ShowDialog();

                // A blank or whitespace-only entry, including a cancelled dialog that leaves the
                // field empty, sends nothing. Permission then stays unchanged.
                if (pass.Password.Trim().Length == 0)
                {
                    return;
                }


                // The untrimmed text is sent. Encoding.ASCII replaces any non-ASCII character with
                // '?'.
                byte[] temp_data = System.Text.Encoding.ASCII.GetBytes(pass.Password);         
                 checkAndSendCommand((UInt32)0xFFFF, (UInt16)EnumEEPSource.ENUM_PASSWORD, temp_data, (UInt16)temp_data.Length, EnumReadWrite.CheckReadOnly, EnumCommandType.WRITE_SETTINGS);
                 // Sent at once instead of waiting for another section, so the permission result
                 // comes back before the user writes anything.
                 Program.g_ClsGPSLogCOM.sendCommandInBuffer();

            }
 
        }

        
        /// <summary>
        /// Handles the result of a single write. Called from another thread, it re-invokes itself
        /// on the UI thread with the same arguments before touching controls.
        /// </summary>
        public void WriteDataResponsed(bool success,ushort id = 0)
        {
            if (!this.InvokeRequired)
            {

                // Load Settings is enabled again after every response, whether it succeeded or
                // failed.
                btnLoadSettings.Enabled = true;
                if (proCommandProcess.Value == proCommandProcess.Maximum || proCommandProcess.Value == 1)
                {
                }
                if (success)
                {

                    if (id == (UInt16)EnumEEPSource.ENUM_PASSWORD)
                    {
                        // A successful password check grants write access for the rest of the
                        // session through the shared Program.Writable flag.
                        Program.Writable = true;
                        this.EnAllWriteBtn(true);
                   
                    }
                    
                    showInfoInStatus(Resources.Message.WriteDataSuccess);
                }
                else
                {
                    // A failed write whose id falls in the TPMS command range is pushed onto
                    // TPMSCmdList unless it is already there, so each failed command is recorded
                    // at most once.
                    if (id >= (UInt16)EnumCommandType.TPMS_LEARNING_PRESSURE_1 && id <= (UInt16)EnumCommandType.TPMS_EMERGENCY_BRAKING_WARNING_4)
                    {
                        EnumCommandType cmd = (EnumCommandType)id;
                        if (!TPMSCmdList.Contains(cmd))
                        {
                            TPMSCmdList.Push(id);
                        }
                        
                        // The search starts from a fresh Control, so finder is never null after
                        // FindTag. Without a match, the Tag cleared is the fresh control's own.
                        Control finder = new Control();
                        FindTag(this.pnlTPMS, id, ref finder);
                        if (finder != null)
                        {
                            finder.Tag = null;

                        }
                        // The id is shown as four uppercase hex digits. For example, 419 shows as
                        // "01A3:" followed by the failure text.
                        showInfoInStatus(id.ToString("X4")+":"+Resources.Message.WriteDataFailed); 
                    }
                    else if (id == (UInt16)EnumEEPSource.ENUM_PASSWORD)
                    {
                        // A rejected password disables the write buttons. The warning text is
                        // chosen by the UI language, with Chinese for zh-CN and English otherwise.
                        this.EnAllWriteBtn(false);
                        if (Program.g_strLanguage.Equals("zh-CN"))
                        {
                            Program.MessageBoxShow("没有权限!", Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            Program.MessageBoxShow("permission denied!", Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        showInfoInStatus(Resources.Message.WriteDataFailed);
                    }
                    else
                        showInfoInStatus(Resources.Message.WriteDataFailed); 
                }
            }
            else
            {
                this.Invoke(new DeleWriteDataResponsed(WriteDataResponsed), new object[] { success, id});
            }
        }

        /// <summary>
        /// Overload for responses that carry an id and a data word. It marshals to the UI thread
        /// the same way as the two-argument version.
        /// </summary>
        public void WriteDataResponsed(bool success,ushort ID, ushort data)
        {
            if (!this.InvokeRequired)
            {

                btnLoadSettings.Enabled = true;
                if (proCommandProcess.Value == proCommandProcess.Maximum || proCommandProcess.Value == 1)
                {
                }
                if (success)
                {
                    showInfoInStatus(Resources.Message.WriteDataSuccess);
                    // After a successful system reset started as a restore, the flag is cleared so
                    // it fires only once, and all settings are read again with isSysByUser set.
                    if (ID == (ushort)EnumEEPSource.ENUM_SYSTEM_RESET)
                    {
                        if (bRestore)
                        {
                            bRestore = false;
                            isSysByUser = true;
                            Program.readAllSettings();

                        }
                    }
                }
                else
                {
                    showInfoInStatus(Resources.Message.WriteDataFailed); 
                }

            }
            else
            {
                this.Invoke(new DeleWriteDataResponsed2(WriteDataResponsed), new object[] { success, ID, data});
            }
        }

        /// <summary>
        /// Runs after a delete completes. It clears any pending commands, reports success and
        /// rereads all settings, without checking the success argument.
        /// </summary>
        public void DeleteDataResponsed(bool success)
        {
            if (!this.InvokeRequired)
            {

                // Clearing comes before readAllSettings, so the reread starts from an empty
                // command list.
                Program.g_ClsGPSLogCOM.clearCommandList();
                Program.MessageBoxShow(Resources.Message.ClearDataSuccess, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Program.readAllSettings();
            }
            else
            {
                this.Invoke(new DeleDeleteDataResponsed(DeleteDataResponsed), new object[] { success });
            }
        }

    }
}

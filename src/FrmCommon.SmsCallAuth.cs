/*
 * Copies per-phone alarm settings between check boxes on the form and the shared arrays
 * Program.g_SMSAuth and Program.g_CallAuth. It also builds an event configuration from one row of
 * the tabpanAuth table. doSMSAuth and doCallAuth read the form into the arrays for phone slots 0,
 * 1 and 2, and loadCallAuth writes one slot of g_CallAuth back into the call check boxes. All
 * three rely on parallel check box arrays indexed by phone slot, where a null entry means the box
 * is absent and its flag is left alone. getEventCFGFormControl packs three per-phone boxes into
 * bit masks for SMS and call, and copies the header, GPRS, photo and buzzer settings. It then
 * finds the table row of the first control it was given and reads output boxes from column 7 of
 * that row.
 */
#region 引用

using System;
using System.Windows.Forms;
using GPSLog.SerialPort;
using System.Web;


#endregion

namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// 填充短信认证参数界面数据到集合
        /// </summary>
        internal void doSMSAuth()
        {
            // Slots 0 to 2 of g_SMSAuth are filled from the form, so it must hold at least three
            // entries. Phone numbers are copied as typed, with no trimming or check, and always
            // overwrite the stored ones. doCallAuth does not set them.
            Program.g_SMSAuth[0].Phone_Number = txtAuthPhone1.Text;
            // Slot 1 takes the second phone box and slot 2 the third. The order of these text
            // boxes therefore decides which phone number lines up with which set of check boxes in
            // the loop below. An empty text box stores an empty string for that slot.
            Program.g_SMSAuth[1].Phone_Number = txtAuthPhone2.Text;
            Program.g_SMSAuth[2].Phone_Number = txtAuthPhone3.Text;
            // i is the phone slot and indexes every check box array, so each array needs three
            // entries. A null entry means that box is not on the form, and the stored flag keeps
            // the value it already had. Nothing is cleared to false.
            for (int i = 0; i < 3; i++)
            {
                if (_txtAuthPhone[i] != null)
                {
                }
                // Each line below follows one pattern: read box i and write the matching flag of
                // slot i. If one of these arrays holds fewer than three entries, the loop throws
                // IndexOutOfRangeException when i reaches that length. By then every flag of the
                // earlier slots, and the earlier flags of the current slot, have already been
                // written. To add an alarm, add a three-entry box array and one line here.
                if (_chkTowAlarm[i] != null) Program.g_SMSAuth[i].Tow_Alarm_Enable = _chkTowAlarm[i].Checked;
                // This method writes no active flag for input 1. Active flags start at input 2,
                // and input 1 is reached only through its inactive flag and the SOS call flag
                // further down.
                if (_chkInput2Active[i] != null) Program.g_SMSAuth[i].In2_Enable = _chkInput2Active[i].Checked;
                if (_chkInput3Active[i] != null) Program.g_SMSAuth[i].In3_Enable = _chkInput3Active[i].Checked;
                if (_chkInput4Active[i] != null) Program.g_SMSAuth[i].In4_Enable = _chkInput4Active[i].Checked;
                if (_chkInput5Active[i] != null) Program.g_SMSAuth[i].In5_Enable = _chkInput5Active[i].Checked;
                // The inactive flags run over all five inputs. The active flags above start at
                // input 2, so the two groups are not symmetric.
                if (_chkInput1Inactive[i] != null) Program.g_SMSAuth[i].In1_Inac_Enable = _chkInput1Inactive[i].Checked;
                if (_chkInput2Inactive[i] != null) Program.g_SMSAuth[i].In2_Inac_Enable = _chkInput2Inactive[i].Checked;
                if (_chkInput3Inactive[i] != null) Program.g_SMSAuth[i].In3_Inac_Enable = _chkInput3Inactive[i].Checked;
                if (_chkInput4Inactive[i] != null) Program.g_SMSAuth[i].In4_Inac_Enable = _chkInput4Inactive[i].Checked;
                if (_chkInput5Inactive[i] != null) Program.g_SMSAuth[i].In5_Inac_Enable = _chkInput5Inactive[i].Checked;
                // Each output has an active flag and an inactive flag, each read from its own box.
                // Ticking both boxes for one output stores both as true, because nothing here
                // makes them exclusive.
                if (_chkOutput1Active[i] != null) Program.g_SMSAuth[i].Out1_Enable = _chkOutput1Active[i].Checked;
                if (_chkOutput2Active[i] != null) Program.g_SMSAuth[i].Out2_Enable = _chkOutput2Active[i].Checked;
                if (_chkOutput3Active[i] != null) Program.g_SMSAuth[i].Out3_Enable = _chkOutput3Active[i].Checked;
                if (_chkOutput4Active[i] != null) Program.g_SMSAuth[i].Out4_Enable = _chkOutput4Active[i].Checked;
                if (_chkOutput5Active[i] != null) Program.g_SMSAuth[i].Out5_Enable = _chkOutput5Active[i].Checked;
                if (_chkOutput1Inactive[i] != null) Program.g_SMSAuth[i].Out1_Inac_Enable = _chkOutput1Inactive[i].Checked;
                if (_chkOutput2Inactive[i] != null) Program.g_SMSAuth[i].Out2_Inac_Enable = _chkOutput2Inactive[i].Checked;
                if (_chkOutput3Inactive[i] != null) Program.g_SMSAuth[i].Out3_Inac_Enable = _chkOutput3Inactive[i].Checked;
                if (_chkOutput4Inactive[i] != null) Program.g_SMSAuth[i].Out4_Inac_Enable = _chkOutput4Inactive[i].Checked;
                if (_chkOutput5Inactive[i] != null) Program.g_SMSAuth[i].Out5_Inac_Enable = _chkOutput5Inactive[i].Checked;
                // The battery and external power flags are independent of each other. A phone slot
                // can enable low battery without low external power, or the reverse.
                if (_chkLowBattery[i] != null) Program.g_SMSAuth[i].Low_Battery_Enable = _chkLowBattery[i].Checked;
                if (_chkLowExtPower[i] != null) Program.g_SMSAuth[i].Low_External_Power_Enable = _chkLowExtPower[i].Checked;
                if (_chkSpeeding[i] != null) Program.g_SMSAuth[i].Speeding_Enable = _chkSpeeding[i].Checked;
                // Entering and leaving a geo fence are separate flags with separate boxes, so
                // either can be enabled without the other.
                if (_chkEnterGeoFence[i] != null) Program.g_SMSAuth[i].Enter_Geo_Fence_Enable = _chkEnterGeoFence[i].Checked;
                if (_chkExitGeoFence[i] != null) Program.g_SMSAuth[i].Exit_Geo_Fence_Enable = _chkExitGeoFence[i].Checked;
                if (_chkExtPowerOn[i] != null) Program.g_SMSAuth[i].External_Power_On_Enable = _chkExtPowerOn[i].Checked;
                if (_chkExtPowerOff[i] != null) Program.g_SMSAuth[i].External_Power_Off_Enable = _chkExtPowerOff[i].Checked;
                // The distance box enables distance interval reports for this slot. The time
                // interval report is set later from its own box, so the two report kinds are
                // chosen apart.
                if (_chkDistance[i] != null) Program.g_SMSAuth[i].Distance_Interval_Report_Enable = _chkDistance[i].Checked;
                // The GPS blind area boxes map to the signal flags. Entering the blind area sets
                // No_GPS_Signal_Enable, and leaving it sets Get_GPS_Signal_Enable, which is
                // written on the next line.
                if (_chkEnterGPSBlind[i] != null) Program.g_SMSAuth[i].No_GPS_Signal_Enable = _chkEnterGPSBlind[i].Checked;
                if (_chkExitGPSBlind[i] != null) Program.g_SMSAuth[i].Get_GPS_Signal_Enable = _chkExitGPSBlind[i].Checked;
                // The sleep pair works like the geo fence pair: entering and leaving sleep each
                // have their own box and flag.
                if (_chkEnterSleep[i] != null) Program.g_SMSAuth[i].Enter_Sleep_Enable = _chkEnterSleep[i].Checked;
                if (_chkExitSleep[i] != null) Program.g_SMSAuth[i].Exit_Sleep_Enable = _chkExitSleep[i].Checked;
                if (_chkGPSAntennaCut[i] != null) Program.g_SMSAuth[i].GPS_Antenna_Cut_Enable = _chkGPSAntennaCut[i].Checked;
                // The current location flag is copied like the alarm flags. This method treats
                // reports and alarms the same way, as one bool per phone slot.
                if (_chkCurrentLocation[i] != null) Program.g_SMSAuth[i].Current_Location_Report_Enable = _chkCurrentLocation[i].Checked;
                if (_chkReboot[i] != null) Program.g_SMSAuth[i].Device_Reboot_Enable = _chkReboot[i].Checked;
                if (_chkRejectIncomingCall[i] != null) Program.g_SMSAuth[i].Reject_Incoming_Call_Enable = _chkRejectIncomingCall[i].Checked;
                if (_chkSOSAlarm[i] != null) Program.g_SMSAuth[i].SOS_Enable = _chkSOSAlarm[i].Checked;
                // The jamming pair writes flags named GSMJammed and GSMNoJamming. From here the
                // flag names drop the _Enable suffix, so a search for the suffix misses them.
                if (_chkGSMJamming[i] != null) Program.g_SMSAuth[i].GSMJammed = _chkGSMJamming[i].Checked;
                if (_chkGSMNOJamming[i] != null) Program.g_SMSAuth[i].GSMNoJamming = _chkGSMNOJamming[i].Checked;
                if (_chkPowerOff[i] != null) Program.g_SMSAuth[i].PowerOff = _chkPowerOff[i].Checked;
                if (_chkInstall[i] != null) Program.g_SMSAuth[i].Install = _chkInstall[i].Checked;
                if (_chkDropOff[i] != null) Program.g_SMSAuth[i].DropOff = _chkDropOff[i].Checked;
                if (_chkStill[i] != null) Program.g_SMSAuth[i].Still = _chkStill[i].Checked;
                if (_chkMove[i] != null) Program.g_SMSAuth[i].Move = _chkMove[i].Checked;
                // The fall-down box writes FALL_DOWN_Enable, whose name is all upper case, unlike
                // the flags around it.
                if (_chkFallDown[i] != null) Program.g_SMSAuth[i].FALL_DOWN_Enable = _chkFallDown[i].Checked;
                // The listen-in array on the SMS side is _chkAutoListen_In. The call side reads a
                // differently spelled array, so the two must be renamed separately.
                if (_chkAutoListen_In[i] != null) Program.g_SMSAuth[i].Listen_in_Enable = _chkAutoListen_In[i].Checked;
                if (_chkRFID[i] != null) Program.g_SMSAuth[i].RFID_Enable = _chkRFID[i].Checked;
                if (_chkTimeInterval[i] != null) Program.g_SMSAuth[i].Time_Interval_Report_Enable = _chkTimeInterval[i].Checked;
                if (_chkTowAlarm[i] != null) Program.g_SMSAuth[i].Tow_Alarm_Enable = _chkTowAlarm[i].Checked;
                // TotalDrive10H and SpeedingOver30S are plain bools like the rest. The 10H and 30S
                // in their names are not used as numbers anywhere in this method.
                if (_chkTotalDrive10H[i] != null) Program.g_SMSAuth[i].TotalDrive10H = _chkTotalDrive10H[i].Checked;
                if (_chkSpeeding30S[i] != null) Program.g_SMSAuth[i].SpeedingOver30S = _chkSpeeding30S[i].Checked;
                // The high and low temperature flags are independent, so both may be true for one
                // phone slot at once.
                if (_chkHighTemperature[i] != null) Program.g_SMSAuth[i].HighTemperature = _chkHighTemperature[i].Checked;
                if (_chkLowTemperature[i] != null) Program.g_SMSAuth[i].LowTemperature = _chkLowTemperature[i].Checked;
                if (_chkHighFuel[i] != null) Program.g_SMSAuth[i].HighFuel = _chkHighFuel[i].Checked;
                if (_chkLowFuel[i] != null) Program.g_SMSAuth[i].LowFuel = _chkLowFuel[i].Checked;
                // The oil steal and oil add flags come from two boxes and are stored separately.
                if (_chkOilSteal[i] != null) Program.g_SMSAuth[i].OilSteal = _chkOilSteal[i].Checked;
                if (_chkOilAdd[i] != null)
                {
                    // This assignment follows the same null-guarded pattern as the others, just
                    // written with braces.
                    Program.g_SMSAuth[i].OilAdd = _chkOilAdd[i].Checked;
                }
                // Arm and disarm are two independent flags, each with its own box, so a phone slot
                // may have both, one or neither enabled.
                if (_chkArm[i] != null) Program.g_SMSAuth[i].Arm = _chkArm[i].Checked;
                if (_chkDisarm[i] != null) Program.g_SMSAuth[i].Disarm = _chkDisarm[i].Checked;
                // The steal box writes the flag named Stealing.
                if (_chkSteal[i] != null) Program.g_SMSAuth[i].Stealing = _chkSteal[i].Checked;
                // The SOS box drives the call flag for input 1. Inputs 2 to 5 use their own
                // press-to-call boxes below.
                if (_chkCallWhenSOS[i] != null) Program.g_SMSAuth[i].In1_Call_Enable = _chkCallWhenSOS[i].Checked;
                // Inputs 2 to 5 each have their own press-to-call box and call flag, so each input
                // can be set to call a phone slot without affecting the others.
                if (_chkPressInput2ToCall[i] != null) Program.g_SMSAuth[i].In2_Call_Enable = _chkPressInput2ToCall[i].Checked;
                if (_chkPressInput3ToCall[i] != null) Program.g_SMSAuth[i].In3_Call_Enable = _chkPressInput3ToCall[i].Checked;
                if (_chkPressInput4ToCall[i] != null) Program.g_SMSAuth[i].In4_Call_Enable = _chkPressInput4ToCall[i].Checked;
                if (_chkPressInput5ToCall[i] != null) Program.g_SMSAuth[i].In5_Call_Enable = _chkPressInput5ToCall[i].Checked;
                if (_chkRejectIncomingCall[i] != null) Program.g_SMSAuth[i].Reject_Incoming_Call_Enable = _chkRejectIncomingCall[i].Checked;
                // The auto-answer flag and the call-for-location flag that follows are read from
                // separate boxes. The location report after an incoming call is therefore chosen
                // on its own.
                if (_chkAutoAnswerCall[i] != null) Program.g_SMSAuth[i].Auto_Answer_Incoming_Call_Enable = _chkAutoAnswerCall[i].Checked;
                if (_chkCallForLocation[i] != null) Program.g_SMSAuth[i].Report_Location_after_Calling_in_Enable = _chkCallForLocation[i].Checked;
                // The vehicle alarms from here on mostly come in pairs: the alarm and its Back
                // flag each have a box. A slot can be told about an alarm without being told when
                // it clears, or the reverse.
                if (_chkSlowDownAcc[i] != null) Program.g_SMSAuth[i].Slow_Down_Acceleration_Alarm = _chkSlowDownAcc[i].Checked;
                if (_chkHardAcc[i] != null) Program.g_SMSAuth[i].Hard_Acceleration_Alarm = _chkHardAcc[i].Checked;
                if (_chkEngineOverRPM[i] != null) Program.g_SMSAuth[i].Engine_Over_Max_RPM = _chkEngineOverRPM[i].Checked;
                if (_chkEngineOverRPMBack[i] != null) Program.g_SMSAuth[i].Engine_Over_Max_RPM_Back = _chkEngineOverRPMBack[i].Checked;
                if (_chkParkingNotTurnOff[i] != null) Program.g_SMSAuth[i].Parking_Not_Turn_Off_Alarm = _chkParkingNotTurnOff[i].Checked;
                if (_chkParkingNotTurnOffBack[i] != null) Program.g_SMSAuth[i].Parking_Not_Turn_Off_Alarm_Back = _chkParkingNotTurnOffBack[i].Checked;
                if (_chkFatigueDriving[i] != null) Program.g_SMSAuth[i].Fatigue_Driving_Alarm = _chkFatigueDriving[i].Checked;
                if (_chkFatigueDrivingBack[i] != null) Program.g_SMSAuth[i].Fatigue_Driving_Alarm_Back = _chkFatigueDrivingBack[i].Checked;
                // The coolant temperature alarm has no Back partner here, unlike the RPM, parking
                // and fatigue alarms around it.
                if (_chkCoolantTemperature[i] != null) Program.g_SMSAuth[i].Coolant_Temperature_Alarm = _chkCoolantTemperature[i].Checked;
                if (_chkSpeedingBack[i] != null) Program.g_SMSAuth[i].Speeding_Alarm_Back = _chkSpeedingBack[i].Checked;
                // The maintenance, fault, diagnostic and ready-state flags are single bools with
                // no Back partner.
                if (_chkMaintenanceReminder[i] != null) Program.g_SMSAuth[i].Maintenance_Reminder = _chkMaintenanceReminder[i].Checked;
                if (_chkFaultAlarm[i] != null) Program.g_SMSAuth[i].Fault_Alarm = _chkFaultAlarm[i].Checked;
                if (_chkDiagnostic[i] != null) Program.g_SMSAuth[i].Diagnostic_Alarm = _chkDiagnostic[i].Checked;
                if (_chkReadyState[i] != null) Program.g_SMSAuth[i].Ready_State_Alarm = _chkReadyState[i].Checked;
                // The low-fuel box also sets LowFuel above, so when the box is present both flags
                // end up with the same value.
                if (_chkLowFuel[i] != null) Program.g_SMSAuth[i].Low_Fuel_Alarm = _chkLowFuel[i].Checked;
                // The ignition on and off flags are set from separate boxes, so either event can
                // be enabled alone.
                if (_chkIgnitionOn[i] != null) Program.g_SMSAuth[i].Ignition_On = _chkIgnitionOn[i].Checked;
                if (_chkIgnitionOff[i] != null) Program.g_SMSAuth[i].Ignition_Off = _chkIgnitionOff[i].Checked;
                if (_chkStarting[i] != null) Program.g_SMSAuth[i].Starting = _chkStarting[i].Checked;
                // The stop box sets the Parking flag, and the starting box above sets Starting.
                if (_chkStop[i] != null) Program.g_SMSAuth[i].Parking = _chkStop[i].Checked;
                // The heartbeat and heading change reports are the last flags written for each
                // slot. After slot 2 the method returns without touching anything else.
                if (_chkHeartbeat[i] != null) Program.g_SMSAuth[i].Heartbeat_Report_Enable = _chkHeartbeat[i].Checked;
                if (_chkHeadingChange[i] != null) Program.g_SMSAuth[i].Heading_Change_Report_Enable = _chkHeadingChange[i].Checked;
            }
        }

        /// <summary>
        /// Shows Program.g_CallAuth[i] in the call checkboxes of phone i, the reverse of
        /// doCallAuth; a null checkbox is skipped.
        /// </summary>
        private void loadCallAuth(int i)
        {
            // The index i is used as given, so it must be 0, 1 or 2 and valid for every Call array
            // and for g_CallAuth, and nothing here checks it. Setting Checked raises a box's
            // CheckedChanged event when the value changes, so handlers on these boxes run while
            // the settings load. Each line is the reverse of a line in doCallAuth. When a flag is
            // added, both methods need the line, or the setting is saved but never shown, or shown
            // but never saved.
            if (_chkTowAlarmCall[i] != null) _chkTowAlarmCall[i].Checked = Program.g_CallAuth[i].Tow_Alarm_Enable;
            if (_chkInput2ActiveCall[i] != null) _chkInput2ActiveCall[i].Checked = Program.g_CallAuth[i].In2_Enable;
            if (_chkInput3ActiveCall[i] != null) _chkInput3ActiveCall[i].Checked = Program.g_CallAuth[i].In3_Enable;
            if (_chkInput4ActiveCall[i] != null) _chkInput4ActiveCall[i].Checked = Program.g_CallAuth[i].In4_Enable;
            if (_chkInput5ActiveCall[i] != null) _chkInput5ActiveCall[i].Checked = Program.g_CallAuth[i].In5_Enable;
            // Like the SMS side, the call side has inactive flags for inputs 1 to 5 but active
            // flags only from input 2.
            if (_chkInput1InactiveCall[i] != null) _chkInput1InactiveCall[i].Checked = Program.g_CallAuth[i].In1_Inac_Enable;
            if (_chkInput2InactiveCall[i] != null) _chkInput2InactiveCall[i].Checked = Program.g_CallAuth[i].In2_Inac_Enable;
            if (_chkInput3InactiveCall[i] != null) _chkInput3InactiveCall[i].Checked = Program.g_CallAuth[i].In3_Inac_Enable;
            if (_chkInput4InactiveCall[i] != null) _chkInput4InactiveCall[i].Checked = Program.g_CallAuth[i].In4_Inac_Enable;
            if (_chkInput5InactiveCall[i] != null) _chkInput5InactiveCall[i].Checked = Program.g_CallAuth[i].In5_Inac_Enable;
            // Output flags are shown in active and inactive pairs for outputs 1 to 5. Each box
            // reflects only its own flag.
            if (_chkOutput1ActiveCall[i] != null) _chkOutput1ActiveCall[i].Checked = Program.g_CallAuth[i].Out1_Enable;
            if (_chkOutput2ActiveCall[i] != null) _chkOutput2ActiveCall[i].Checked = Program.g_CallAuth[i].Out2_Enable;
            if (_chkOutput3ActiveCall[i] != null) _chkOutput3ActiveCall[i].Checked = Program.g_CallAuth[i].Out3_Enable;
            if (_chkOutput4ActiveCall[i] != null) _chkOutput4ActiveCall[i].Checked = Program.g_CallAuth[i].Out4_Enable;
            if (_chkOutput5ActiveCall[i] != null) _chkOutput5ActiveCall[i].Checked = Program.g_CallAuth[i].Out5_Enable;
            if (_chkOutput1InactiveCall[i] != null) _chkOutput1InactiveCall[i].Checked = Program.g_CallAuth[i].Out1_Inac_Enable;
            if (_chkOutput2InactiveCall[i] != null) _chkOutput2InactiveCall[i].Checked = Program.g_CallAuth[i].Out2_Inac_Enable;
            if (_chkOutput3InactiveCall[i] != null) _chkOutput3InactiveCall[i].Checked = Program.g_CallAuth[i].Out3_Inac_Enable;
            if (_chkOutput4InactiveCall[i] != null) _chkOutput4InactiveCall[i].Checked = Program.g_CallAuth[i].Out4_Inac_Enable;
            if (_chkOutput5InactiveCall[i] != null) _chkOutput5InactiveCall[i].Checked = Program.g_CallAuth[i].Out5_Inac_Enable;
            // A false flag clears the box, so after loading, every non-null box shows exactly the
            // stored value and none keeps what it showed before.
            if (_chkLowBatteryCall[i] != null) _chkLowBatteryCall[i].Checked = Program.g_CallAuth[i].Low_Battery_Enable;
            if (_chkLowExtPowerCall[i] != null) _chkLowExtPowerCall[i].Checked = Program.g_CallAuth[i].Low_External_Power_Enable;
            if (_chkSpeedingCall[i] != null) _chkSpeedingCall[i].Checked = Program.g_CallAuth[i].Speeding_Enable;
            if (_chkEnterGeoFenceCall[i] != null) _chkEnterGeoFenceCall[i].Checked = Program.g_CallAuth[i].Enter_Geo_Fence_Enable;
            if (_chkExitGeoFenceCall[i] != null) _chkExitGeoFenceCall[i].Checked = Program.g_CallAuth[i].Exit_Geo_Fence_Enable;
            if (_chkExtPowerOnCall[i] != null) _chkExtPowerOnCall[i].Checked = Program.g_CallAuth[i].External_Power_On_Enable;
            if (_chkExtPowerOffCall[i] != null) _chkExtPowerOffCall[i].Checked = Program.g_CallAuth[i].External_Power_Off_Enable;
            if (_chkDistanceCall[i] != null) _chkDistanceCall[i].Checked = Program.g_CallAuth[i].Distance_Interval_Report_Enable;
            // Entering the blind area is shown from No_GPS_Signal_Enable, and leaving it from
            // Get_GPS_Signal_Enable. This matches the mapping doCallAuth uses when saving.
            if (_chkEnterGPSBlindCall[i] != null) _chkEnterGPSBlindCall[i].Checked = Program.g_CallAuth[i].No_GPS_Signal_Enable;
            if (_chkExitGPSBlindCall[i] != null) _chkExitGPSBlindCall[i].Checked = Program.g_CallAuth[i].Get_GPS_Signal_Enable;
            if (_chkEnterSleepCall[i] != null) _chkEnterSleepCall[i].Checked = Program.g_CallAuth[i].Enter_Sleep_Enable;
            if (_chkHeartbeat[i] != null) _chkHeartbeat[i].Checked = Program.g_CallAuth[i].Heartbeat_Report_Enable;
            if (_chkExitSleepCall[i] != null) _chkExitSleepCall[i].Checked = Program.g_CallAuth[i].Exit_Sleep_Enable;
            if (_chkGPSAntennaCutCall[i] != null) _chkGPSAntennaCutCall[i].Checked = Program.g_CallAuth[i].GPS_Antenna_Cut_Enable;
            if (_chkRebootCall[i] != null) _chkRebootCall[i].Checked = Program.g_CallAuth[i].Device_Reboot_Enable;
            if (_chkRejectIncomingCallCall[i] != null) _chkRejectIncomingCallCall[i].Checked = Program.g_CallAuth[i].Reject_Incoming_Call_Enable;
            if (_chkSOSAlarmCall[i] != null) _chkSOSAlarmCall[i].Checked = Program.g_CallAuth[i].SOS_Enable;
            if (_chkTowAlarmCall[i] != null) _chkTowAlarmCall[i].Checked = Program.g_CallAuth[i].Tow_Alarm_Enable;
            // The remaining short-named flags are loaded one to one from boxes with the Call
            // suffix, in the same pattern as the flags above.
            if (_chkTotalDrive10HCall[i] != null) _chkTotalDrive10HCall[i].Checked = Program.g_CallAuth[i].TotalDrive10H;
            if (_chkSpeeding30SCall[i] != null) _chkSpeeding30SCall[i].Checked = Program.g_CallAuth[i].SpeedingOver30S;
            if (_chkHighTemperatureCall[i] != null) _chkHighTemperatureCall[i].Checked = Program.g_CallAuth[i].HighTemperature;
            if (_chkCurrentLocationCall[i] != null) _chkCurrentLocationCall[i].Checked = Program.g_CallAuth[i].Current_Location_Report_Enable;
            if (_chkLowTemperatureCall[i] != null) _chkLowTemperatureCall[i].Checked = Program.g_CallAuth[i].LowTemperature;
            if (_chkHighFuelCall[i] != null) _chkHighFuelCall[i].Checked = Program.g_CallAuth[i].HighFuel;
            if (_chkLowFuelCall[i] != null) _chkLowFuelCall[i].Checked = Program.g_CallAuth[i].LowFuel;
            if (_chkOilStealCall[i] != null) _chkOilStealCall[i].Checked = Program.g_CallAuth[i].OilSteal;
            if (_chkOilAddCall[i] != null) _chkOilAddCall[i].Checked = Program.g_CallAuth[i].OilAdd;
            // TPMS, Driving, TurnLeft, TurnRight, PFC and UnRfid are loaded here for calls, and
            // doSMSAuth writes no flags of those names.
            if (_chkTPMSCall[i] != null) _chkTPMSCall[i].Checked = Program.g_CallAuth[i].TPMS;
            if (_chkDrivingCall[i] != null) _chkDrivingCall[i].Checked = Program.g_CallAuth[i].Driving;
            if (_chkTurnLeftCall[i] != null) _chkTurnLeftCall[i].Checked = Program.g_CallAuth[i].TurnLeft;
            if (_chkTurnRightCall[i] != null) _chkTurnRightCall[i].Checked = Program.g_CallAuth[i].TurnRight;
            if (_chkPFCCall[i] != null) _chkPFCCall[i].Checked = Program.g_CallAuth[i].PFC;
            if (_chkUnRfidCall[i] != null) _chkUnRfidCall[i].Checked = Program.g_CallAuth[i].UnRfid;
            // Arm, disarm and steal are shown from three separate flags. The steal box reads the
            // field named Stealing.
            if (_chkArmCall[i] != null) _chkArmCall[i].Checked = Program.g_CallAuth[i].Arm;
            if (_chkDisarmCall[i] != null) _chkDisarmCall[i].Checked = Program.g_CallAuth[i].Disarm;
            if (_chkStealCall[i] != null) _chkStealCall[i].Checked = Program.g_CallAuth[i].Stealing;
            if (_chkRFIDCall[i] != null) _chkRFIDCall[i].Checked = Program.g_CallAuth[i].RFID_Enable;
            // The SOS call box shows In1_Call_Enable, the input 1 call flag. Inputs 2 to 5 use the
            // press-to-call boxes below.
            if (_chkCallWhenSOSCall[i] != null) _chkCallWhenSOSCall[i].Checked = Program.g_CallAuth[i].In1_Call_Enable;
            if (_chkPressInput2ToCallCall[i] != null) _chkPressInput2ToCallCall[i].Checked = Program.g_CallAuth[i].In2_Call_Enable;
            if (_chkPressInput3ToCallCall[i] != null) _chkPressInput3ToCallCall[i].Checked = Program.g_CallAuth[i].In3_Call_Enable;
            if (_chkPressInput4ToCallCall[i] != null) _chkPressInput4ToCallCall[i].Checked = Program.g_CallAuth[i].In4_Call_Enable;
            if (_chkPressInput5ToCallCall[i] != null) _chkPressInput5ToCallCall[i].Checked = Program.g_CallAuth[i].In5_Call_Enable;
            if (_chkRejectIncomingCallCall[i] != null) _chkRejectIncomingCallCall[i].Checked = Program.g_CallAuth[i].Reject_Incoming_Call_Enable;
            if (_chkAutoAnswerCallCall[i] != null) _chkAutoAnswerCallCall[i].Checked = Program.g_CallAuth[i].Auto_Answer_Incoming_Call_Enable;
            if (_chkCallForLocationCall[i] != null) _chkCallForLocationCall[i].Checked = Program.g_CallAuth[i].Report_Location_after_Calling_in_Enable;
            // The paired vehicle alarms load the main flag and its Back flag into two boxes, so
            // each box shows one side of the pair.
            if (_chkSlowDownAccCall[i] != null) _chkSlowDownAccCall[i].Checked = Program.g_CallAuth[i].Slow_Down_Acceleration_Alarm;
            if (_chkHardAccCall[i] != null) _chkHardAccCall[i].Checked = Program.g_CallAuth[i].Hard_Acceleration_Alarm;
            if (_chkEngineOverRPMCall[i] != null) _chkEngineOverRPMCall[i].Checked = Program.g_CallAuth[i].Engine_Over_Max_RPM;
            if (_chkEngineOverRPMBackCall[i] != null) _chkEngineOverRPMBackCall[i].Checked = Program.g_CallAuth[i].Engine_Over_Max_RPM_Back;
            if (_chkParkingNotTurnOffCall[i] != null) _chkParkingNotTurnOffCall[i].Checked = Program.g_CallAuth[i].Parking_Not_Turn_Off_Alarm;
            if (_chkParkingNotTurnOffBackCall[i] != null) _chkParkingNotTurnOffBackCall[i].Checked = Program.g_CallAuth[i].Parking_Not_Turn_Off_Alarm_Back;
            if (_chkFatigueDrivingCall[i] != null) _chkFatigueDrivingCall[i].Checked = Program.g_CallAuth[i].Fatigue_Driving_Alarm;
            if (_chkFatigueDrivingBackCall[i] != null) _chkFatigueDrivingBackCall[i].Checked = Program.g_CallAuth[i].Fatigue_Driving_Alarm_Back;
            if (_chkCoolantTemperatureCall[i] != null) _chkCoolantTemperatureCall[i].Checked = Program.g_CallAuth[i].Coolant_Temperature_Alarm;
            if (_chkSpeedingBackCall[i] != null) _chkSpeedingBackCall[i].Checked = Program.g_CallAuth[i].Speeding_Alarm_Back;
            if (_chkMaintenanceReminderCall[i] != null) _chkMaintenanceReminderCall[i].Checked = Program.g_CallAuth[i].Maintenance_Reminder;
            // The GSM jamming boxes show GSMJammed and GSMNoJamming, the same field names the SMS
            // side writes.
            if (_chkGSMJammingCall[i] != null) _chkGSMJammingCall[i].Checked = Program.g_CallAuth[i].GSMJammed;
            if (_chkGSMNOJammingCall[i] != null) _chkGSMNOJammingCall[i].Checked = Program.g_CallAuth[i].GSMNoJamming;
            if (_chkPowerOffCall[i] != null) _chkPowerOffCall[i].Checked = Program.g_CallAuth[i].PowerOff;
            if (_chkDropOffCall[i] != null) _chkDropOffCall[i].Checked = Program.g_CallAuth[i].DropOff;
            if (_chkInstallCall[i] != null) _chkInstallCall[i].Checked = Program.g_CallAuth[i].Install;
            if (_chkStillCall[i] != null) _chkStillCall[i].Checked = Program.g_CallAuth[i].Still;
            if (_chkMoveCall[i] != null) _chkMoveCall[i].Checked = Program.g_CallAuth[i].Move;
            if (_chkFallDownCall[i] != null) _chkFallDownCall[i].Checked = Program.g_CallAuth[i].FALL_DOWN_Enable;
            // The array is named _chkAutoLinsten_InCall, and it must be spelled exactly so for
            // this line to compile against the form's field.
            if (_chkAutoLinsten_InCall[i] != null) _chkAutoLinsten_InCall[i].Checked = Program.g_CallAuth[i].Listen_in_Enable;
            if (_chkTimeIntervalCall[i] != null) _chkTimeIntervalCall[i].Checked = Program.g_CallAuth[i].Time_Interval_Report_Enable;
            if (_chkFaultAlarmCall[i] != null) _chkFaultAlarmCall[i].Checked = Program.g_CallAuth[i].Fault_Alarm;
            if (_chkDiagnosticCall[i] != null) _chkDiagnosticCall[i].Checked = Program.g_CallAuth[i].Diagnostic_Alarm;
            if (_chkReadyStateCall[i] != null) _chkReadyStateCall[i].Checked = Program.g_CallAuth[i].Ready_State_Alarm;
            // This box was already set from LowFuel a few lines above, and this later assignment
            // takes over. When the two flags differ, the box ends up showing Low_Fuel_Alarm.
            // Saving through doCallAuth then writes the box state into both flags.
            if (_chkLowFuelCall[i] != null) _chkLowFuelCall[i].Checked = Program.g_CallAuth[i].Low_Fuel_Alarm;
            if (_chkIgnitionOnCall[i] != null) _chkIgnitionOnCall[i].Checked = Program.g_CallAuth[i].Ignition_On;
            if (_chkIgnitionOffCall[i] != null) _chkIgnitionOffCall[i].Checked = Program.g_CallAuth[i].Ignition_Off;
            if (_chkStartingCall[i] != null) _chkStartingCall[i].Checked = Program.g_CallAuth[i].Starting;
            // The stop box shows the Parking flag, matching how doCallAuth saves it.
            if (_chkStopCall[i] != null) _chkStopCall[i].Checked = Program.g_CallAuth[i].Parking;
        }

        /// <summary>
        /// 填充来电认证参数界面数据到集合
        /// </summary>
        private void doCallAuth()
        {
            // The same rules as doSMSAuth apply here, but the boxes read are those with the Call
            // suffix, and they go into g_CallAuth, which needs three entries. A null box leaves
            // its stored flag unchanged. Phone numbers are not set here.
            for (int i = 0; i < 3; i++)
            {
                // Phone slot i reads only boxes of index i, so each phone's call settings are
                // independent. A slot whose boxes are all null keeps every stored flag.
                if (_chkTowAlarmCall[i] != null) Program.g_CallAuth[i].Tow_Alarm_Enable = _chkTowAlarmCall[i].Checked;
                if (_chkInput2ActiveCall[i] != null) Program.g_CallAuth[i].In2_Enable = _chkInput2ActiveCall[i].Checked;
                if (_chkInput3ActiveCall[i] != null) Program.g_CallAuth[i].In3_Enable = _chkInput3ActiveCall[i].Checked;
                if (_chkInput4ActiveCall[i] != null) Program.g_CallAuth[i].In4_Enable = _chkInput4ActiveCall[i].Checked;
                if (_chkInput5ActiveCall[i] != null) Program.g_CallAuth[i].In5_Enable = _chkInput5ActiveCall[i].Checked;
                // The call inactive flags run over inputs 1 to 5, matching the SMS side.
                if (_chkInput1InactiveCall[i] != null) Program.g_CallAuth[i].In1_Inac_Enable = _chkInput1InactiveCall[i].Checked;
                if (_chkInput2InactiveCall[i] != null) Program.g_CallAuth[i].In2_Inac_Enable = _chkInput2InactiveCall[i].Checked;
                if (_chkInput3InactiveCall[i] != null) Program.g_CallAuth[i].In3_Inac_Enable = _chkInput3InactiveCall[i].Checked;
                if (_chkInput4InactiveCall[i] != null) Program.g_CallAuth[i].In4_Inac_Enable = _chkInput4InactiveCall[i].Checked;
                if (_chkInput5InactiveCall[i] != null) Program.g_CallAuth[i].In5_Inac_Enable = _chkInput5InactiveCall[i].Checked;
                // Each output's active and inactive boxes are stored as two separate flags, with
                // nothing keeping them exclusive.
                if (_chkOutput1ActiveCall[i] != null) Program.g_CallAuth[i].Out1_Enable = _chkOutput1ActiveCall[i].Checked;
                if (_chkOutput2ActiveCall[i] != null) Program.g_CallAuth[i].Out2_Enable = _chkOutput2ActiveCall[i].Checked;
                if (_chkOutput3ActiveCall[i] != null) Program.g_CallAuth[i].Out3_Enable = _chkOutput3ActiveCall[i].Checked;
                if (_chkOutput4ActiveCall[i] != null) Program.g_CallAuth[i].Out4_Enable = _chkOutput4ActiveCall[i].Checked;
                if (_chkOutput5ActiveCall[i] != null) Program.g_CallAuth[i].Out5_Enable = _chkOutput5ActiveCall[i].Checked;
                if (_chkOutput1InactiveCall[i] != null) Program.g_CallAuth[i].Out1_Inac_Enable = _chkOutput1InactiveCall[i].Checked;
                if (_chkOutput2InactiveCall[i] != null) Program.g_CallAuth[i].Out2_Inac_Enable = _chkOutput2InactiveCall[i].Checked;
                if (_chkOutput3InactiveCall[i] != null) Program.g_CallAuth[i].Out3_Inac_Enable = _chkOutput3InactiveCall[i].Checked;
                if (_chkOutput4InactiveCall[i] != null) Program.g_CallAuth[i].Out4_Inac_Enable = _chkOutput4InactiveCall[i].Checked;
                if (_chkOutput5InactiveCall[i] != null) Program.g_CallAuth[i].Out5_Inac_Enable = _chkOutput5InactiveCall[i].Checked;
                // The power, speeding, geo fence and distance flags map one to one to boxes with
                // the Call suffix, in the same order as on the SMS side.
                if (_chkLowBatteryCall[i] != null) Program.g_CallAuth[i].Low_Battery_Enable = _chkLowBatteryCall[i].Checked;
                if (_chkLowExtPowerCall[i] != null) Program.g_CallAuth[i].Low_External_Power_Enable = _chkLowExtPowerCall[i].Checked;
                if (_chkSpeedingCall[i] != null) Program.g_CallAuth[i].Speeding_Enable = _chkSpeedingCall[i].Checked;
                if (_chkEnterGeoFenceCall[i] != null) Program.g_CallAuth[i].Enter_Geo_Fence_Enable = _chkEnterGeoFenceCall[i].Checked;
                if (_chkExitGeoFenceCall[i] != null) Program.g_CallAuth[i].Exit_Geo_Fence_Enable = _chkExitGeoFenceCall[i].Checked;
                if (_chkExtPowerOnCall[i] != null) Program.g_CallAuth[i].External_Power_On_Enable = _chkExtPowerOnCall[i].Checked;
                if (_chkExtPowerOffCall[i] != null) Program.g_CallAuth[i].External_Power_Off_Enable = _chkExtPowerOffCall[i].Checked;
                if (_chkDistanceCall[i] != null) Program.g_CallAuth[i].Distance_Interval_Report_Enable = _chkDistanceCall[i].Checked;
                // As in the SMS settings, entering the blind area maps to No_GPS_Signal_Enable and
                // leaving it maps to Get_GPS_Signal_Enable.
                if (_chkEnterGPSBlindCall[i] != null) Program.g_CallAuth[i].No_GPS_Signal_Enable = _chkEnterGPSBlindCall[i].Checked;
                if (_chkExitGPSBlindCall[i] != null) Program.g_CallAuth[i].Get_GPS_Signal_Enable = _chkExitGPSBlindCall[i].Checked;
                // The enter and exit sleep flags come from their own Call boxes, so either may be
                // enabled alone for a slot.
                if (_chkEnterSleepCall[i] != null) Program.g_CallAuth[i].Enter_Sleep_Enable = _chkEnterSleepCall[i].Checked;
                if (_chkHeartbeat[i] != null) Program.g_CallAuth[i].Heartbeat_Report_Enable = _chkHeartbeat[i].Checked;
                if (_chkExitSleepCall[i] != null) Program.g_CallAuth[i].Exit_Sleep_Enable = _chkExitSleepCall[i].Checked;
                // The antenna, reboot, reject and SOS flags are copied as plain bools with no
                // dependence on one another.
                if (_chkGPSAntennaCutCall[i] != null) Program.g_CallAuth[i].GPS_Antenna_Cut_Enable = _chkGPSAntennaCutCall[i].Checked;
                if (_chkRebootCall[i] != null) Program.g_CallAuth[i].Device_Reboot_Enable = _chkRebootCall[i].Checked;
                if (_chkRejectIncomingCallCall[i] != null) Program.g_CallAuth[i].Reject_Incoming_Call_Enable = _chkRejectIncomingCallCall[i].Checked;
                if (_chkSOSAlarmCall[i] != null) Program.g_CallAuth[i].SOS_Enable = _chkSOSAlarmCall[i].Checked;
                if (_chkTowAlarmCall[i] != null) Program.g_CallAuth[i].Tow_Alarm_Enable = _chkTowAlarmCall[i].Checked;
                // TotalDrive10H and SpeedingOver30S are stored as plain bools like every other
                // flag here.
                if (_chkTotalDrive10HCall[i] != null) Program.g_CallAuth[i].TotalDrive10H = _chkTotalDrive10HCall[i].Checked;
                if (_chkSpeeding30SCall[i] != null) Program.g_CallAuth[i].SpeedingOver30S = _chkSpeeding30SCall[i].Checked;
                if (_chkHighTemperatureCall[i] != null) Program.g_CallAuth[i].HighTemperature = _chkHighTemperatureCall[i].Checked;
                if (_chkCurrentLocationCall[i] != null) Program.g_CallAuth[i].Current_Location_Report_Enable = _chkCurrentLocationCall[i].Checked;
                if (_chkLowTemperatureCall[i] != null) Program.g_CallAuth[i].LowTemperature = _chkLowTemperatureCall[i].Checked;
                if (_chkHighFuelCall[i] != null) Program.g_CallAuth[i].HighFuel = _chkHighFuelCall[i].Checked;
                if (_chkLowFuelCall[i] != null) Program.g_CallAuth[i].LowFuel = _chkLowFuelCall[i].Checked;
                if (_chkOilStealCall[i] != null) Program.g_CallAuth[i].OilSteal = _chkOilStealCall[i].Checked;
                if (_chkOilAddCall[i] != null) Program.g_CallAuth[i].OilAdd = _chkOilAddCall[i].Checked;
                // TPMS, Driving, TurnLeft, TurnRight, PFC and UnRfid are saved here for calls
                // only; doSMSAuth has no lines for them.
                if (_chkTPMSCall[i] != null) Program.g_CallAuth[i].TPMS = _chkTPMSCall[i].Checked;
                if (_chkDrivingCall[i] != null) Program.g_CallAuth[i].Driving = _chkDrivingCall[i].Checked;
                if (_chkTurnLeftCall[i] != null) Program.g_CallAuth[i].TurnLeft = _chkTurnLeftCall[i].Checked;
                if (_chkTurnRightCall[i] != null) Program.g_CallAuth[i].TurnRight = _chkTurnRightCall[i].Checked;
                if (_chkPFCCall[i] != null) Program.g_CallAuth[i].PFC = _chkPFCCall[i].Checked;
                if (_chkUnRfidCall[i] != null) Program.g_CallAuth[i].UnRfid = _chkUnRfidCall[i].Checked;
                // Arm and disarm are saved independently, so both may be true for a slot.
                if (_chkArmCall[i] != null) Program.g_CallAuth[i].Arm = _chkArmCall[i].Checked;                
                if (_chkDisarmCall[i] != null) Program.g_CallAuth[i].Disarm = _chkDisarmCall[i].Checked;
                if (_chkStealCall[i] != null) Program.g_CallAuth[i].Stealing = _chkStealCall[i].Checked;
                if (_chkRFIDCall[i] != null) Program.g_CallAuth[i].RFID_Enable = _chkRFIDCall[i].Checked;
                // As in the SMS settings, the SOS box drives the call flag for input 1.
                if (_chkCallWhenSOSCall[i] != null) Program.g_CallAuth[i].In1_Call_Enable = _chkCallWhenSOSCall[i].Checked;
                // Inputs 2 to 5 each have their own press-to-call box, so one input can trigger a
                // call for a slot without the others.
                if (_chkPressInput2ToCallCall[i] != null) Program.g_CallAuth[i].In2_Call_Enable = _chkPressInput2ToCallCall[i].Checked;
                if (_chkPressInput3ToCallCall[i] != null) Program.g_CallAuth[i].In3_Call_Enable = _chkPressInput3ToCallCall[i].Checked;
                if (_chkPressInput4ToCallCall[i] != null) Program.g_CallAuth[i].In4_Call_Enable = _chkPressInput4ToCallCall[i].Checked;
                if (_chkPressInput5ToCallCall[i] != null) Program.g_CallAuth[i].In5_Call_Enable = _chkPressInput5ToCallCall[i].Checked;
                if (_chkRejectIncomingCallCall[i] != null) Program.g_CallAuth[i].Reject_Incoming_Call_Enable = _chkRejectIncomingCallCall[i].Checked;
                if (_chkAutoAnswerCallCall[i] != null) Program.g_CallAuth[i].Auto_Answer_Incoming_Call_Enable = _chkAutoAnswerCallCall[i].Checked;
                if (_chkCallForLocationCall[i] != null) Program.g_CallAuth[i].Report_Location_after_Calling_in_Enable = _chkCallForLocationCall[i].Checked;
                // For the paired vehicle alarms, the main flag and its Back flag come from two
                // boxes, so an alarm and its clearing can be enabled apart.
                if (_chkSlowDownAccCall[i] != null) Program.g_CallAuth[i].Slow_Down_Acceleration_Alarm = _chkSlowDownAccCall[i].Checked;
                if (_chkHardAccCall[i] != null) Program.g_CallAuth[i].Hard_Acceleration_Alarm = _chkHardAccCall[i].Checked;
                if (_chkEngineOverRPMCall[i] != null) Program.g_CallAuth[i].Engine_Over_Max_RPM = _chkEngineOverRPMCall[i].Checked;
                if (_chkEngineOverRPMBackCall[i] != null) Program.g_CallAuth[i].Engine_Over_Max_RPM_Back = _chkEngineOverRPMBackCall[i].Checked;
                if (_chkParkingNotTurnOffCall[i] != null) Program.g_CallAuth[i].Parking_Not_Turn_Off_Alarm = _chkParkingNotTurnOffCall[i].Checked;
                if (_chkParkingNotTurnOffBackCall[i] != null) Program.g_CallAuth[i].Parking_Not_Turn_Off_Alarm_Back = _chkParkingNotTurnOffBackCall[i].Checked;
                if (_chkFatigueDrivingCall[i] != null) Program.g_CallAuth[i].Fatigue_Driving_Alarm = _chkFatigueDrivingCall[i].Checked;
                if (_chkFatigueDrivingBackCall[i] != null) Program.g_CallAuth[i].Fatigue_Driving_Alarm_Back = _chkFatigueDrivingBackCall[i].Checked;
                if (_chkCoolantTemperatureCall[i] != null) Program.g_CallAuth[i].Coolant_Temperature_Alarm = _chkCoolantTemperatureCall[i].Checked;
                if (_chkSpeedingBackCall[i] != null) Program.g_CallAuth[i].Speeding_Alarm_Back = _chkSpeedingBackCall[i].Checked;
                if (_chkMaintenanceReminderCall[i] != null) Program.g_CallAuth[i].Maintenance_Reminder = _chkMaintenanceReminderCall[i].Checked;
                // The jamming flags are GSMJammed and GSMNoJamming, the same field names that
                // loadCallAuth reads back.
                if (_chkGSMJammingCall[i] != null) Program.g_CallAuth[i].GSMJammed = _chkGSMJammingCall[i].Checked;
                if (_chkGSMNOJammingCall[i] != null) Program.g_CallAuth[i].GSMNoJamming = _chkGSMNOJammingCall[i].Checked;
                if (_chkPowerOffCall[i] != null) Program.g_CallAuth[i].PowerOff = _chkPowerOffCall[i].Checked;
                if (_chkDropOffCall[i] != null) Program.g_CallAuth[i].DropOff = _chkDropOffCall[i].Checked;
                if (_chkInstallCall[i] != null) Program.g_CallAuth[i].Install = _chkInstallCall[i].Checked;
                if (_chkStillCall[i] != null) Program.g_CallAuth[i].Still = _chkStillCall[i].Checked;
                if (_chkMoveCall[i] != null) Program.g_CallAuth[i].Move = _chkMoveCall[i].Checked;
                // The fall-down flag keeps the all upper case name FALL_DOWN_Enable on the call
                // side as well.
                if (_chkFallDownCall[i] != null) Program.g_CallAuth[i].FALL_DOWN_Enable = _chkFallDownCall[i].Checked;
                // This box name is used exactly as it stands and must match the field declared for
                // the form.
                if (_chkAutoLinsten_InCall[i] != null) Program.g_CallAuth[i].Listen_in_Enable = _chkAutoLinsten_InCall[i].Checked;
                if (_chkTimeIntervalCall[i] != null) Program.g_CallAuth[i].Time_Interval_Report_Enable = _chkTimeIntervalCall[i].Checked;
                // The fault, diagnostic and ready-state flags are single bools with no Back
                // partner.
                if (_chkFaultAlarmCall[i] != null) Program.g_CallAuth[i].Fault_Alarm = _chkFaultAlarmCall[i].Checked;
                if (_chkDiagnosticCall[i] != null) Program.g_CallAuth[i].Diagnostic_Alarm = _chkDiagnosticCall[i].Checked;
                if (_chkReadyStateCall[i] != null) Program.g_CallAuth[i].Ready_State_Alarm = _chkReadyStateCall[i].Checked;
                // As in the SMS settings, the low-fuel box sets both LowFuel and Low_Fuel_Alarm.
                if (_chkLowFuelCall[i] != null) Program.g_CallAuth[i].Low_Fuel_Alarm = _chkLowFuelCall[i].Checked;
                // The ignition on and off flags are saved from two separate boxes.
                if (_chkIgnitionOnCall[i] != null) Program.g_CallAuth[i].Ignition_On = _chkIgnitionOnCall[i].Checked;
                if (_chkIgnitionOffCall[i] != null) Program.g_CallAuth[i].Ignition_Off = _chkIgnitionOffCall[i].Checked;
                if (_chkStartingCall[i] != null) Program.g_CallAuth[i].Starting = _chkStartingCall[i].Checked;
                // The stop box sets the Parking flag, matching the SMS settings.
                if (_chkStopCall[i] != null) Program.g_CallAuth[i].Parking = _chkStopCall[i].Checked;
            }
        }

        /// <summary>
        /// 根据界面信息获取事件配置
        /// </summary>
        /// <param name="txt">输入自定义SMS headr文本框</param>
        /// <param name="chkSMSArray">SMS复选框数组</param>
        /// <param name="chkgprs">GPRS复选框</param>
        /// <param name="chkPhoto">拍照复选框组</param>
        /// <param name="chkbuzzer">蜂鸣器复选框</param>
        /// <param name="chkCallArray">拨号复选框数组</param>
        /// <returns>事件配置</returns>
        private EVENTCFG getEventCFGFormControl(TextBox txt, CheckBox[] chkSMSArray, CheckBox chkgprs, CheckBox chkPhoto, CheckBox chkbuzzer, CheckBox[] chkCallArray)
        {
            // Every parameter may be null, and a null one leaves its field at the default of the
            // new configuration. A non-null array must hold at least three boxes, one per phone
            // slot. If any of those three is null, the whole byte for that array stays zero.
            var cfg = new EVENTCFG();
            // The event part of the new configuration is set to its default value before any check
            // runs. Every field written below then starts from that value, whether or not its
            // control is present.
            cfg.PC_OPTION_EVENT = default(EVENTPARA);
            // The row stays at -1 until the first non-null control is found. The checks below run
            // in a fixed order: SMS boxes, header, GPRS, photo, buzzer, then call boxes. So the
            // earliest control that is present decides which row the outputs are read from. If the
            // row is still below zero at the end, the output step is skipped.
            int row = -1;
            //SMS事件
            if (chkSMSArray != null)
                if (chkSMSArray[0] != null && chkSMSArray[1] != null && chkSMSArray[2] != null)
                {
                    // Phone 1 sets bit 0, phone 2 sets bit 1 and phone 3 sets bit 2. Ticking
                    // phones 1 and 3 gives 1 + 4 = 5. The sum is at most 7, so it always fits the
                    // byte. The shifts yield an int, which is why the outer conversion is needed.
                    cfg.PC_OPTION_EVENT.EVENT_SMS = Convert.ToByte(Convert.ToByte(chkSMSArray[0].Checked) + (Convert.ToByte(chkSMSArray[1].Checked) << 1) + (Convert.ToByte(chkSMSArray[2].Checked) << 2));
                    // The SMS boxes are checked first and row starts at -1, so this test always
                    // passes when it is reached. If the row found is still negative, the later
                    // controls get their own chance, because each is guarded by the same test.
                    if (row < 0)
                    {
                        // The SMS boxes sit inside a container in the table cell, so the row is
                        // read from their parent. All three boxes are taken to share that row, so
                        // only the first is looked up.
                        row = tabpanAuth.GetRow(chkSMSArray[0].Parent);
                    }
                }
            //SMS HEADER
            if (txt != null)
            {
                // The header is stored exactly as typed, with no length or character check here.
                cfg.SMS_HEADER = txt.Text;
                // If the SMS boxes already fixed the row, the header's own row is not read.
                // Nothing checks that the header sits in the same row as the SMS boxes.
                if (row < 0)
                {
                    // The header box is nested the same way, so the row is read from its parent,
                    // which is the direct child of the table.
                    row = tabpanAuth.GetRow((Control)txt.Parent);
                }
            }
            //GPRS
            if (chkgprs != null)
            {
                // GPRS is stored as one bool for the event, unlike the SMS and call settings,
                // which are three-bit masks across phone slots.
                cfg.PC_OPTION_EVENT.EVENT_GPRS = chkgprs.Checked;
                // The row comes from this box only when neither the SMS boxes nor the header box
                // set it. An example is an event row that has no SMS or header controls.
                if (row < 0)
                {
                    // The GPRS, photo and buzzer boxes are placed straight in table cells, so the
                    // row is read from the box itself and not from a parent.
                    row = tabpanAuth.GetRow(chkgprs);
                }
            }
            //拍照
            if (chkPhoto != null)
            {
                // Photo is stored as a single bool for the event, just like GPRS.
                cfg.PC_OPTION_EVENT.EVENT_CAMERA = chkPhoto.Checked;
                if (row < 0)
                {
                    row = tabpanAuth.GetRow(chkPhoto);
                }
            }
            //蜂鸣器
            if (chkbuzzer != null)
            {
                // The buzzer is a single bool too, and it is the last control that can be read
                // straight from a cell.
                cfg.PC_OPTION_EVENT.EVENT_ALARM_BP = chkbuzzer.Checked;
                if (row < 0)
                {
                    row = tabpanAuth.GetRow(chkbuzzer);
                }
            }
            //拨号
            if (chkCallArray != null)
                if (chkCallArray[0] != null && chkCallArray[1] != null && chkCallArray[2] != null)
                {
                    // This is packed the same way as the SMS byte. Phones 1 and 2 ticked give 1 +
                    // 2 = 3, and all three ticked give 7.
                    cfg.PC_OPTION_EVENT.EVENT_CALL = Convert.ToByte(Convert.ToByte(chkCallArray[0].Checked) + (Convert.ToByte(chkCallArray[1].Checked) << 1) + (Convert.ToByte(chkCallArray[2].Checked) << 2));
                    // This is reached with row still negative only when every earlier control was
                    // null or failed its check. An example is an event passed with call boxes
                    // only, or with an SMS array that has a null entry.
                    if (row < 0)
                    {
                        // The call boxes are nested like the SMS boxes, so the row is read from
                        // the first box's parent.
                        row = tabpanAuth.GetRow(chkCallArray[0].Parent);
                    }
                }
            //OUTPUT
            if (row >= 0)
            {
                // An event's output check boxes sit in column 7 of the same table row as its other
                // controls. Moving that column, or moving the first control found below, makes the
                // outputs come from the wrong cell. An empty cell gives null, and EVENT_OUTPUT
                // then stays zero.
                var p = tabpanAuth.GetControlFromPosition(7, row);
                // The output step runs only once a row was found. If every parameter was null, the
                // returned configuration has only its default event values.
                if (p != null)
                {
                    // Only a Panel cell is read. Any other control in that cell leaves
                    // EVENT_OUTPUT at zero.
                    if (p is Panel)
                    {
                        // Output lines are packed by the check box name: Output1 is bit 0, Output2
                        // is bit 1 and Output3 is bit 2. If only Output2 and Output3 are ticked,
                        // the value is 2 + 4 = 6. Check boxes whose names hold none of these are
                        // ignored.
                        int output = 0;
                        // Only the panel's direct children are visited, so a check box nested
                        // inside another container in that panel is not seen.
                        foreach (Control child in p.Controls)
                        {
                            // Labels and any other non-check-box children in the panel are
                            // skipped.
                            if (child is CheckBox)
                            {
                                // Names are matched with Contains, so chkOutput1 matches, and so
                                // would a name like Output12. The else-if order means a name
                                // holding both Output1 and Output2 counts only as Output1.
                                if (child.Name.Contains("Output1"))
                                {
                                    output = (child as CheckBox).Checked ? 1 : 0;
                                }
                                else if (child.Name.Contains("Output2"))
                                {
                                    // Adds bit 1 to the value gathered so far. For example, a held
                                    // value of 1 with this box ticked becomes 3.
                                    output = (((child as CheckBox).Checked ? 1 : 0) << 1) + output;
                                }
                                else if (child.Name.Contains("Output3"))
                                {
                                    // Adds bit 2 the same way. A held value of 3 with this box
                                    // ticked becomes 7, the largest value the three bits allow.
                                    output = (((child as CheckBox).Checked ? 1 : 0) << 2) + output;
                                }
                            }
                        }
                        // With three bits the value is at most 7, so the byte conversion cannot
                        // overflow.
                        cfg.PC_OPTION_EVENT.EVENT_OUTPUT = Convert.ToByte(output);
                    }
                }
            }
            // The caller gets only the filled configuration. The table row used to find the
            // outputs is not returned.
            return cfg;
        }
    }
}

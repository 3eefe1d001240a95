/*
 * Moves event-enable flags between three groups of checkboxes on the form and three shared objects
 * in Program: g_GPRSAuth, g_PhotoAuth and g_BuzzerAuth. It also writes those flags to the device
 * as write-settings blocks. The do methods copy checkbox state into an object and the load methods
 * copy it back. Every access checks the checkbox for null first, so the same code serves forms
 * where only some of the checkboxes exist. Each sendWrite method calls its do method, packs the
 * object with a Program helper, queues the bytes through checkAndSendCommand with a fixed first
 * argument, and flushes the buffer of g_ClsGPSLogCOM only when sendnow is true. The write button
 * depends on queuing several blocks first and flushing them once at the end.
 */
using System;
using System.Web;
using System.Windows.Forms;
using GPSLog;
using System.Net.Mail;

namespace GPSLog
{
	public partial class FrmCommon : Form
    {
        #region reader auth function
        /// <summary>
        /// Copies the GPRS checkboxes into Program.g_GPRSAuth. A checkbox that is null on this form
        /// leaves its flag untouched. The flag then keeps whatever value the shared object already
        /// held, and that value is packed and sent along with the rest. This must run before the
        /// object is packed, which is why sendWriteGPRSAuth calls it first.
        /// </summary>
        internal void doGPRSAuth()
        {
            // Every line below has the same shape: if the checkbox field is not null, its Checked
            // state is written into one property of Program.g_GPRSAuth. The copy does not depend
            // on the value, so an unchecked box writes false rather than leaving the flag alone.
            // Only a null control keeps the old value. For example, with _chkGPRSSOSAlarm present
            // and unchecked, SOS_Enable becomes false even if it was true before this call.
            if (this._chkGPRSSOSAlarm != null) Program.g_GPRSAuth.SOS_Enable = this._chkGPRSSOSAlarm.Checked;
            if (this._chkGPRSInput2Active != null) Program.g_GPRSAuth.In2_Enable = this._chkGPRSInput2Active.Checked;
            if (this._chkGPRSInput3Active != null) Program.g_GPRSAuth.In3_Enable = this._chkGPRSInput3Active.Checked;
            if (this._chkGPRSInput4Active != null) Program.g_GPRSAuth.In4_Enable = this._chkGPRSInput4Active.Checked;
            if (this._chkGPRSInput5Active != null) Program.g_GPRSAuth.In5_Enable = this._chkGPRSInput5Active.Checked;
            if (this._chkGPRSInput1Inactive != null) Program.g_GPRSAuth.In1_Inac_Enable = this._chkGPRSInput1Inactive.Checked;
            if (this._chkGPRSInput2Inactive != null) Program.g_GPRSAuth.In2_Inac_Enable = this._chkGPRSInput2Inactive.Checked;
            if (this._chkGPRSInput3Inactive != null) Program.g_GPRSAuth.In3_Inac_Enable = this._chkGPRSInput3Inactive.Checked;
            if (this._chkGPRSInput4Inactive != null) Program.g_GPRSAuth.In4_Inac_Enable = this._chkGPRSInput4Inactive.Checked;
            if (this._chkGPRSInput5Inactive != null) Program.g_GPRSAuth.In5_Inac_Enable = this._chkGPRSInput5Inactive.Checked;
            if (this._chkGPRSLowBattery != null) if (this._chkGPRSOutput1Active != null) Program.g_GPRSAuth.Out1_Enable = this._chkGPRSOutput1Active.Checked;
            // The output rows write the Out*_Enable and Out*_Inac_Enable properties. loadGPRSAuth
            // never sets these boxes, so whatever state they hold when the write runs is what gets
            // packed and sent.
            if (this._chkGPRSOutput2Active != null) Program.g_GPRSAuth.Out2_Enable = this._chkGPRSOutput2Active.Checked;
            if (this._chkGPRSOutput3Active != null) Program.g_GPRSAuth.Out3_Enable = this._chkGPRSOutput3Active.Checked;
            if (this._chkGPRSOutput4Active != null) Program.g_GPRSAuth.Out4_Enable = this._chkGPRSOutput4Active.Checked;
            if (this._chkGPRSOutput5Active != null) Program.g_GPRSAuth.Out5_Enable = this._chkGPRSOutput5Active.Checked;
            if (this._chkGPRSOutput1Inactive != null) Program.g_GPRSAuth.Out1_Inac_Enable = this._chkGPRSOutput1Inactive.Checked;
            if (this._chkGPRSOutput2Inactive != null) Program.g_GPRSAuth.Out2_Inac_Enable = this._chkGPRSOutput2Inactive.Checked;
            if (this._chkGPRSOutput3Inactive != null) Program.g_GPRSAuth.Out3_Inac_Enable = this._chkGPRSOutput3Inactive.Checked;
            if (this._chkGPRSOutput4Inactive != null) Program.g_GPRSAuth.Out4_Inac_Enable = this._chkGPRSOutput4Inactive.Checked;
            if (this._chkGPRSOutput5Inactive != null) Program.g_GPRSAuth.Out5_Inac_Enable = this._chkGPRSOutput5Inactive.Checked;
            // No property is written twice in this method, so the order of these lines does not
            // change the result. They can be reordered safely as long as each checkbox stays
            // paired with the same property.
            if (this._chkGPRSLowBattery != null) Program.g_GPRSAuth.Low_Battery_Enable = this._chkGPRSLowBattery.Checked;
            if (this._chkGPRSLowExtPower != null) Program.g_GPRSAuth.Low_External_Power_Enable = this._chkGPRSLowExtPower.Checked;
            if (this._chkGPRSSpeeding != null) Program.g_GPRSAuth.Speeding_Enable = this._chkGPRSSpeeding.Checked;
            if (this._chkGPRSEnterGeoFence != null) Program.g_GPRSAuth.Enter_Geo_Fence_Enable = this._chkGPRSEnterGeoFence.Checked;
            if (this._chkGPRSExitGeoFence != null) Program.g_GPRSAuth.Exit_Geo_Fence_Enable = this._chkGPRSExitGeoFence.Checked;
            if (this._chkGPRSExtPowerOn != null) Program.g_GPRSAuth.External_Power_On_Enable = this._chkGPRSExtPowerOn.Checked;
            if (this._chkGPRSExtPowerOff != null) Program.g_GPRSAuth.External_Power_Off_Enable = this._chkGPRSExtPowerOff.Checked;
            if (this._chkGPRSEnterGPSBlind != null) Program.g_GPRSAuth.No_GPS_Signal_Enable = this._chkGPRSEnterGPSBlind.Checked;
            if (this._chkGPRSExitGPSBlind != null) Program.g_GPRSAuth.Get_GPS_Signal_Enable = this._chkGPRSExitGPSBlind.Checked;
            if (this._chkGPRSEnterSleep != null) Program.g_GPRSAuth.Enter_Sleep_Enable = this._chkGPRSEnterSleep.Checked;
            if (this._chkGPRSExitSleep != null) Program.g_GPRSAuth.Exit_Sleep_Enable = this._chkGPRSExitSleep.Checked;
            if (this._chkGPRSGPSAntennaCut != null) Program.g_GPRSAuth.GPS_Antenna_Cut_Enable = this._chkGPRSGPSAntennaCut.Checked;
            if (this._chkGPRSReboot != null) Program.g_GPRSAuth.Device_Reboot_Enable = this._chkGPRSReboot.Checked;
            if (this._chkGPRSHeartbeat != null) Program.g_GPRSAuth.Heartbeat_Report_Enable = this._chkGPRSHeartbeat.Checked;
            if (this._chkGPRSHeadingChange != null) Program.g_GPRSAuth.Heading_Change_Report_Enable = this._chkGPRSHeadingChange.Checked;
            if (this._chkGPRSDistance != null) Program.g_GPRSAuth.Distance_Interval_Report_Enable = this._chkGPRSDistance.Checked;
            if (this._chkGPRSTowAlarm != null) Program.g_GPRSAuth.Tow_Alarm_Enable = this._chkGPRSTowAlarm.Checked;
            if (this._chkGPRSRFID != null) Program.g_GPRSAuth.RFID_Enable = this._chkGPRSRFID.Checked;
            
            // The temperature, fuel, RFID and oil properties drop the _Enable suffix but use the
            // same null-checked copy. Match checkboxes to properties by the assignment, not by the
            // name, because the names do not always line up.
            if (this._chkGPRSHighTemperature != null) Program.g_GPRSAuth.HighTemperature = this._chkGPRSHighTemperature.Checked;
            if (this._chkGPRSLowTemperature != null) Program.g_GPRSAuth.LowTemperature = this._chkGPRSLowTemperature.Checked;
            if (this._chkGPRSHighFuel != null) Program.g_GPRSAuth.HighFuel = this._chkGPRSHighFuel.Checked;
            if (this._chkGPRSLowFuel != null) Program.g_GPRSAuth.LowFuel = this._chkGPRSLowFuel.Checked;
            if (this._chkGPRSUnRfid != null) Program.g_GPRSAuth.UnRfid = this._chkGPRSUnRfid.Checked;
            if (this._chkGPRSOilSteal != null) Program.g_GPRSAuth.OilSteal = this._chkGPRSOilSteal.Checked;
            if (this._chkGPRSOilAdd != null) { Program.g_GPRSAuth.OilAdd = this._chkGPRSOilAdd.Checked; }

            // Setting this flag later in the method than the other report flags has no effect on
            // the packed bytes, because packing reads the properties from the object, not the
            // order in which they were set.
            if (this._chkGPRSTimeInterval != null) Program.g_GPRSAuth.Time_Interval_Report_Enable = this._chkGPRSTimeInterval.Checked;
            // Arm and Disarm come from two separate checkboxes and nothing here keeps them
            // exclusive. Both can end up true and be sent that way.
            if (this._chkGPRSArm != null) Program.g_GPRSAuth.Arm = this._chkGPRSArm.Checked;
            if (this._chkGPRSDisarm != null) Program.g_GPRSAuth.Disarm = this._chkGPRSDisarm.Checked;
            // _chkGPRSSteal feeds the property named Stealing, and loadGPRSAuth reads Stealing
            // back into the same box.
            if (this._chkGPRSSteal != null) Program.g_GPRSAuth.Stealing = this._chkGPRSSteal.Checked;
            if (this._chkGPRSSlowDownAcc != null) Program.g_GPRSAuth.Slow_Down_Acceleration_Alarm = this._chkGPRSSlowDownAcc.Checked;
            if (this._chkGPRSHardAcc != null) Program.g_GPRSAuth.Hard_Acceleration_Alarm = this._chkGPRSHardAcc.Checked;
            if (this._chkGPRSEngineOverRPM != null) Program.g_GPRSAuth.Engine_Over_Max_RPM = this._chkGPRSEngineOverRPM.Checked;
            if (this._chkGPRSEngineOverRPMBack != null) Program.g_GPRSAuth.Engine_Over_Max_RPM_Back = this._chkGPRSEngineOverRPMBack.Checked;
            if (this._chkGPRSParkingNotTurnOff != null) Program.g_GPRSAuth.Parking_Not_Turn_Off_Alarm = this._chkGPRSParkingNotTurnOff.Checked;
            if (this._chkGPRSParkingNotTurnOffBack != null) Program.g_GPRSAuth.Parking_Not_Turn_Off_Alarm_Back = this._chkGPRSParkingNotTurnOffBack.Checked;
            if (this._chkGPRSFatigueDriving != null) Program.g_GPRSAuth.Fatigue_Driving_Alarm = this._chkGPRSFatigueDriving.Checked;
            if (this._chkGPRSFatigueDrivingBack != null) Program.g_GPRSAuth.Fatigue_Driving_Alarm_Back = this._chkGPRSFatigueDrivingBack.Checked;
            if (this._chkGPRSCoolantTemperature != null) Program.g_GPRSAuth.Coolant_Temperature_Alarm = this._chkGPRSCoolantTemperature.Checked;
            if (this._chkGPRSSpeedingBack != null) Program.g_GPRSAuth.Speeding_Alarm_Back = this._chkGPRSSpeedingBack.Checked;
            if (this._chkGPRSMaintenanceReminder != null) Program.g_GPRSAuth.Maintenance_Reminder = this._chkGPRSMaintenanceReminder.Checked;
            // GSMJammed and GSMNoJamming are copied independently. Checking both boxes sends both
            // flags as true.
            if (this._chkGPRSGSMJamming != null) Program.g_GPRSAuth.GSMJammed = this._chkGPRSGSMJamming.Checked;
            if (this._chkGPRSGSMNOJamming != null) Program.g_GPRSAuth.GSMNoJamming = this._chkGPRSGSMNOJamming.Checked;
            if (this._chkGPRSPowerOff != null) Program.g_GPRSAuth.PowerOff = this._chkGPRSPowerOff.Checked;
            if (this._chkGPRSInstall != null) Program.g_GPRSAuth.Install = this._chkGPRSInstall.Checked;
            if (this._chkGPRSDropOff != null) Program.g_GPRSAuth.DropOff = this._chkGPRSDropOff.Checked;
            // Still and Move are also two independent flags. Neither one clears the other.
            if (this._chkGPRSStill != null) Program.g_GPRSAuth.Still = this._chkGPRSStill.Checked;
            if (this._chkGPRSMove != null) Program.g_GPRSAuth.Move = this._chkGPRSMove.Checked;
            if (this._chkGPRSFallDown != null) Program.g_GPRSAuth.FALL_DOWN_Enable = this._chkGPRSFallDown.Checked;
            if (this._chkGPRSFaultAlarm != null) Program.g_GPRSAuth.Fault_Alarm = this._chkGPRSFaultAlarm.Checked;
            if (this._chkGPRSDiagnostic != null) Program.g_GPRSAuth.Diagnostic_Alarm = this._chkGPRSDiagnostic.Checked;
            if (this._chkGPRSReadyState != null) Program.g_GPRSAuth.Ready_State_Alarm = this._chkGPRSReadyState.Checked;
            if (this._chkGPRSCurrentLocation != null) Program.g_GPRSAuth.Current_Location_Report_Enable = this._chkGPRSCurrentLocation.Checked;

            // These checkboxes also set HighFuel and LowFuel earlier in this method. When the
            // control exists, both flags of each pair end up with the same value.
            if (this._chkGPRSHighFuel != null) Program.g_GPRSAuth.High_Fuel_Alarm = this._chkGPRSHighFuel.Checked;
            if (this._chkGPRSLowFuel != null) Program.g_GPRSAuth.Low_Fuel_Alarm = this._chkGPRSLowFuel.Checked;
            // Ignition_On and Ignition_Off follow the same rule: each takes its own checkbox, with
            // no exclusivity enforced.
            if (this._chkGPRSIgnitionOn != null) Program.g_GPRSAuth.Ignition_On = this._chkGPRSIgnitionOn.Checked;
            if (this._chkGPRSIgnitionOff != null) Program.g_GPRSAuth.Ignition_Off = this._chkGPRSIgnitionOff.Checked;
            if (this._chkGPRSStarting != null) Program.g_GPRSAuth.Starting = this._chkGPRSStarting.Checked;
            // _chkGPRSStop is stored in Parking, and loadGPRSAuth reads Parking back into the same
            // box, so a write followed by a load round-trips despite the differing names.
            if (this._chkGPRSStop != null) Program.g_GPRSAuth.Parking = this._chkGPRSStop.Checked;
            
        }
        /// <summary>
        /// Shows Program.g_GPRSAuth in the GPRS checkboxes, the reverse of doGPRSAuth; a null
        /// checkbox is skipped. The output boxes belong to the EEP2 rows, which
        /// EventCFGToControls fills.
        /// </summary>
        private void loadGPRSAuth()
        {
            // Each line sets Checked from the object when the control exists, and the object
            // itself is only read here. On a WinForms CheckBox, assigning a different Checked
            // value raises CheckedChanged, so any handler wired to these boxes runs during the
            // load.
            if (this._chkGPRSSOSAlarm != null) this._chkGPRSSOSAlarm.Checked = Program.g_GPRSAuth.SOS_Enable;
            if (this._chkGPRSInput2Active != null) this._chkGPRSInput2Active.Checked = Program.g_GPRSAuth.In2_Enable;
            if (this._chkGPRSInput3Active != null) this._chkGPRSInput3Active.Checked = Program.g_GPRSAuth.In3_Enable;
            if (this._chkGPRSInput4Active != null) this._chkGPRSInput4Active.Checked = Program.g_GPRSAuth.In4_Enable;
            if (this._chkGPRSInput5Active != null) this._chkGPRSInput5Active.Checked = Program.g_GPRSAuth.In5_Enable;
            if (this._chkGPRSInput1Inactive != null) this._chkGPRSInput1Inactive.Checked = Program.g_GPRSAuth.In1_Inac_Enable;
            if (this._chkGPRSInput2Inactive != null) this._chkGPRSInput2Inactive.Checked = Program.g_GPRSAuth.In2_Inac_Enable;
            if (this._chkGPRSInput3Inactive != null) this._chkGPRSInput3Inactive.Checked = Program.g_GPRSAuth.In3_Inac_Enable;
            if (this._chkGPRSInput4Inactive != null) this._chkGPRSInput4Inactive.Checked = Program.g_GPRSAuth.In4_Inac_Enable;
            if (this._chkGPRSInput5Inactive != null) this._chkGPRSInput5Inactive.Checked = Program.g_GPRSAuth.In5_Inac_Enable;
            if (this._chkGPRSLowBattery != null) this._chkGPRSLowBattery.Checked = Program.g_GPRSAuth.Low_Battery_Enable;
            if (this._chkGPRSLowExtPower != null) this._chkGPRSLowExtPower.Checked = Program.g_GPRSAuth.Low_External_Power_Enable;
            if (this._chkGPRSSpeeding != null) this._chkGPRSSpeeding.Checked = Program.g_GPRSAuth.Speeding_Enable;
            if (this._chkGPRSEnterGeoFence != null) this._chkGPRSEnterGeoFence.Checked = Program.g_GPRSAuth.Enter_Geo_Fence_Enable;
            if (this._chkGPRSExitGeoFence != null) this._chkGPRSExitGeoFence.Checked = Program.g_GPRSAuth.Exit_Geo_Fence_Enable;
            if (this._chkGPRSExtPowerOn != null) this._chkGPRSExtPowerOn.Checked = Program.g_GPRSAuth.External_Power_On_Enable;
            if (this._chkGPRSExtPowerOff != null) this._chkGPRSExtPowerOff.Checked = Program.g_GPRSAuth.External_Power_Off_Enable;
            if (this._chkGPRSEnterGPSBlind != null) this._chkGPRSEnterGPSBlind.Checked = Program.g_GPRSAuth.No_GPS_Signal_Enable;
            if (this._chkGPRSExitGPSBlind != null) this._chkGPRSExitGPSBlind.Checked = Program.g_GPRSAuth.Get_GPS_Signal_Enable;
            if (this._chkGPRSEnterSleep != null) this._chkGPRSEnterSleep.Checked = Program.g_GPRSAuth.Enter_Sleep_Enable;
            if (this._chkGPRSExitSleep != null) this._chkGPRSExitSleep.Checked = Program.g_GPRSAuth.Exit_Sleep_Enable;
            if (this._chkGPRSGPSAntennaCut != null) this._chkGPRSGPSAntennaCut.Checked = Program.g_GPRSAuth.GPS_Antenna_Cut_Enable;
            if (this._chkGPRSReboot != null) this._chkGPRSReboot.Checked = Program.g_GPRSAuth.Device_Reboot_Enable;
            if (this._chkGPRSHeartbeat != null) this._chkGPRSHeartbeat.Checked = Program.g_GPRSAuth.Heartbeat_Report_Enable;
            if (this._chkGPRSHeadingChange != null) this._chkGPRSHeadingChange.Checked = Program.g_GPRSAuth.Heading_Change_Report_Enable;
            if (this._chkGPRSDistance != null) this._chkGPRSDistance.Checked = Program.g_GPRSAuth.Distance_Interval_Report_Enable;
            if (this._chkGPRSTowAlarm != null) this._chkGPRSTowAlarm.Checked = Program.g_GPRSAuth.Tow_Alarm_Enable;
            if (this._chkGPRSRFID != null) this._chkGPRSRFID.Checked = Program.g_GPRSAuth.RFID_Enable;
            if (this._chkGPRSHighTemperature != null) this._chkGPRSHighTemperature.Checked = Program.g_GPRSAuth.HighTemperature;
            if (this._chkGPRSLowTemperature != null) this._chkGPRSLowTemperature.Checked = Program.g_GPRSAuth.LowTemperature;
            // The HighFuel and LowFuel boxes are set again near the end of this method from
            // High_Fuel_Alarm and Low_Fuel_Alarm, so the later values are the ones left showing.
            // Example: HighFuel true and High_Fuel_Alarm false leaves the box unchecked.
            if (this._chkGPRSHighFuel != null) this._chkGPRSHighFuel.Checked = Program.g_GPRSAuth.HighFuel;
            if (this._chkGPRSLowFuel != null) this._chkGPRSLowFuel.Checked = Program.g_GPRSAuth.LowFuel;
            if (this._chkGPRSUnRfid != null) this._chkGPRSUnRfid.Checked = Program.g_GPRSAuth.UnRfid;
            if (this._chkGPRSOilSteal != null) this._chkGPRSOilSteal.Checked = Program.g_GPRSAuth.OilSteal;
            if (this._chkGPRSOilAdd != null) this._chkGPRSOilAdd.Checked = Program.g_GPRSAuth.OilAdd;
            if (this._chkGPRSTimeInterval != null) this._chkGPRSTimeInterval.Checked = Program.g_GPRSAuth.Time_Interval_Report_Enable;
            if (this._chkGPRSArm != null) this._chkGPRSArm.Checked = Program.g_GPRSAuth.Arm;
            if (this._chkGPRSDisarm != null) this._chkGPRSDisarm.Checked = Program.g_GPRSAuth.Disarm;
            if (this._chkGPRSSteal != null) this._chkGPRSSteal.Checked = Program.g_GPRSAuth.Stealing;
            if (this._chkGPRSSlowDownAcc != null) this._chkGPRSSlowDownAcc.Checked = Program.g_GPRSAuth.Slow_Down_Acceleration_Alarm;
            if (this._chkGPRSHardAcc != null) this._chkGPRSHardAcc.Checked = Program.g_GPRSAuth.Hard_Acceleration_Alarm;
            if (this._chkGPRSEngineOverRPM != null) this._chkGPRSEngineOverRPM.Checked = Program.g_GPRSAuth.Engine_Over_Max_RPM;
            if (this._chkGPRSEngineOverRPMBack != null) this._chkGPRSEngineOverRPMBack.Checked = Program.g_GPRSAuth.Engine_Over_Max_RPM_Back;
            if (this._chkGPRSParkingNotTurnOff != null) this._chkGPRSParkingNotTurnOff.Checked = Program.g_GPRSAuth.Parking_Not_Turn_Off_Alarm;
            if (this._chkGPRSParkingNotTurnOffBack != null) this._chkGPRSParkingNotTurnOffBack.Checked = Program.g_GPRSAuth.Parking_Not_Turn_Off_Alarm_Back;
            if (this._chkGPRSFatigueDriving != null) this._chkGPRSFatigueDriving.Checked = Program.g_GPRSAuth.Fatigue_Driving_Alarm;
            if (this._chkGPRSFatigueDrivingBack != null) this._chkGPRSFatigueDrivingBack.Checked = Program.g_GPRSAuth.Fatigue_Driving_Alarm_Back;
            if (this._chkGPRSCoolantTemperature != null) this._chkGPRSCoolantTemperature.Checked = Program.g_GPRSAuth.Coolant_Temperature_Alarm;
            if (this._chkGPRSSpeedingBack != null) this._chkGPRSSpeedingBack.Checked = Program.g_GPRSAuth.Speeding_Alarm_Back;
            if (this._chkGPRSMaintenanceReminder != null) this._chkGPRSMaintenanceReminder.Checked = Program.g_GPRSAuth.Maintenance_Reminder;
            // The two jamming boxes are loaded independently, so the form shows both checked
            // whenever the object holds both flags true.
            if (this._chkGPRSGSMJamming != null) this._chkGPRSGSMJamming.Checked = Program.g_GPRSAuth.GSMJammed;
            if (this._chkGPRSGSMNOJamming != null) this._chkGPRSGSMNOJamming.Checked = Program.g_GPRSAuth.GSMNoJamming;
            if (this._chkGPRSPowerOff != null) this._chkGPRSPowerOff.Checked = Program.g_GPRSAuth.PowerOff;
            if (this._chkGPRSInstall != null) this._chkGPRSInstall.Checked = Program.g_GPRSAuth.Install;
            if (this._chkGPRSDropOff != null) this._chkGPRSDropOff.Checked = Program.g_GPRSAuth.DropOff;
            if (this._chkGPRSStill != null) this._chkGPRSStill.Checked = Program.g_GPRSAuth.Still;
            if (this._chkGPRSMove != null) this._chkGPRSMove.Checked = Program.g_GPRSAuth.Move;
            if (this._chkGPRSFallDown != null) this._chkGPRSFallDown.Checked = Program.g_GPRSAuth.FALL_DOWN_Enable;
            if (this._chkGPRSFaultAlarm != null) this._chkGPRSFaultAlarm.Checked = Program.g_GPRSAuth.Fault_Alarm;
            if (this._chkGPRSDiagnostic != null) this._chkGPRSDiagnostic.Checked = Program.g_GPRSAuth.Diagnostic_Alarm;
            if (this._chkGPRSReadyState != null) this._chkGPRSReadyState.Checked = Program.g_GPRSAuth.Ready_State_Alarm;
            if (this._chkGPRSCurrentLocation != null) this._chkGPRSCurrentLocation.Checked = Program.g_GPRSAuth.Current_Location_Report_Enable;
            // These assignments run last and override the HighFuel and LowFuel values shown
            // earlier. doGPRSAuth writes both properties of each pair from one checkbox, so right
            // after a write from this form both sources agree and the result is the same either
            // way.
            if (this._chkGPRSHighFuel != null) this._chkGPRSHighFuel.Checked = Program.g_GPRSAuth.High_Fuel_Alarm;
            if (this._chkGPRSLowFuel != null) this._chkGPRSLowFuel.Checked = Program.g_GPRSAuth.Low_Fuel_Alarm;
            if (this._chkGPRSIgnitionOn != null) this._chkGPRSIgnitionOn.Checked = Program.g_GPRSAuth.Ignition_On;
            if (this._chkGPRSIgnitionOff != null) this._chkGPRSIgnitionOff.Checked = Program.g_GPRSAuth.Ignition_Off;
            if (this._chkGPRSStarting != null) this._chkGPRSStarting.Checked = Program.g_GPRSAuth.Starting;
            // Parking goes back into _chkGPRSStop, matching the mapping doGPRSAuth uses in the
            // other direction.
            if (this._chkGPRSStop != null) this._chkGPRSStop.Checked = Program.g_GPRSAuth.Parking;
        }
        /// <summary>
        /// Copies the photo checkboxes into Program.g_PhotoAuth. Flags with no checkbox here, or
        /// whose checkbox is null, keep their earlier value in the shared object.
        /// </summary>
        private void doPhotoAuth()
        {
            // Uses the same null-checked, one-way copy as doGPRSAuth, but reads only the _chkPhoto
            // fields and writes only into Program.g_PhotoAuth.
            if (this._chkPhotoSOSAlarm != null) Program.g_PhotoAuth.SOS_Enable = this._chkPhotoSOSAlarm.Checked;
            if (this._chkPhotoInput2Active != null) Program.g_PhotoAuth.In2_Enable = this._chkPhotoInput2Active.Checked;
            if (this._chkPhotoInput3Active != null) Program.g_PhotoAuth.In3_Enable = this._chkPhotoInput3Active.Checked;
            if (this._chkPhotoInput4Active != null) Program.g_PhotoAuth.In4_Enable = this._chkPhotoInput4Active.Checked;
            if (this._chkPhotoInput5Active != null) Program.g_PhotoAuth.In5_Enable = this._chkPhotoInput5Active.Checked;
            if (this._chkPhotoInput1Inactive != null) Program.g_PhotoAuth.In1_Inac_Enable = this._chkPhotoInput1Inactive.Checked;
            if (this._chkPhotoInput2Inactive != null) Program.g_PhotoAuth.In2_Inac_Enable = this._chkPhotoInput2Inactive.Checked;
            if (this._chkPhotoInput3Inactive != null) Program.g_PhotoAuth.In3_Inac_Enable = this._chkPhotoInput3Inactive.Checked;
            if (this._chkPhotoInput4Inactive != null) Program.g_PhotoAuth.In4_Inac_Enable = this._chkPhotoInput4Inactive.Checked;
            if (this._chkPhotoInput5Inactive != null) Program.g_PhotoAuth.In5_Inac_Enable = this._chkPhotoInput5Inactive.Checked;
            
            if (this._chkPhotoSpeeding != null) Program.g_PhotoAuth.Speeding_Enable = this._chkPhotoSpeeding.Checked;
            if (this._chkPhotoExtPowerOn != null) Program.g_PhotoAuth.External_Power_On_Enable = this._chkPhotoExtPowerOn.Checked;
            if (this._chkPhotoEnterGeoFence != null) Program.g_PhotoAuth.Enter_Geo_Fence_Enable = this._chkPhotoEnterGeoFence.Checked;
            if (this._chkPhotoExitGeoFence != null) Program.g_PhotoAuth.Exit_Geo_Fence_Enable = this._chkPhotoExitGeoFence.Checked;
            if (this._chkPhotoTowAlarm != null) Program.g_PhotoAuth.Tow_Alarm_Enable = this._chkPhotoTowAlarm.Checked;
            if (this._chkPhotoRFID != null) Program.g_PhotoAuth.RFID_Enable = this._chkPhotoRFID.Checked;
            if (this._chkPhotoGPSAntennaCut != null) Program.g_PhotoAuth.GPS_Antenna_Cut_Enable = this._chkPhotoGPSAntennaCut.Checked;
            if (this._chkPhotoGSMJamming != null) Program.g_PhotoAuth.GSMJammed = this._chkPhotoGSMJamming.Checked;
            if (this._chkPhotoGSMNOJamming != null) Program.g_PhotoAuth.GSMNoJamming = this._chkPhotoGSMNOJamming.Checked;
            if (this._chkPhotoPowerOff != null) Program.g_PhotoAuth.PowerOff = this._chkPhotoPowerOff.Checked;
            if (this._chkPhotoTimeInterval != null) Program.g_PhotoAuth.Time_Interval_Report_Enable = this._chkPhotoTimeInterval.Checked;
            if (this._chkPhotoInstall != null) Program.g_PhotoAuth.Install = this._chkPhotoInstall.Checked;
            if (this._chkPhotoDropOff != null) Program.g_PhotoAuth.DropOff = this._chkPhotoDropOff.Checked;
            if (this._chkPhotoStill != null) Program.g_PhotoAuth.Still = this._chkPhotoStill.Checked;
            if (this._chkPhotoMove != null) Program.g_PhotoAuth.Move = this._chkPhotoMove.Checked;
            if (this._chkPhotoFallDown != null) Program.g_PhotoAuth.FALL_DOWN_Enable = this._chkPhotoFallDown.Checked;

            // For photo, only the HighFuel and LowFuel fuel properties are written. This method
            // never assigns High_Fuel_Alarm or Low_Fuel_Alarm on g_PhotoAuth, so those keep their
            // previous values.
            if (this._chkPhotoHighTemperature != null) Program.g_PhotoAuth.HighTemperature = this._chkPhotoHighTemperature.Checked;
            if (this._chkPhotoLowTemperature != null) Program.g_PhotoAuth.LowTemperature = this._chkPhotoLowTemperature.Checked;
            if (this._chkPhotoHighFuel != null) Program.g_PhotoAuth.HighFuel = this._chkPhotoHighFuel.Checked;
            if (this._chkPhotoLowFuel != null) Program.g_PhotoAuth.LowFuel = this._chkPhotoLowFuel.Checked;
            if (this._chkPhotoOilSteal != null) Program.g_PhotoAuth.OilSteal = this._chkPhotoOilSteal.Checked;
            if (this._chkPhotoOilAdd != null) Program.g_PhotoAuth.OilAdd = this._chkPhotoOilAdd.Checked;

            // Arm and Disarm are copied independently here too, and _chkPhotoSteal feeds the
            // property named Stealing.
            if (this._chkPhotoArm != null) Program.g_PhotoAuth.Arm = this._chkPhotoArm.Checked;
            if (this._chkPhotoDisarm != null) Program.g_PhotoAuth.Disarm = this._chkPhotoDisarm.Checked;
            if (this._chkPhotoSteal != null) Program.g_PhotoAuth.Stealing = this._chkPhotoSteal.Checked;
        }
        /// <summary>
        /// Copies the buzzer checkboxes into Program.g_BuzzerAuth. A null checkbox leaves its flag
        /// as it was. The only exception is the two geo-fence flags, which are reset to true first.
        /// </summary>
        internal void doBuzzerAuth()
        {
            // Reads only the _chkBuzzer fields and writes only into Program.g_BuzzerAuth. Except
            // for the two geo-fence flags, every assignment is skipped when its checkbox is null.
            if (this._chkBuzzerSOSAlarm != null) Program.g_BuzzerAuth.SOS_Enable = this._chkBuzzerSOSAlarm.Checked;
            // The only input flag with a buzzer box is input 1's inactive state. The other In*
            // properties of g_BuzzerAuth are not written by this method.
            if (this._chkBuzzerInput1Inactive != null) Program.g_BuzzerAuth.In1_Inac_Enable = this._chkBuzzerInput1Inactive.Checked;
            if (this._chkBuzzerLowBattery != null) Program.g_BuzzerAuth.Low_Battery_Enable = this._chkBuzzerLowBattery.Checked;
            if (this._chkBuzzerSpeeding != null) Program.g_BuzzerAuth.Speeding_Enable = this._chkBuzzerSpeeding.Checked;
            if (this._chkBuzzerEnterGPSBlind != null) Program.g_BuzzerAuth.No_GPS_Signal_Enable = this._chkBuzzerEnterGPSBlind.Checked;
            if (this._chkBuzzerExitGPSBlind != null) Program.g_BuzzerAuth.Get_GPS_Signal_Enable = this._chkBuzzerExitGPSBlind.Checked;
            if (this._chkBuzzerEnterSleep != null) Program.g_BuzzerAuth.Enter_Sleep_Enable = this._chkBuzzerEnterSleep.Checked;
            if (this._chkBuzzerExitSleep != null) Program.g_BuzzerAuth.Exit_Sleep_Enable = this._chkBuzzerExitSleep.Checked;
            // The geo-fence buzzer flags are set to on every time this runs. The two checkboxes
            // further down override them only when those controls exist, so a form without them
            // always sends both flags enabled.
            Program.g_BuzzerAuth.Enter_Geo_Fence_Enable = true;
            Program.g_BuzzerAuth.Exit_Geo_Fence_Enable = true;
            // The distance and reboot rows sit between the forced geo-fence defaults and their
            // overrides. They write different properties, so their position changes nothing.
            if (this._chkBuzzerDistance != null) Program.g_BuzzerAuth.Distance_Interval_Report_Enable = this._chkBuzzerDistance.Checked;
            if (this._chkBuzzerReboot != null) Program.g_BuzzerAuth.Device_Reboot_Enable = this._chkBuzzerReboot.Checked;
            // This runs after the forced defaults above, so when the checkbox exists its state
            // wins over the default.
            if (this._chkBuzzerEnterGeoFence != null) Program.g_BuzzerAuth.Enter_Geo_Fence_Enable = this._chkBuzzerEnterGeoFence.Checked;
            if (this._chkBuzzerExitGeoFence != null) Program.g_BuzzerAuth.Exit_Geo_Fence_Enable = this._chkBuzzerExitGeoFence.Checked;
            if (this._chkBuzzerTowAlarm != null) Program.g_BuzzerAuth.Tow_Alarm_Enable = this._chkBuzzerTowAlarm.Checked;

            if (this._chkBuzzerLowExtPower != null) { Program.g_BuzzerAuth.Low_External_Power_Enable = this._chkBuzzerLowExtPower.Checked; }
            if (this._chkBuzzerExtPowerOn != null) Program.g_BuzzerAuth.External_Power_On_Enable = this._chkBuzzerExtPowerOn.Checked;
            if (this._chkBuzzerExtPowerOff != null) Program.g_BuzzerAuth.External_Power_Off_Enable = this._chkBuzzerExtPowerOff.Checked;
            if (this._chkBuzzerSlowDownAcc != null) Program.g_BuzzerAuth.Slow_Down_Acceleration_Alarm = this._chkBuzzerSlowDownAcc.Checked;
            if (this._chkBuzzerHardAcc != null) Program.g_BuzzerAuth.Hard_Acceleration_Alarm = this._chkBuzzerHardAcc.Checked;
            if (this._chkBuzzerEngineOverRPM != null) Program.g_BuzzerAuth.Engine_Over_Max_RPM = this._chkBuzzerEngineOverRPM.Checked;
            if (this._chkBuzzerEngineOverRPMBack != null) Program.g_BuzzerAuth.Engine_Over_Max_RPM_Back = this._chkBuzzerEngineOverRPMBack.Checked;
            if (this._chkBuzzerParkingNotTurnOff != null) Program.g_BuzzerAuth.Parking_Not_Turn_Off_Alarm = this._chkBuzzerParkingNotTurnOff.Checked;
            if (this._chkBuzzerParkingNotTurnOffBack != null) Program.g_BuzzerAuth.Parking_Not_Turn_Off_Alarm_Back = this._chkBuzzerParkingNotTurnOffBack.Checked;
            if (this._chkBuzzerFatigueDriving != null) Program.g_BuzzerAuth.Fatigue_Driving_Alarm = this._chkBuzzerFatigueDriving.Checked;
            // Apart from the geo-fence pair, no property is written twice in this method, so these
            // rows can be reordered freely. The geo-fence overrides are the exception: they must
            // stay after the forced true values, or the default would replace the user's choice.
            if (this._chkBuzzerHeartbeat != null) Program.g_BuzzerAuth.Heartbeat_Report_Enable = this._chkBuzzerHeartbeat.Checked;
            if (this._chkBuzzerHeadingChange != null) Program.g_BuzzerAuth.Heading_Change_Report_Enable = this._chkBuzzerHeadingChange.Checked;
            if (this._chkBuzzerFatigueDrivingBack != null) Program.g_BuzzerAuth.Fatigue_Driving_Alarm_Back = this._chkBuzzerFatigueDrivingBack.Checked;
            if (this._chkBuzzerCoolantTemperature != null) Program.g_BuzzerAuth.Coolant_Temperature_Alarm = this._chkBuzzerCoolantTemperature.Checked;
            if (this._chkBuzzerSpeedingBack != null) Program.g_BuzzerAuth.Speeding_Alarm_Back = this._chkBuzzerSpeedingBack.Checked;
            if (this._chkBuzzerMaintenanceReminder != null) Program.g_BuzzerAuth.Maintenance_Reminder = this._chkBuzzerMaintenanceReminder.Checked;
            if (this._chkBuzzerGSMJamming != null) Program.g_BuzzerAuth.GSMJammed = this._chkBuzzerGSMJamming.Checked;
            if (this._chkBuzzerGSMNOJamming != null) Program.g_BuzzerAuth.GSMNoJamming = this._chkBuzzerGSMNOJamming.Checked;
            if (this._chkBuzzerPowerOff != null) Program.g_BuzzerAuth.PowerOff = this._chkBuzzerPowerOff.Checked;
            if (this._chkBuzzerInstall != null) Program.g_BuzzerAuth.Install = this._chkBuzzerInstall.Checked;
            if (this._chkBuzzerDropOff != null) Program.g_BuzzerAuth.DropOff = this._chkBuzzerDropOff.Checked;
            if (this._chkBuzzerStill != null) Program.g_BuzzerAuth.Still = this._chkBuzzerStill.Checked;
            if (this._chkBuzzerMove != null) Program.g_BuzzerAuth.Move = this._chkBuzzerMove.Checked;
            if (this._chkBuzzerFallDown != null) Program.g_BuzzerAuth.FALL_DOWN_Enable = this._chkBuzzerFallDown.Checked;

            if (this._chkBuzzerTimeInterval != null) Program.g_BuzzerAuth.Time_Interval_Report_Enable = this._chkBuzzerTimeInterval.Checked;
            if (this._chkBuzzerFaultAlarm != null) Program.g_BuzzerAuth.Fault_Alarm = this._chkBuzzerFaultAlarm.Checked;
            if (this._chkBuzzerDiagnostic != null) Program.g_BuzzerAuth.Diagnostic_Alarm = this._chkBuzzerDiagnostic.Checked;
            if (this._chkBuzzerReadyState != null) Program.g_BuzzerAuth.Ready_State_Alarm = this._chkBuzzerReadyState.Checked;
            // The only fuel flag set for the buzzer is Low_Fuel_Alarm. High_Fuel_Alarm in
            // g_BuzzerAuth keeps its previous value.
            if (this._chkBuzzerLowFuel != null) Program.g_BuzzerAuth.Low_Fuel_Alarm = this._chkBuzzerLowFuel.Checked;
            if (this._chkBuzzerIgnitionOn != null) Program.g_BuzzerAuth.Ignition_On = this._chkBuzzerIgnitionOn.Checked;
            if (this._chkBuzzerIgnitionOff != null) Program.g_BuzzerAuth.Ignition_Off = this._chkBuzzerIgnitionOff.Checked;
            if (this._chkBuzzerStarting != null) Program.g_BuzzerAuth.Starting = this._chkBuzzerStarting.Checked;
            // _chkBuzzerStop feeds Parking, the same mapping the GPRS copy uses.
            if (this._chkBuzzerStop != null) Program.g_BuzzerAuth.Parking = this._chkBuzzerStop.Checked;

            // Arm, Disarm and Stealing are copied independently, with no exclusivity between Arm
            // and Disarm.
            if (this._chkBuzzerArm != null) Program.g_BuzzerAuth.Arm = this._chkBuzzerArm.Checked;
            if (this._chkBuzzerDisarm != null) Program.g_BuzzerAuth.Disarm = this._chkBuzzerDisarm.Checked;
            if (this._chkBuzzerSteal != null) Program.g_BuzzerAuth.Stealing = this._chkBuzzerSteal.Checked;
        }
        /// <summary>
        /// Shows Program.g_BuzzerAuth in the buzzer checkboxes, the reverse of doBuzzerAuth; a
        /// null checkbox is skipped.
        /// </summary>
        private void loadOBDBuzzerAuth()
        {
            // Each checkbox is assigned at most once here, so unlike loadGPRSAuth, the order of
            // these lines does not change what ends up shown.
            if (this._chkBuzzerSOSAlarm != null) this._chkBuzzerSOSAlarm.Checked = Program.g_BuzzerAuth.SOS_Enable;
            if (this._chkBuzzerInput1Inactive != null) this._chkBuzzerInput1Inactive.Checked = Program.g_BuzzerAuth.In1_Inac_Enable;
            if (this._chkBuzzerLowBattery != null) this._chkBuzzerLowBattery.Checked = Program.g_BuzzerAuth.Low_Battery_Enable;
            if (this._chkBuzzerSpeeding != null) this._chkBuzzerSpeeding.Checked = Program.g_BuzzerAuth.Speeding_Enable;
            if (this._chkBuzzerEnterGPSBlind != null) this._chkBuzzerEnterGPSBlind.Checked = Program.g_BuzzerAuth.No_GPS_Signal_Enable;
            if (this._chkBuzzerExitGPSBlind != null) this._chkBuzzerExitGPSBlind.Checked = Program.g_BuzzerAuth.Get_GPS_Signal_Enable;
            if (this._chkBuzzerEnterSleep != null) this._chkBuzzerEnterSleep.Checked = Program.g_BuzzerAuth.Enter_Sleep_Enable;
            if (this._chkBuzzerExitSleep != null) this._chkBuzzerExitSleep.Checked = Program.g_BuzzerAuth.Exit_Sleep_Enable;
            if (this._chkBuzzerDistance != null) this._chkBuzzerDistance.Checked = Program.g_BuzzerAuth.Distance_Interval_Report_Enable;
            if (this._chkBuzzerReboot != null) this._chkBuzzerReboot.Checked = Program.g_BuzzerAuth.Device_Reboot_Enable;
            // If this load runs before any doBuzzerAuth, the geo-fence boxes show whatever the
            // object currently holds, not the forced true that doBuzzerAuth applies.
            if (this._chkBuzzerEnterGeoFence != null) this._chkBuzzerEnterGeoFence.Checked = Program.g_BuzzerAuth.Enter_Geo_Fence_Enable;
            if (this._chkBuzzerExitGeoFence != null) this._chkBuzzerExitGeoFence.Checked = Program.g_BuzzerAuth.Exit_Geo_Fence_Enable;
            if (this._chkBuzzerTowAlarm != null) this._chkBuzzerTowAlarm.Checked = Program.g_BuzzerAuth.Tow_Alarm_Enable;
            if (this._chkBuzzerLowExtPower != null) this._chkBuzzerLowExtPower.Checked = Program.g_BuzzerAuth.Low_External_Power_Enable;
            if (this._chkBuzzerExtPowerOn != null) this._chkBuzzerExtPowerOn.Checked = Program.g_BuzzerAuth.External_Power_On_Enable;
            if (this._chkBuzzerExtPowerOff != null) this._chkBuzzerExtPowerOff.Checked = Program.g_BuzzerAuth.External_Power_Off_Enable;
            if (this._chkBuzzerSlowDownAcc != null) this._chkBuzzerSlowDownAcc.Checked = Program.g_BuzzerAuth.Slow_Down_Acceleration_Alarm;
            if (this._chkBuzzerHardAcc != null) this._chkBuzzerHardAcc.Checked = Program.g_BuzzerAuth.Hard_Acceleration_Alarm;
            if (this._chkBuzzerEngineOverRPM != null) this._chkBuzzerEngineOverRPM.Checked = Program.g_BuzzerAuth.Engine_Over_Max_RPM;
            if (this._chkBuzzerEngineOverRPMBack != null) this._chkBuzzerEngineOverRPMBack.Checked = Program.g_BuzzerAuth.Engine_Over_Max_RPM_Back;
            if (this._chkBuzzerParkingNotTurnOff != null) this._chkBuzzerParkingNotTurnOff.Checked = Program.g_BuzzerAuth.Parking_Not_Turn_Off_Alarm;
            if (this._chkBuzzerParkingNotTurnOffBack != null) this._chkBuzzerParkingNotTurnOffBack.Checked = Program.g_BuzzerAuth.Parking_Not_Turn_Off_Alarm_Back;
            if (this._chkBuzzerFatigueDriving != null) this._chkBuzzerFatigueDriving.Checked = Program.g_BuzzerAuth.Fatigue_Driving_Alarm;
            if (this._chkBuzzerHeartbeat != null) this._chkBuzzerHeartbeat.Checked = Program.g_BuzzerAuth.Heartbeat_Report_Enable;
            if (this._chkBuzzerHeadingChange != null) this._chkBuzzerHeadingChange.Checked = Program.g_BuzzerAuth.Heading_Change_Report_Enable;
            if (this._chkBuzzerFatigueDrivingBack != null) this._chkBuzzerFatigueDrivingBack.Checked = Program.g_BuzzerAuth.Fatigue_Driving_Alarm_Back;
            if (this._chkBuzzerCoolantTemperature != null) this._chkBuzzerCoolantTemperature.Checked = Program.g_BuzzerAuth.Coolant_Temperature_Alarm;
            if (this._chkBuzzerSpeedingBack != null) this._chkBuzzerSpeedingBack.Checked = Program.g_BuzzerAuth.Speeding_Alarm_Back;
            if (this._chkBuzzerMaintenanceReminder != null) this._chkBuzzerMaintenanceReminder.Checked = Program.g_BuzzerAuth.Maintenance_Reminder;
            if (this._chkBuzzerGSMJamming != null) this._chkBuzzerGSMJamming.Checked = Program.g_BuzzerAuth.GSMJammed;
            if (this._chkBuzzerGSMNOJamming != null) this._chkBuzzerGSMNOJamming.Checked = Program.g_BuzzerAuth.GSMNoJamming;
            if (this._chkBuzzerPowerOff != null) this._chkBuzzerPowerOff.Checked = Program.g_BuzzerAuth.PowerOff;
            if (this._chkBuzzerInstall != null) this._chkBuzzerInstall.Checked = Program.g_BuzzerAuth.Install;
            if (this._chkBuzzerDropOff != null) this._chkBuzzerDropOff.Checked = Program.g_BuzzerAuth.DropOff;
            if (this._chkBuzzerStill != null) this._chkBuzzerStill.Checked = Program.g_BuzzerAuth.Still;
            if (this._chkBuzzerMove != null) this._chkBuzzerMove.Checked = Program.g_BuzzerAuth.Move;
            if (this._chkBuzzerFallDown != null) this._chkBuzzerFallDown.Checked = Program.g_BuzzerAuth.FALL_DOWN_Enable;
            // As in loadGPRSAuth, setting Checked can raise CheckedChanged on each box whose value
            // actually changes.
            if (this._chkBuzzerTimeInterval != null) this._chkBuzzerTimeInterval.Checked = Program.g_BuzzerAuth.Time_Interval_Report_Enable;
            if (this._chkBuzzerFaultAlarm != null) this._chkBuzzerFaultAlarm.Checked = Program.g_BuzzerAuth.Fault_Alarm;
            if (this._chkBuzzerDiagnostic != null) this._chkBuzzerDiagnostic.Checked = Program.g_BuzzerAuth.Diagnostic_Alarm;
            if (this._chkBuzzerReadyState != null) this._chkBuzzerReadyState.Checked = Program.g_BuzzerAuth.Ready_State_Alarm;
            if (this._chkBuzzerLowFuel != null) this._chkBuzzerLowFuel.Checked = Program.g_BuzzerAuth.Low_Fuel_Alarm;
            if (this._chkBuzzerIgnitionOn != null) this._chkBuzzerIgnitionOn.Checked = Program.g_BuzzerAuth.Ignition_On;
            if (this._chkBuzzerIgnitionOff != null) this._chkBuzzerIgnitionOff.Checked = Program.g_BuzzerAuth.Ignition_Off;
            if (this._chkBuzzerStarting != null) this._chkBuzzerStarting.Checked = Program.g_BuzzerAuth.Starting;
            if (this._chkBuzzerStop != null) this._chkBuzzerStop.Checked = Program.g_BuzzerAuth.Parking;
            if (this._chkBuzzerArm != null) this._chkBuzzerArm.Checked = Program.g_BuzzerAuth.Arm;
            if (this._chkBuzzerDisarm != null) this._chkBuzzerDisarm.Checked = Program.g_BuzzerAuth.Disarm;
            if (this._chkBuzzerSteal != null) this._chkBuzzerSteal.Checked = Program.g_BuzzerAuth.Stealing;
        }
        /// <summary>
        /// Packs the buzzer flags with the wide packing and queues them as one write-settings
        /// block. With sendnow false the block only sits in the command buffer until something
        /// calls sendCommandInBuffer.
        /// </summary>
        private void sendWriteBuzzerAuth(bool sendnow)
        {
            // The checkbox state has to be copied into the auth object before packing, or the
            // previous values are sent.
            this.doBuzzerAuth();

            // The length passed on is taken from the packed array itself and cast to ushort, so it
            // always matches what AuthToOBD32Bytes returned.
            byte[] m1 = Program.AuthToOBD32Bytes(Program.g_BuzzerAuth);
            // The first argument, 4272u, is fixed, so two calls differ only in the packed bytes.
            // The packing happens after doBuzzerAuth, so the forced geo-fence defaults, or their
            // overrides, are already in the object when AuthToOBD32Bytes reads it. For a 32-byte
            // result, the length argument is 32.
            this.checkAndSendCommand(4272u, m1, (ushort)m1.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            // Flushes every queued command, including any queued earlier by other writes, not only
            // this block.
            if (sendnow) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }
        /// <summary>
        /// Packs the photo flags with the 16-byte packing and queues one write-settings block. It
        /// does not flush unless sendnow is true.
        /// </summary>
        private void sendWritePhotoAuth(bool sendnow)
        {
            this.doPhotoAuth();

            // With a 16-byte packed array, the length argument below is 16, taken straight from
            // m1.Length.
            byte[] m1 = Program.AuthTo16Bytes(Program.g_PhotoAuth);
            // The photo block uses its own fixed first argument, 1872u, which is different from
            // the 816u, 4128u and 4272u used by the other writers in this file.
            this.checkAndSendCommand(1872u, m1, (ushort)m1.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            // With sendnow false, the block is only queued. A later sendCommandInBuffer call is
            // needed to send it, and that call also sends anything else queued by then.
            if (sendnow) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }
        /// <summary>
        /// Sends the GPRS flags as two write-settings blocks: the 16-byte packing, then the second
        /// half of the wide packing. Both are queued before the optional flush, so one flush sends
        /// them together.
        /// </summary>
        private void sendWriteGPRSAuth(bool sendnow)
        {
            this.doGPRSAuth();

            // The same auth object is packed twice, with both packings taken from the state just
            // copied in by doGPRSAuth.
            byte[] m1 = Program.AuthTo16Bytes(Program.g_GPRSAuth);
            // For a 16-byte m1, the length argument is 16. The flush is the last step of this
            // method, so if anything after this point throws, this block stays queued without its
            // partner block and no flush happens.
            this.checkAndSendCommand(816u, m1, (ushort)m1.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            byte[] m2 = Program.AuthToOBD32Bytes(Program.g_GPRSAuth);
            // A new 16-byte array is needed here because m1 still holds the block already queued
            // above.
            m1 = new byte[16];
            // Only the upper half of the wide packing goes out in this block. Bytes 16 to 31 of m2
            // become bytes 0 to 15 of m1, so m2[16] lands in m1[0] and m2[31] in m1[15]. The lower
            // half of m2 is not sent here; the 816 block above carries the 16-byte packing
            // instead. If m2 is shorter than 32 bytes, Array.Copy throws ArgumentException. The
            // 816 block then stays queued and the 4128 block is never queued.
            Array.Copy(m2, 16, m1, 0, 16);
            // The length argument is always 16 here, because m1 was just created with 16 bytes. It
            // no longer depends on what AuthToOBD32Bytes returned.
            this.checkAndSendCommand(4128u, m1, (ushort)m1.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            // When g_ClsGPSLogCOM is null, the flush is skipped even if sendnow is true. Both
            // blocks queued above are then not sent by this call.
            if (sendnow && Program.g_ClsGPSLogCOM != null) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Handles the GPRS write button. One click queues three write-settings blocks, using 4272u
        /// for the buzzer block and 816u and 4128u for the two GPRS blocks, then sends them all
        /// with a single flush. This handler does not call sendWritePhotoAuth, so photo flags are
        /// not written by this click.
        /// </summary>
        private void btnWriteGPRSAuth_Click(object sender, EventArgs e)
        {
            // The click is ignored while _readingdata is set, and nothing is queued.
            if (!this._readingdata)
            {
                // If this call throws, for example while packing, the GPRS call below never runs,
                // so no GPRS block is queued and nothing is flushed.
                sendWriteBuzzerAuth(false);
                // The order matters. The buzzer block is only queued, and this call flushes the
                // buffer once with all three blocks in it. Swapping the two calls would flush
                // before the buzzer block is queued, leaving it in the buffer until some later
                // flush.
                sendWriteGPRSAuth(true);
            }
        }
        #endregion reader auth function
    }
}

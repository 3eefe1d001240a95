/*
 * Adjusts the shared settings form to the connected device model by hiding, showing or detaching
 * its controls and tab pages. The single method reads the static device type from Program, and in
 * some branches also the EEP type and a customer flag. It then walks an else-if chain in which the
 * first matching model group wins. Most groups repeat the same core set of hidden controls, then
 * call the form's hidePhotoEvent, hideBuzzerEvent, hideTC68FreezeFrameColumn and
 * hideTC68SExternalPowerColumn helpers. Only the properties a branch assigns change, so the result
 * depends on the form's state before the call and on Program's fields being set first.
 */
using System.Windows.Forms;
namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Must run after Program.g_devicetype holds the current device, and for the TC68CN/EN
        /// group also Program.g_deviceEEPtype, because every branch is chosen from them at call
        /// time. Nothing here restores a control. A device type matched by no branch only gets
        /// btnOpenDescribe shown. Calling the method again for another model will not bring back
        /// pages or controls an earlier call removed or hid.
        /// </summary>
        public void hideControlByDeviceType()
        {
            // Shown for every model before the model check, so even unmatched device types get it.
            btnOpenDescribe.Visible = true;
            // TC68CN and TC68EN group: hides the engine, RFID, button and input-trigger options.
            // It keeps the vehicle type and OBD fault controls and leaves the OBD and Fault pages
            // attached, unlike most later groups.
            if (Program.g_devicetype == BelvaTor.TC68CN
                || Program.g_devicetype == BelvaTor.TC68EN)
            {
                this.chkEngineCheck.Visible = false;
                this.chkRFIDControlOut1.Visible = false;

                this.chkGPRSButton.Visible = false;
                this.chkGPSLogButton.Visible = false;
                this.chk3DWakeUp.Visible = false;

                this.lblSpeedometer.Visible = false;
                this.cmbSpeedometer.Visible = false;

                // The vehicle transfer coefficient and the input 2 and 3 trigger-mode rows are
                // hidden label and control together; the MVT800Zalrotro group is the one that
                // shows them instead.
                this.lblVehicleTransferCoefficient.Visible = false;
                this.numVehicleTransferCoefficient.Visible = false;
                this.lblInput2TriggerMode.Visible = false;
                this.cmbInput2TriggerMode.Visible = false;

                this.lblInput3TriggerMode.Visible = false;
                this.cmbInput3TriggerMode.Visible = false;

                this.btnSwitchProtocol.Visible = false;

                // For EEP2ID the empty branch leaves the engine-off interval controls in whatever
                // state they had. Every other EEP type hides the interval label, number box, unit
                // label and disable checkbox together.
                if ( Program.g_deviceEEPtype == EnumEEPType.EEP2ID )
                {
                }
                else
                {
                    this.lblEngineOffInterval.Visible = false;
                    this.numEngineOffInterval.Visible = false;
                    this.lbl10Seconds2.Visible = false;
                    this.chkEngineOffIntervalDisable.Visible = false;
                }
                this.chkBuzzerOff.Visible = false;

                // The two maintenance containers are exclusive. EEP2ID shows gbxMainTian and hides
                // pnlOBDMaintian, and any other EEP type does the reverse, so exactly one of them
                // is visible afterwards.
                if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
                {
                    this.gbxMainTian.Visible = true;
                    this.pnlOBDMaintian.Visible = false;
                }
                else
                {
                    this.gbxMainTian.Visible = false;
                    this.pnlOBDMaintian.Visible = true;
                }

                // Both helpers run whatever the EEP type; hideBuzzerEvent and the freeze-frame
                // helper are not called for this group, so those entries stay.
                hidePhotoEvent();
                hideTC68SExternalPowerColumn();
            }
            else if (Program.g_devicetype == BelvaTor.MT90CH
                || Program.g_devicetype == BelvaTor.MT90EN
                || Program.g_devicetype == BelvaTor.MT90A_CH
                || Program.g_devicetype == BelvaTor.MT90A_CH
                || Program.g_devicetype == BelvaTor.MT90S_CH
                || Program.g_devicetype == BelvaTor.MT90S_CH
                || Program.g_devicetype == BelvaTor.MT90G
                || Program.g_devicetype == BelvaTor.P99G)
            {
                // MT90 variants, MT90G and P99G: drops vehicle type, the OBD fault row, speed and
                // input-trigger settings, the engine-off interval and the buzzer label, then
                // detaches the OBD and Fault pages.
                this.lblVehicleType.Visible = false;
                this.cmbVehicleType.Visible = false;

                this.chkEngineCheck.Visible = false;
                this.chkRFIDControlOut1.Visible = false;

                this.lblFault.Visible = false;
                this.proOBDFault.Visible = false;
                this.btnClearFault.Visible = false;
                this.lblFaultCount.Visible = false;

                this.lblSpeedometer.Visible = false;
                this.cmbSpeedometer.Visible = false;

                this.lblVehicleTransferCoefficient.Visible = false;
                this.numVehicleTransferCoefficient.Visible = false;
                this.lblInput2TriggerMode.Visible = false;
                this.cmbInput2TriggerMode.Visible = false;

                this.lblInput3TriggerMode.Visible = false;
                this.cmbInput3TriggerMode.Visible = false;

                this.btnSwitchProtocol.Visible = false;

                this.lblEngineOffInterval.Visible = false;
                this.numEngineOffInterval.Visible = false;
                this.lbl10Seconds2.Visible = false;
                this.chkEngineOffIntervalDisable.Visible = false;

                // Only the buzzer label is hidden directly; the hideBuzzerEvent call below handles
                // the buzzer event entries.
                lblBuzzer.Visible = false;

                // Setting a TabPage's Parent to null removes it from its TabControl, so the tab
                // vanishes from the strip. This method never re-adds it, so the page stays gone
                // for this form instance even if the model changes later.
                this.pagOBD.Parent= null;
                this.pagFault.Parent=null;

                // The pctOBD and pctFault pictures are hidden in step with the detached pages, the
                // same pairing most later groups repeat.
                this.pctOBD.Visible = false;
                this.pctFault.Visible = false;

                // Compared with the TC68CN/EN group, this one also hides buzzer events and the
                // freeze-frame column.
                hidePhotoEvent();
                hideBuzzerEvent();
                hideTC68FreezeFrameColumn();
                hideTC68SExternalPowerColumn();

            }
            else if (Program.g_devicetype == BelvaTor.P10)
            {
                // P10 repeats the MT90 set and additionally hides the monitor number fields and
                // the GPRS button, GPS log button and buzzer-off checkboxes.
                this.lblVehicleType.Visible = false;
                this.cmbVehicleType.Visible = false;

                this.chkEngineCheck.Visible = false;
                this.chkRFIDControlOut1.Visible = false;

                this.lblFault.Visible = false;
                this.proOBDFault.Visible = false;
                this.btnClearFault.Visible = false;
                this.lblFaultCount.Visible = false;

                this.lblSpeedometer.Visible = false;
                this.cmbSpeedometer.Visible = false;

                this.lblVehicleTransferCoefficient.Visible = false;
                this.numVehicleTransferCoefficient.Visible = false;
                this.lblInput2TriggerMode.Visible = false;
                this.cmbInput2TriggerMode.Visible = false;

                this.lblInput3TriggerMode.Visible = false;
                this.cmbInput3TriggerMode.Visible = false;

                this.btnSwitchProtocol.Visible = false;

                this.lblMonitorNumber.Visible = false;
                this.txtMonitorNO1.Visible = false;
                this.txtMonitorNO2.Visible = false;

                this.chkGPRSButton.Visible = false;
                this.chkGPSLogButton.Visible = false;
                this.chkBuzzerOff.Visible = false;

                this.lblEngineOffInterval.Visible = false;
                this.numEngineOffInterval.Visible = false;
                this.lbl10Seconds2.Visible = false;
                this.chkEngineOffIntervalDisable.Visible = false;

                lblBuzzer.Visible = false; 

                this.pagOBD.Parent = null;
                this.pagFault.Parent = null;

                this.pctOBD.Visible = false;
                this.pctFault.Visible = false;

                hidePhotoEvent();
                hideBuzzerEvent();
                hideTC68FreezeFrameColumn();
                hideTC68SExternalPowerColumn();
            }
            else if (Program.g_devicetype == BelvaTor.T1 || Program.g_devicetype == BelvaTor.T622 || Program.g_devicetype == BelvaTor.T622G || Program.g_devicetype == BelvaTor.T366G || Program.g_devicetype == BelvaTor.T366)
            {
                // T622, T622G, T366G and T366 share this sub-block. T1 matches the outer condition
                // but skips it, keeping AGPS-off, RFID output and the monitor numbers as they
                // were.
                if (Program.g_devicetype == BelvaTor.T622 || Program.g_devicetype == BelvaTor.T622G || Program.g_devicetype == BelvaTor.T366G || Program.g_devicetype == BelvaTor.T366)
                {
                    chkAGPSOff.Visible = false;
                    chkRFIDControlOut1.Visible = false;
                    this.lblMonitorNumber.Visible = false;
                    this.txtMonitorNO1.Visible = false;
                    this.txtMonitorNO2.Visible = false;
                    // lblGeofenceTips is one of the few controls this method makes visible, and
                    // only for these four models.
                    this.lblGeofenceTips.Visible = true;

                    if (Program.g_devicetype == BelvaTor.T366G || Program.g_devicetype == BelvaTor.T366)
                    {
                        // RFID output is hidden a few lines above and shown again here for the
                        // T366 pair. The net result is visible for T366G and T366 and hidden for
                        // T622 and T622G, so the order of these assignments matters.
                        this.chkRFIDControlOut1.Visible = true;
                    }
                    
                }
                this.lblVehicleType.Visible = false;
                this.cmbVehicleType.Visible = false;

                this.lblFault.Visible = false;
                this.proOBDFault.Visible = false;
                this.btnClearFault.Visible = false;
                this.lblFaultCount.Visible = false;

                this.chkGPRSButton.Visible = false;
                this.chkGPSLogButton.Visible = false;
                this.chk3DWakeUp.Visible = false;

                this.lblSpeedometer.Visible = false;
                this.cmbSpeedometer.Visible = false;

                this.lblVehicleTransferCoefficient.Visible = false;
                this.numVehicleTransferCoefficient.Visible = false;
                this.lblInput2TriggerMode.Visible = false;
                this.cmbInput2TriggerMode.Visible = false;

                this.lblInput3TriggerMode.Visible = false;
                this.cmbInput3TriggerMode.Visible = false;

                this.btnSwitchProtocol.Visible = false;

                lblBuzzer.Visible = false; 

                this.pagOBD.Parent = null;
                this.pagFault.Parent = null;

                this.pctOBD.Visible = false;
                this.pctFault.Visible = false;

                // Photo events are hidden only for the T366 pair; T1, T622 and T622G keep them.
                if (Program.g_devicetype == BelvaTor.T366G || Program.g_devicetype == BelvaTor.T366)
                {
                    hidePhotoEvent();
                }
                hideBuzzerEvent();
                hideTC68FreezeFrameColumn();
                hideTC68SExternalPowerColumn();
                // Runs after all the common hiding, so these final values win: RFID output ends
                // visible and the buzzer-off checkbox hidden for T366G and T366. Other models in
                // this group leave chkBuzzerOff untouched.
                if (Program.g_devicetype == BelvaTor.T366G || Program.g_devicetype == BelvaTor.T366)
                {
                    chkRFIDControlOut1.Visible = true;
                    chkBuzzerOff.Visible = false;
                }
            }
            else if (Program.g_devicetype == BelvaTor.T1
                || Program.g_devicetype == BelvaTor.T1RFID
                || Program.g_devicetype == BelvaTor.MVT600A1
                || Program.g_devicetype == BelvaTor.MVT600A2
                || Program.g_devicetype == BelvaTor.T3S
                || Program.g_devicetype == BelvaTor.T3
                || Program.g_devicetype == BelvaTor.T3B
                || Program.g_devicetype == BelvaTor.MVT380A
                || Program.g_devicetype == BelvaTor.MVT340A
                )
            {
                // Covers the T1RFID, MVT600A1/A2, T3 family, MVT380A and MVT340A models. It hides
                // the same core set as the previous group plus the AGPS-off checkbox.
                this.lblVehicleType.Visible = false;
                this.cmbVehicleType.Visible = false;

                this.lblFault.Visible = false;
                this.proOBDFault.Visible = false;
                this.btnClearFault.Visible = false;
                this.lblFaultCount.Visible = false;

                this.chkGPRSButton.Visible = false;
                this.chkGPSLogButton.Visible = false;
                this.chk3DWakeUp.Visible = false;

                this.chkAGPSOff.Visible = false;

                this.lblSpeedometer.Visible = false;
                this.cmbSpeedometer.Visible = false;

                this.lblVehicleTransferCoefficient.Visible = false;
                this.numVehicleTransferCoefficient.Visible = false;
                this.lblInput2TriggerMode.Visible = false;
                this.cmbInput2TriggerMode.Visible = false;

                this.lblInput3TriggerMode.Visible = false;
                this.cmbInput3TriggerMode.Visible = false;

                this.btnSwitchProtocol.Visible = false;

                lblBuzzer.Visible = false;
                
                this.pagOBD.Parent = null;
                this.pagFault.Parent = null;

                this.pctOBD.Visible = false;
                this.pctFault.Visible = false;

                // MVT380A and MVT340A additionally lose the tracker name fields and the RFID
                // output checkbox.
                if (Program.g_devicetype == BelvaTor.MVT380A
                    || Program.g_devicetype == BelvaTor.MVT340A)
                {
                    this.lblTrackerName.Visible = false;
                    this.txtTrackerName.Visible = false;
                    this.chkRFIDControlOut1.Visible = false;
                    this.chkAGPSOff.Visible = false;

                    // Only MVT340A loses flash data. The flash group box, the Log tab page and the
                    // pctGPSLog picture go together, keeping the tab strip and its picture in
                    // step.
                    if (Program.g_devicetype == BelvaTor.MVT340A)
                    {
                        this.gboxFlashData.Visible = false;
                        this.pagLog.Parent = null;
                        this.pctGPSLog.Visible = false;
                    }

                    // Photo events are hidden only for these two models; the other models in this
                    // group keep them.
                    hidePhotoEvent();
                    hideBuzzerEvent();
                }
                // Runs for every model in the group, so buzzer events and the freeze-frame and
                // external-power columns are always hidden here.
                hideBuzzerEvent();
                hideTC68FreezeFrameColumn();
                hideTC68SExternalPowerColumn();
            }
            else if (Program.g_devicetype == BelvaTor.MVT600
                    || Program.g_devicetype == BelvaTor.MVT600A)
            {
                // MVT600 and MVT600A get the core hiding set without the AGPS-off or photo-event
                // changes, so those stay as the form had them.
                this.lblVehicleType.Visible = false;
                this.cmbVehicleType.Visible = false;

                this.lblFault.Visible = false;
                this.proOBDFault.Visible = false;
                this.btnClearFault.Visible = false;
                this.lblFaultCount.Visible = false;

                this.chkGPRSButton.Visible = false;
                this.chkGPSLogButton.Visible = false;
                this.chk3DWakeUp.Visible = false;

                this.lblSpeedometer.Visible = false;
                this.cmbSpeedometer.Visible = false;

                this.lblVehicleTransferCoefficient.Visible = false;
                this.numVehicleTransferCoefficient.Visible = false;
                this.lblInput2TriggerMode.Visible = false;
                this.cmbInput2TriggerMode.Visible = false;

                this.lblInput3TriggerMode.Visible = false;
                this.cmbInput3TriggerMode.Visible = false;

                this.btnSwitchProtocol.Visible = false;

                lblBuzzer.Visible = false;

                this.pagOBD.Parent = null;
                this.pagFault.Parent = null;

                this.pctOBD.Visible = false;
                this.pctFault.Visible = false;
                hideBuzzerEvent();
                hideTC68FreezeFrameColumn();
                hideTC68SExternalPowerColumn();
            }
            else if (Program.g_devicetype == BelvaTor.MVT100)
            {
                // MVT100 hides the widest set among the MVT models. Besides the core set, it hides
                // buzzer-off, AGPS-off, RFID output and the monitor number fields.
                this.lblVehicleType.Visible = false;
                this.cmbVehicleType.Visible = false;

                this.lblFault.Visible = false;
                this.proOBDFault.Visible = false;
                this.btnClearFault.Visible = false;
                this.lblFaultCount.Visible = false;

                this.chkGPRSButton.Visible = false;
                this.chkGPSLogButton.Visible = false;
                this.chk3DWakeUp.Visible = false;

                this.chkBuzzerOff.Visible = false;
                this.chkAGPSOff.Visible = false;

                this.lblSpeedometer.Visible = false;
                this.cmbSpeedometer.Visible = false;

                this.lblVehicleTransferCoefficient.Visible = false;
                this.numVehicleTransferCoefficient.Visible = false;
                this.lblInput2TriggerMode.Visible = false;
                this.cmbInput2TriggerMode.Visible = false;

                this.lblInput3TriggerMode.Visible = false;
                this.cmbInput3TriggerMode.Visible = false;

                this.btnSwitchProtocol.Visible = false;

                 this.chkRFIDControlOut1.Visible = false;
                this.lblMonitorNumber.Visible = false;
                this.txtMonitorNO1.Visible = false;
                this.txtMonitorNO2.Visible = false;

                lblBuzzer.Visible = false;
                
                this.pagOBD.Parent = null;
                this.pagFault.Parent = null;

                this.pctOBD.Visible = false;
                this.pctFault.Visible = false;
                hideBuzzerEvent();
                hidePhotoEvent();
                hideTC68FreezeFrameColumn();
                hideTC68SExternalPowerColumn();

            }
            else if (Program.g_devicetype == BelvaTor.MVT800Zalrotro)
            {
                // MVT800Zalrotro is the only group that turns the speed and input-trigger settings
                // on rather than off.
                this.lblVehicleType.Visible = false;
                this.cmbVehicleType.Visible = false;

                this.lblFault.Visible = false;
                this.proOBDFault.Visible = false;
                this.btnClearFault.Visible = false;
                this.lblFaultCount.Visible = false;

                this.chkGPRSButton.Visible = false;
                this.chkGPSLogButton.Visible = false;
                this.chk3DWakeUp.Visible = false;
                this.chkRFIDControlOut1.Visible = false;

                this.chkAGPSOff.Visible = false;

                // The speedometer pair is shown only when Program.g_bolcutomerdev_MVT800_Y2 is
                // false. When the flag is true nothing assigns it, so it keeps its earlier
                // visibility.
                if (!Program.g_bolcutomerdev_MVT800_Y2)
                {
                    this.lblSpeedometer.Visible = true;
                    this.cmbSpeedometer.Visible = true;
                }

                // The transfer coefficient, the input 2 and 3 trigger modes and the buzzer label
                // are shown unconditionally for this model. Visible true only takes effect while
                // their containers are also shown.
                this.lblVehicleTransferCoefficient.Visible = true;
                this.numVehicleTransferCoefficient.Visible = true;
                this.lblInput2TriggerMode.Visible = true;
                this.cmbInput2TriggerMode.Visible = true;

                this.lblInput3TriggerMode.Visible = true;
                this.cmbInput3TriggerMode.Visible = true;

                lblBuzzer.Visible = true;

                this.pagOBD.Parent = null;
                this.pagFault.Parent = null;

                this.pctOBD.Visible = false;
                this.pctFault.Visible = false;
                // Buzzer events are left alone here, matching the visible buzzer label, while
                // photo events and both TC68 columns are hidden.
                hidePhotoEvent();
                hideTC68FreezeFrameColumn();
                hideTC68SExternalPowerColumn();
            }
            else if (Program.g_devicetype == BelvaTor.TC68SCN
                || Program.g_devicetype == BelvaTor.TC68SEN || Program.g_devicetype == BelvaTor.TC68SG)
            {
                // TC68SCN, TC68SEN and TC68SG hide the button, RFID, engine-check, buzzer-off,
                // AGPS-off and OBD fault options.
                this.chkGPRSButton.Visible = false;
                this.chkGPSLogButton.Visible = false;
                this.chk3DWakeUp.Visible = false;

                this.chkRFIDControlOut1.Visible = false;
                this.chkEngineCheck.Visible = false;

                this.chkBuzzerOff.Visible = false;

                this.chkAGPSOff.Visible = false;

                this.lblVehicleType.Visible = false;
                this.cmbVehicleType.Visible = false;

                this.lblFault.Visible = false;
                this.proOBDFault.Visible = false;
                this.btnClearFault.Visible = false;
                this.lblFaultCount.Visible = false;

                // The buzzer label is explicitly shown for these models, and hideBuzzerEvent is
                // not called, so buzzer events stay as well.
                lblBuzzer.Visible = true;
                this.pagOBD.Parent = null;
                this.pagFault.Parent = null;

                this.pctOBD.Visible = false;
                this.pctFault.Visible = false;

                // Unlike the TC68CN/EN group, gbxMainTian is shown regardless of EEP type and
                // pnlOBDMaintian is not touched.
                this.chkEngineOffIntervalDisable.Visible = false;
                this.gbxMainTian.Visible = true;
                // hideTC68SExternalPowerColumn is the one helper not called here, so the
                // external-power column remains for these models.
                hideTC68FreezeFrameColumn();
                hidePhotoEvent();
            }
            else if (Program.g_devicetype == BelvaTor.T311)
            {
                // T311 hides tracker name, AGPS-off and the GPRS timezone fields. It is the one
                // group that explicitly shows the engine-check checkbox.
                this.chkAGPSOff.Visible = false;

                this.lblTrackerName.Visible = false;
                this.txtTrackerName.Visible = false;

                this.chkGPRSButton.Visible = false;
                this.chkGPSLogButton.Visible = false;
                this.chk3DWakeUp.Visible = false;

                this.chkRFIDControlOut1.Visible = false;
                this.chkEngineCheck.Visible = true;

                this.chkBuzzerOff.Visible = false;

                this.lblVehicleType.Visible = false;
                this.cmbVehicleType.Visible = false;

                this.lblFault.Visible = false;
                this.proOBDFault.Visible = false;
                this.btnClearFault.Visible = false;
                this.lblFaultCount.Visible = false;

                lblBuzzer.Visible = true;
                // The timezone label, number box and unit label are hidden as a set so no unit
                // label is left standing alone.
                this.lblTimezone.Visible = false;
                this.numGPRSTimezone.Visible = false;
                this.lblMinutes3.Visible = false;

                this.pagOBD.Parent = null;
                this.pagFault.Parent = null;

                this.pctOBD.Visible = false;
                this.pctFault.Visible = false;

                this.lblMonitorNumber.Visible = false;
                this.txtMonitorNO1.Visible = false;
                this.txtMonitorNO2.Visible = false;

                hideTC68FreezeFrameColumn();
                hidePhotoEvent();
                hideBuzzerEvent();
                hideTC68SExternalPowerColumn();
            }
            else if (Program.g_devicetype == BelvaTor.P66)
            {
                // P66 hides the quick and other setting group boxes. Every control inside them
                // disappears with them, regardless of its own Visible value.
                gboxQuickSetting.Visible = false;
                gboxOtherSetting.Visible = false;

                lblEngineOffInterval.Visible = false;
                numEngineOffInterval.Visible = false;
                lbl10Seconds2.Visible = false;
                chkEngineOffIntervalDisable.Visible = false;

                // The flash usage row is hidden as one unit: label, progress bar, capacity label
                // and clear button.
                lblFlash.Visible = false;
                proFlash.Visible = false;
                lblFlashCap.Visible = false;
                btnClearFlash.Visible = false;

                lblProtocol.Visible = false;
                cmbProtocol.Visible = false;

                // pctAuthorize is moved onto pctGeoFence's position to fill the gap left by the
                // hidden pictures. Location does not depend on Visible, so reading it after hiding
                // still gives the original spot.
                pctGPSLog.Visible = false;
                pctGeoFence.Visible = false;
                pctAuthorize.Location = pctGeoFence.Location;

                this.chkAGPSOff.Visible = false;

                this.lblTrackerName.Visible = false;
                this.txtTrackerName.Visible = false;

                this.chkGPRSButton.Visible = false;
                this.chkGPSLogButton.Visible = false;

                this.chkEngineCheck.Visible = false;
                this.chkRFIDControlOut1.Visible = false;
                // chkLEDOff is hidden only for P66.
                this.chkLEDOff.Visible = false;
                this.chkBuzzerOff.Visible = false;

                this.lblVehicleType.Visible = false;
                this.cmbVehicleType.Visible = false;

                this.lblFault.Visible = false;
                this.proOBDFault.Visible = false;
                this.btnClearFault.Visible = false;
                this.lblFaultCount.Visible = false;

                lblBuzzer.Visible = true;
                this.pagOBD.Parent = null;
                this.pagFault.Parent = null;

                this.pctOBD.Visible = false;
                this.pctFault.Visible = false;
                this.lblMonitorNumber.Visible = false;
                this.txtMonitorNO1.Visible = false;
                this.txtMonitorNO2.Visible = false;
                hideTC68FreezeFrameColumn();
                hidePhotoEvent();
                hideBuzzerEvent();
                hideTC68SExternalPowerColumn();
            }
            else if (Program.g_devicetype == BelvaTor.T322)
            {
                // T322 is the most reduced model. It also detaches the Log page and hides the
                // flash and protocol rows, the sleep options, the second server, the monitor
                // numbers and both setting group boxes.
                this.chkGPRSButton.Visible = false;
                this.chkGPSLogButton.Visible = false;
                this.chk3DWakeUp.Visible = false;
                this.chkRFIDControlOut1.Visible = false;
                this.chkEngineCheck.Visible = false;
                this.lblVehicleType.Visible = false;
                this.cmbVehicleType.Visible = false;

                this.lblFault.Visible = false;
                // Although placed beside lblFault, this hides the flash progress bar; the fault
                // progress bar is hidden a few lines below with the rest of its row.
                this.proFlash.Visible = false;

               
                this.btnClearFlash.Visible = false;
                this.lblFlash.Visible = false;
                this.lblFlashCap.Visible = false;

                this.lblProtocol.Visible = false;
                this.cmbProtocol.Visible = false;

                this.proOBDFault.Visible = false;
                this.btnClearFault.Visible = false;
                this.lblFaultCount.Visible = false;
                lblBuzzer.Visible = true;
               
                this.pagOBD.Parent = null;
                this.pagFault.Parent = null;
                // Removing pagLog is paired with hiding pctGPSLog below, as in the MVT340A case.
                this.pagLog.Parent = null;

                this.pctOBD.Visible = false;
                this.pctFault.Visible = false;
                this.pctGPSLog.Visible = false;
                this.lblEngineOffInterval.Visible = false;
                this.numEngineOffInterval.Visible = false;
                this.lbl10Seconds2.Visible = false;
                this.chkEngineOffIntervalDisable.Visible = false;
                hideTC68FreezeFrameColumn();
                hidePhotoEvent();
                hideBuzzerEvent();
                hideTC68SExternalPowerColumn();

                // All three sleep radio buttons and their label go together, so no sleep mode can
                // be picked on the form for this model.
                radDeepSleep.Visible = false;
                radNormalSleep.Visible = false;
                radNoSleep.Visible = false;
                lblSleepMode.Visible = false;

                // Only the second server address and port are hidden; the primary pair is left as
                // it was.
                this.txtIPDomain2.Visible = false;
                this.lblIPDomain2.Visible = false;

                this.lblPort2.Visible = false;
                this.numPort2.Visible = false;

                this.lblMonitorNumber.Visible = false;
                this.txtMonitorNO1.Visible = false;
                this.txtMonitorNO2.Visible = false;

                // Hiding these group boxes hides every control inside them, whatever their own
                // Visible setting.
                this.gboxQuickSetting.Visible = false;
                this.gboxOtherSetting.Visible = false;
            }
            else if (Program.g_devicetype == BelvaTor.T322A)
            {
                // T322A follows T322 except that the engine-off interval row is set visible rather
                // than hidden.
                this.chkGPRSButton.Visible = false;
                this.chkGPSLogButton.Visible = false;
                this.chk3DWakeUp.Visible = false;
                this.chkRFIDControlOut1.Visible = false;
                this.chkEngineCheck.Visible = false;
                this.lblVehicleType.Visible = false;
                this.cmbVehicleType.Visible = false;

                this.lblFault.Visible = false;
                this.proFlash.Visible = false;

               
                this.btnClearFlash.Visible = false;
                this.lblFlash.Visible = false;
                this.lblFlashCap.Visible = false;

                this.lblProtocol.Visible = false;
                this.cmbProtocol.Visible = false;

                // Set to true explicitly, so the row shows even if the designer or an earlier call
                // left it hidden.
                this.lblEngineOffInterval.Visible = true;
                this.numEngineOffInterval.Visible = true;
                this.lbl10Seconds2.Visible = true;
                this.chkEngineOffIntervalDisable.Visible = true;

                this.proOBDFault.Visible = false;
                this.btnClearFault.Visible = false;
                this.lblFaultCount.Visible = false;
                lblBuzzer.Visible = true;
               
                this.pagOBD.Parent = null;
                this.pagFault.Parent = null;
                this.pagLog.Parent = null;

                this.pctOBD.Visible = false;
                this.pctFault.Visible = false;
                this.pctGPSLog.Visible = false;

                hideTC68FreezeFrameColumn();
                hidePhotoEvent();
                hideBuzzerEvent();
                hideTC68SExternalPowerColumn();

                radDeepSleep.Visible = false;
                radNormalSleep.Visible = false;
                radNoSleep.Visible = false;
                lblSleepMode.Visible = false;

                this.txtIPDomain2.Visible = false;
                this.lblIPDomain2.Visible = false;

                this.lblPort2.Visible = false;
                this.numPort2.Visible = false;

                this.lblMonitorNumber.Visible = false;
                this.txtMonitorNO1.Visible = false;
                this.txtMonitorNO2.Visible = false;

                this.gboxQuickSetting.Visible = false;
                this.gboxOtherSetting.Visible = false;
            }
            else if (Program.g_devicetype == BelvaTor.T322X
                || Program.g_devicetype == BelvaTor.ZD_VT1)
            {
                // T322X and ZD_VT1 repeat the T322A settings; ZD_VT1 alone also hides the protocol
                // switch button.
                this.chkGPRSButton.Visible = false;
                this.chkGPSLogButton.Visible = false;
                this.chk3DWakeUp.Visible = false;
                this.chkRFIDControlOut1.Visible = false;
                this.chkEngineCheck.Visible = false;
                this.lblVehicleType.Visible = false;
                this.cmbVehicleType.Visible = false;

                this.lblFault.Visible = false;
                this.proFlash.Visible = false;


                this.btnClearFlash.Visible = false;
                this.lblFlash.Visible = false;
                this.lblFlashCap.Visible = false;

                this.lblProtocol.Visible = false;
                this.cmbProtocol.Visible = false;

                this.lblEngineOffInterval.Visible = true;
                this.numEngineOffInterval.Visible = true;
                this.lbl10Seconds2.Visible = true;
                this.chkEngineOffIntervalDisable.Visible = true;

                this.proOBDFault.Visible = false;
                this.btnClearFault.Visible = false;
                this.lblFaultCount.Visible = false;
                lblBuzzer.Visible = true;

                this.pagOBD.Parent = null;
                this.pagFault.Parent = null;
                this.pagLog.Parent = null;

                this.pctOBD.Visible = false;
                this.pctFault.Visible = false;
                this.pctGPSLog.Visible = false;

                hideTC68FreezeFrameColumn();
                hidePhotoEvent();
                hideBuzzerEvent();
                hideTC68SExternalPowerColumn();

                radDeepSleep.Visible = false;
                radNormalSleep.Visible = false;
                radNoSleep.Visible = false;
                lblSleepMode.Visible = false;

                this.txtIPDomain2.Visible = false;
                this.lblIPDomain2.Visible = false;

                this.lblPort2.Visible = false;
                this.numPort2.Visible = false;

                this.lblMonitorNumber.Visible = false;
                this.txtMonitorNO1.Visible = false;
                this.txtMonitorNO2.Visible = false;

                this.gboxQuickSetting.Visible = false;
                this.gboxOtherSetting.Visible = false;

                // T322X keeps btnSwitchProtocol in its earlier state, since this group only
                // assigns it for ZD_VT1.
                if (Program.g_devicetype == BelvaTor.ZD_VT1)
                {
                    btnSwitchProtocol.Visible = false;
                }
            }
            else if (Program.g_devicetype == BelvaTor.T355)
            {
                // T355 changes only the UDP option and the protocol row. Every other control, page
                // and helper column stays as the form had it.
                this.radUDP.Visible = false;
                this.lblProtocol.Visible = false;
                this.cmbProtocol.Visible = false;
            }
            else if (Program.g_devicetype == BelvaTor.T388G)
            {
                // T388G hides the buzzer controls, the OBD and fault pictures, vehicle type and
                // the two button checkboxes. Unlike most groups, it leaves pagOBD and pagFault
                // attached and calls none of the helper methods.
                this.lblBuzzer.Visible = false; 
                this.chkAllCheckBuzzer.Visible = false;
                this.pctOBD.Visible =false;
                this.pctFault.Visible = false;
                this.lblVehicleType.Visible = false;
                this.cmbVehicleType.Visible = false;
                this.chkGPRSButton.Visible = false;
                this.chkGPSLogButton.Visible = false;
            }

        }
    }
}

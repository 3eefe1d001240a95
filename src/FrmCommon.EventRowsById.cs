/*
 * Builds one row of the form's event settings panel for a device event id, always on the UI
 * thread. dymanicAddEvent re-issues itself through Invoke when it is called from another thread.
 * It then checks that the id names a SerialPort.EnumOffset member and switches on it. Each handled
 * case passes a label from AlarmResource, the form's control fields for that event (by ref) and a
 * tip to addEventToPanel or addEventToTC68Panel. It then caps the row's text box at maxLength and,
 * for rows with a numeric setting, may load a stored value into the numeric control.
 * Program.g_devicetype changes the label or the overload for some ids. Undefined ids and ids with
 * empty cases add nothing.
 */
using System;
using System.Windows.Forms;
using GPSLog.Resources;

namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        #region _addEventToPanel
        /// <summary>
        /// Adds the settings row for one event id. eep2id picks the case, and authEventStatus goes
        /// unchanged to the add method. Apart from that, only its isShowSMSHeader flag is read
        /// here, in the low external power case. maxLength becomes the MaxLength of the row's text
        /// box wherever the case has one. Nothing is returned, and nothing here records which ids
        /// were already added. Calling it twice with the same id repeats the add call with the same
        /// fields.
        /// </summary>
        public void dymanicAddEvent(ushort eep2id, SerialPort.AuthEventStatus authEventStatus, int maxLength)
        {
            // InvokeRequired is true when the caller runs on a thread other than the one that
            // created the form's handle. WinForms controls must not be touched from such a thread,
            // so that path only forwards the call and does no work itself.
            if (this.InvokeRequired)
            {
                // The delegate wraps this same method. The invoked call therefore re-enters
                // dymanicAddEvent on the UI thread, where InvokeRequired is false and the else
                // branch builds the row. The delegate type is declared in SerialPort and has to
                // keep the same parameter list as this method, or the call cannot bind.
                SerialPort.DeleDymanicAddEvent addEvent = new SerialPort.DeleDymanicAddEvent(dymanicAddEvent);
                // Control.Invoke is synchronous: the calling thread waits until the row has been
                // built on the UI thread, and any exception from the else branch surfaces in the
                // caller. The object array must list the arguments in signature order (id, status,
                // length) so they unbox back to ushort, the status type and int.
                this.Invoke(addEvent, new object[] { eep2id, authEventStatus, maxLength });
            }
            else
            {
                // Enum.IsDefined compares against the enum's underlying type and throws rather
                // than returning false when the boxed value's integral type does not match, hence
                // the cast of the ushort. For example, an id that matches no EnumOffset member
                // fails this test, so the switch is skipped and no row is added at all. The
                // default case is never involved for such an id.
                if (Enum.IsDefined(typeof(SerialPort.EnumOffset), (int)eep2id))
                {
                    // Each case pairs an event id with its AlarmResource label, the set of form
                    // fields meant to hold that row's controls, and a tip. The fields are passed
                    // by ref, so the called method can store controls into them. The null checks
                    // that follow set MaxLength only when the field holds a control once the call
                    // returns.
                    switch ((SerialPort.EnumOffset)eep2id)
                    {
                        // T366G and T366 get a model-specific label for input 1. Both branches
                        // fill the same SOS fields and pass the same tip, so code reading those
                        // fields does not depend on the model. Unlike the other input cases, this
                        // case leaves _txtSOSAlarm's MaxLength as it already was and does not
                        // apply maxLength.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_IN1_H:
                            if (Program.g_devicetype == BelvaTor.T366G || Program.g_devicetype == BelvaTor.T366)
                            {
                                // Rows built with this overload pass six control fields in a fixed
                                // order, ending with the call check box, and then the tip. Every
                                // plain row below uses the same order, so a new event of this kind
                                // only needs its own six fields, label and tip.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.SOSButton_Pressed_Input1_Active_T366G,
                                    ref _chkSOSAlarm, ref _txtSOSAlarm, ref _chkGPRSSOSAlarm, ref _chkPhotoSOSAlarm, ref _chkBuzzerSOSAlarm, ref _chkSOSAlarmCall, Tip.SOSinput1Active);
                            }
                            else
                            {
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.SOSButton_Pressed_Input1_Active,
                                    ref _chkSOSAlarm, ref _txtSOSAlarm, ref _chkGPRSSOSAlarm, ref _chkPhotoSOSAlarm, ref _chkBuzzerSOSAlarm, ref _chkSOSAlarmCall, Tip.SOSinput1Active);
                            }
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_IN2_H:
                            // The MVT800Zalrotro uses different button label text for inputs 2 and
                            // 3. The same form fields are filled either way, so later code that
                            // reads those fields does not need to know the model.
                            if (Program.g_devicetype == BelvaTor.MVT800Zalrotro)
                            {
                                // Only the label differs between this branch and the next. The
                                // fields and Tip.Buttoninput2Active are identical, so the
                                // MaxLength line after the if/else applies to whichever branch
                                // ran.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonB_Pressed_Input2_ActiveFor800,
                                    ref _chkInput2Active, ref _txtInput2Active, ref _chkGPRSInput2Active, ref _chkPhotoInput2Active, ref _chkBuzzerInput2Active, ref _chkInput2ActiveCall, Tip.Buttoninput2Active);
                            }
                            else
                            {
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonB_Pressed_Input2_Active,
                                    ref _chkInput2Active, ref _txtInput2Active, ref _chkGPRSInput2Active, ref _chkPhotoInput2Active, ref _chkBuzzerInput2Active, ref _chkInput2ActiveCall, Tip.Buttoninput2Active);
                            }
                            // MaxLength is applied after the add call because the call receives
                            // _txtInput2Active by ref and may replace the text box the field
                            // refers to. Setting it earlier could leave the limit on a control the
                            // field no longer holds. For example, with maxLength 70 the box then
                            // accepts at most 70 typed characters.
                            if (_txtInput2Active != null) _txtInput2Active.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_IN3_H:
                            // Same model split as input 2: MVT800Zalrotro gets the For800 label,
                            // and other models get the standard one. The fields and
                            // Tip.Buttoninput3Active are the same in both branches.
                            if (Program.g_devicetype == BelvaTor.MVT800Zalrotro)
                            {
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonC_Pressed_Input3_ActiveFor800,
                                    ref _chkInput3Active, ref _txtInput3Active, ref _chkGPRSInput3Active, ref _chkPhotoInput3Active, ref _chkBuzzerInput3Active, ref _chkInput3ActiveCall, Tip.Buttoninput3Active);
                            }
                            else
                            {
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonC_Pressed_Input3_Active,
                                    ref _chkInput3Active, ref _txtInput3Active, ref _chkGPRSInput3Active, ref _chkPhotoInput3Active, ref _chkBuzzerInput3Active, ref _chkInput3ActiveCall, Tip.Buttoninput3Active);
                            }
                            // A negative maxLength makes the TextBox MaxLength setter throw
                            // ArgumentOutOfRangeException. Zero removes the per-box character cap
                            // instead of blocking input. So this value should be zero or positive.
                            if (_txtInput3Active != null) _txtInput3Active.MaxLength = maxLength;
                            break;
                        // Inputs 4 and 5 have one label for every model. Their active rows use
                        // their own Input4Active and Input5Active field sets and tips.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_IN4_H:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input4_Active,
                                ref _chkInput4Active, ref _txtInput4Active, ref _chkGPRSInput4Active, ref _chkPhotoInput4Active, ref _chkBuzzerInput4Active, ref _chkInput4ActiveCall, Tip.Buttoninput4Active);
                            if (_txtInput4Active != null) _txtInput4Active.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_IN5_H:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input5_Active,
                                ref _chkInput5Active, ref _txtInput5Active, ref _chkGPRSInput5Active, ref _chkPhotoInput5Active, ref _chkBuzzerInput5Active, ref _chkInput5ActiveCall, Tip.Buttoninput5Active);
                            if (_txtInput5Active != null) _txtInput5Active.MaxLength = maxLength;
                            break;
                        // The released or inactive rows for inputs 1 to 5 use separate Inactive
                        // field sets from the active rows. Pressing and releasing the same input
                        // are therefore two independent rows, each with its own check boxes and
                        // text box.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_IN1_L:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.SOSButton_Released_Input1_InActive,
                                ref _chkInput1Inactive, ref _txtInput1Inactive, ref _chkGPRSInput1Inactive, ref _chkPhotoInput1Inactive, ref _chkBuzzerInput1Inactive, ref _chkInput1InactiveCall, Tip.SOSinput1inactive);
                            if (_txtInput1Inactive != null) _txtInput1Inactive.MaxLength = maxLength;
                            break;
                        // Input 2 released has the same MVT800Zalrotro label split as input 2
                        // pressed. Both branches pass Tip.SOSinput2inactive and the Input2Inactive
                        // fields.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_IN2_L:
                            if (Program.g_devicetype == BelvaTor.MVT800Zalrotro)
                            {
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonB_Released_Input2_InActiveFor800,
                                    ref _chkInput2Inactive, ref _txtInput2Inactive, ref _chkGPRSInput2Inactive, ref _chkPhotoInput2Inactive, ref _chkBuzzerInput2Inactive, ref _chkInput2InactiveCall, Tip.SOSinput2inactive);
                            }
                            else
                            {
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonB_Released_Input2_InActive,
                                    ref _chkInput2Inactive, ref _txtInput2Inactive, ref _chkGPRSInput2Inactive, ref _chkPhotoInput2Inactive, ref _chkBuzzerInput2Inactive, ref _chkInput2InactiveCall, Tip.SOSinput2inactive);
                            }
                            if (_txtInput2Inactive != null) _txtInput2Inactive.MaxLength = maxLength;
                            break;
                        // Input 3 released follows the same model split. Its fields are the
                        // Input3Inactive set, and the MaxLength step runs after whichever branch
                        // was taken.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_IN3_L:
                            if (Program.g_devicetype == BelvaTor.MVT800Zalrotro)
                            {
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonC_Released_Input3_InActiveFor800,
                                    ref _chkInput3Inactive, ref _txtInput3Inactive, ref _chkGPRSInput3Inactive, ref _chkPhotoInput3Inactive, ref _chkBuzzerInput3Inactive, ref _chkInput3InactiveCall, Tip.SOSinput3inactive);
                            }
                            else
                            {
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonC_Released_Input3_InActive,
                                    ref _chkInput3Inactive, ref _txtInput3Inactive, ref _chkGPRSInput3Inactive, ref _chkPhotoInput3Inactive, ref _chkBuzzerInput3Inactive, ref _chkInput3InactiveCall, Tip.SOSinput3inactive);
                            }
                            if (_txtInput3Inactive != null) _txtInput3Inactive.MaxLength = maxLength;
                            break;
                        // Inputs 4 and 5 released have no model-dependent label. They are plain
                        // rows whose only extra step is the text box limit.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_IN4_L:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input4_InActive,
                                ref _chkInput4Inactive, ref _txtInput4Inactive, ref _chkGPRSInput4Inactive, ref _chkPhotoInput4Inactive, ref _chkBuzzerInput4Inactive, ref _chkInput4InactiveCall, Tip.SOSinput4inactive);
                            if (_txtInput4Inactive != null) _txtInput4Inactive.MaxLength = maxLength;
                            break;
                        // Same pattern as input 4 released, with the Input5Inactive field set and
                        // Tip.SOSinput5inactive.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_IN5_L:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input5_InActive,
                                ref _chkInput5Inactive, ref _txtInput5Inactive, ref _chkGPRSInput5Inactive, ref _chkPhotoInput5Inactive, ref _chkBuzzerInput5Inactive, ref _chkInput5InactiveCall, Tip.SOSinput5inactive);
                            if (_txtInput5Inactive != null) _txtInput5Inactive.MaxLength = maxLength;
                            break;
                        // Output rows mirror the input rows: one case per output number and level,
                        // each with its own field set, label and tip, and none of them depends on
                        // the model.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_OUT1_H:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Output1_Active,
                                ref _chkOutput1Active, ref _txtOutput1Active, ref _chkGPRSOutput1Active, ref _chkPhotoOutput1Active, ref _chkBuzzerOutput1Active, ref _chkOutput1ActiveCall, Tip.Output1Active);
                            if (_txtOutput1Active != null) _txtOutput1Active.MaxLength = maxLength;
                            break;
                        // Output 2 active, built the same way as output 1 active. Only the fields,
                        // label and tip change.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_OUT2_H:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Output2_Active,
                                ref _chkOutput2Active, ref _txtOutput2Active, ref _chkGPRSOutput2Active, ref _chkPhotoOutput2Active, ref _chkBuzzerOutput2Active, ref _chkOutput2ActiveCall, Tip.Output2Active);
                            if (_txtOutput2Active != null) _txtOutput2Active.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_OUT3_H:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Output3_Active,
                                ref _chkOutput3Active, ref _txtOutput3Active, ref _chkGPRSOutput3Active, ref _chkPhotoOutput3Active, ref _chkBuzzerOutput3Active, ref _chkOutput3ActiveCall, Tip.Output3Active);
                            if (_txtOutput3Active != null) _txtOutput3Active.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_OUT4_H:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Output4_Active,
                                ref _chkOutput4Active, ref _txtOutput4Active, ref _chkGPRSOutput4Active, ref _chkPhotoOutput4Active, ref _chkBuzzerOutput4Active, ref _chkOutput4ActiveCall, Tip.Output4Active);
                            if (_txtOutput4Active != null) _txtOutput4Active.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_OUT5_H:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Output5_Active,
                                ref _chkOutput5Active, ref _txtOutput5Active, ref _chkGPRSOutput5Active, ref _chkPhotoOutput5Active, ref _chkBuzzerOutput5Active, ref _chkOutput5ActiveCall, Tip.Output5Active);
                            if (_txtOutput5Active != null) _txtOutput5Active.MaxLength = maxLength;
                            break;
                        // The inactive output rows use the Inactive field sets. An output's active
                        // and inactive settings therefore live in separate controls.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_OUT1_L:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Output1_Inactive,
                                ref _chkOutput1Inactive, ref _txtOutput1Inactive, ref _chkGPRSOutput1Inactive, ref _chkPhotoOutput1Inactive, ref _chkBuzzerOutput1Inactive, ref _chkOutput1InactiveCall, Tip.Output1inactive);
                            if (_txtOutput1Inactive != null) _txtOutput1Inactive.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_OUT2_L:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Output2_Inactive,
                                ref _chkOutput2Inactive, ref _txtOutput2Inactive, ref _chkGPRSOutput2Inactive, ref _chkPhotoOutput2Inactive, ref _chkBuzzerOutput2Inactive, ref _chkOutput2InactiveCall, Tip.Output2inactive);
                            if (_txtOutput2Inactive != null) _txtOutput2Inactive.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_OUT3_L:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Output3_Inactive,
                                ref _chkOutput3Inactive, ref _txtOutput3Inactive, ref _chkGPRSOutput3Inactive, ref _chkPhotoOutput3Inactive, ref _chkBuzzerOutput3Inactive, ref _chkOutput3InactiveCall, Tip.Output3inactive);
                            if (_txtOutput3Inactive != null) _txtOutput3Inactive.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_OUT4_L:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Output4_Inactive,
                                ref _chkOutput4Inactive, ref _txtOutput4Inactive, ref _chkGPRSOutput4Inactive, ref _chkPhotoOutput4Inactive, ref _chkBuzzerOutput4Inactive, ref _chkOutput4InactiveCall, Tip.Output4inactive);
                            if (_txtOutput4Inactive != null) _txtOutput4Inactive.MaxLength = maxLength;
                            break;
                        // Output 5 inactive is the last of the ten output cases. Like the others,
                        // it only builds the row and sets the text box limit.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_OUT5_L:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Output5_Inactive,
                                ref _chkOutput5Inactive, ref _txtOutput5Inactive, ref _chkGPRSOutput5Inactive, ref _chkPhotoOutput5Inactive, ref _chkBuzzerOutput5Inactive, ref _chkOutput5InactiveCall, Tip.Output5inactive);
                            if (_txtOutput5Inactive != null) _txtOutput5Inactive.MaxLength = maxLength;
                            break;
                        // Low battery is a plain row with no numeric setting, so only its text box
                        // limit is adjusted after the row is built.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_LOW_BATT:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.LowBattery,
                                ref _chkLowBattery, ref _txtLowBattery, ref _chkGPRSLowBattery, ref _chkBuzzerLowBattery, ref _chkBuzzerLowBattery, ref _chkLowBatteryCall, Tip.LowBattery);
                            if (_txtLowBattery != null) _txtLowBattery.MaxLength = maxLength;
                            break;
                        // The models listed here get the numeric threshold control enabled and 90
                        // passed as the numeric argument. Every other model gets 36 and a disabled
                        // control. Both branches use the numeric overload with the unit "V" and
                        // the same LowExtPower fields.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_LOW_EXT_POWER:
                            if (Program.g_devicetype == BelvaTor.T311
                                || Program.g_devicetype == BelvaTor.P66
                                || Program.g_devicetype == BelvaTor.T322
                                || Program.g_devicetype == BelvaTor.T3
                                || Program.g_devicetype == BelvaTor.T333
                                || Program.g_devicetype == BelvaTor.T330G
                                || Program.g_devicetype == BelvaTor.T388G
                                || Program.g_devicetype == BelvaTor.MVT600A
                                || Program.g_devicetype == BelvaTor.MVT380A
                                || Program.g_devicetype == BelvaTor.T1A
                                || Program.g_devicetype == BelvaTor.MVT100
                                || Program.g_devicetype == BelvaTor.MVT800Zalrotro
                                || Program.g_devicetype == BelvaTor.T1B
                                || Program.g_devicetype == BelvaTor.MVT340A
                                || Program.g_devicetype == BelvaTor.T622
                                || Program.g_devicetype == BelvaTor.T622G
                                || Program.g_devicetype == BelvaTor.TC68SCN
                                || Program.g_devicetype == BelvaTor.TC68SEN
                                || Program.g_devicetype == BelvaTor.TC68SG
                                || Program.g_devicetype == BelvaTor.T32
                                || Program.g_devicetype == BelvaTor.T366G
                                || Program.g_devicetype == BelvaTor.T366
                                )
                            {
                                // This overload takes, after the buzzer field, a true flag, the
                                // numeric field, the call check box, a number and a unit string.
                                // The speed, heartbeat, heading, distance, tow and some fatigue
                                // rows use the same shape.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.LowExternalPower,
                                    ref _chkLowExtPower, ref _txtLowExtPower, ref _chkGPRSLowExtPower, ref _chkBuzzerLowExtPower, ref _chkBuzzerLowExtPower, true, ref _numLowExtPower, ref _chkLowExtPowerCall, 90, "V");
                                // _numLowExtPower is used directly here, so it must hold a control
                                // once the add call returns.
                                _numLowExtPower.Enabled = true;
                            }
                            else
                            {
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.LowExternalPower,
                                        ref _chkLowExtPower, ref _txtLowExtPower, ref _chkGPRSLowExtPower, ref _chkBuzzerLowExtPower, ref _chkBuzzerLowExtPower, true, ref _numLowExtPower, ref _chkLowExtPowerCall, 36, "V");
                                // For models outside the list the control stays disabled. The
                                // stored value may still be loaded below, but the user cannot edit
                                // it in the panel.
                                _numLowExtPower.Enabled = false;
                            }
                            if (_txtLowExtPower != null)
                            {
                                _txtLowExtPower.MaxLength = maxLength;
                            }

                            // The stored threshold is loaded only when the status asks for the SMS
                            // header. Otherwise the numeric control keeps whatever value and
                            // settings the add call left.
                            if (authEventStatus.isShowSMSHeader)
                            {
                                // Minimum and DecimalPlaces are set before Value so the stored
                                // reading fits the range and shows one decimal. For example, an
                                // m_fltLowExtPower of 11.5 then displays as 11.5 rather than being
                                // shown rounded to a whole number. NumericUpDown.Value throws
                                // ArgumentOutOfRangeException for a value outside Minimum and
                                // Maximum.
                                _numLowExtPower.Minimum = 0;
                                _numLowExtPower.DecimalPlaces = 1;
                                _numLowExtPower.Value = (decimal)m_fltLowExtPower;
                            }
                            break;
                        // After the row is built, and provided _numMaxSpeed holds a control, the
                        // speed control and its label are made visible and the stored
                        // m_shtMaxSpeed is loaded into the control.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_OVER_SPEED:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.OverSpeed,
                                ref _chkSpeeding, ref _txtSpeeding, ref _chkGPRSSpeeding, ref _chkPhotoSpeeding, ref _chkBuzzerSpeeding, true, ref _numMaxSpeed, ref _chkSpeedingCall, 255, WinFormResource.KMH);
                            if (_txtSpeeding != null) _txtSpeeding.MaxLength = maxLength;
                            if (_numMaxSpeed != null)
                            {
                                _numMaxSpeed.Visible = true;
                                // lblControl starts as a new Control with no parent. If
                                // FindControl does not replace it, the Visible assignment below
                                // changes nothing on the form, and no null reference occurs.
                                Control lblControl = new Control();
                                // The label is looked up by name under tabpanAuth because it is
                                // not among the fields passed to the add method. The result comes
                                // back through the ref parameter.
                                FindControl(tabpanAuth, "lblMaxSpeedV1", ref lblControl);
                                lblControl.Visible = true;
                                // NumericUpDown.Value throws when m_shtMaxSpeed lies outside the
                                // control's Minimum and Maximum. For example, a stored 120 is
                                // shown as 120 only if the range includes it.
                                _numMaxSpeed.Value = m_shtMaxSpeed;
                            }
                            break;
                        // Entering and leaving a geofence are separate events with separate field
                        // sets. Enabling one row in the panel does not enable the other.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_ENTER_GEO:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.EnterGeofence,
                                ref _chkEnterGeoFence, ref _txtEnterGeoFence, ref _chkGPRSEnterGeoFence, ref _chkPhotoEnterGeoFence, ref _chkBuzzerEnterGeoFence, ref _chkEnterGeoFenceCall, Tip.EnterGeofence);
                            if (_txtEnterGeoFence != null) _txtEnterGeoFence.MaxLength = maxLength;
                            break;
                        // Exit geofence mirrors the enter case with the ExitGeoFence fields and
                        // its own tip.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_EXIT_GEO:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.ExitGeofence,
                                ref _chkExitGeoFence, ref _txtExitGeoFence, ref _chkGPRSExitGeoFence, ref _chkPhotoExitGeoFence, ref _chkBuzzerExitGeoFence, ref _chkExitGeoFenceCall, Tip.ExitGeofence);
                            if (_txtExitGeoFence != null) _txtExitGeoFence.MaxLength = maxLength;
                            break;
                        // For the five TC68 models listed, this row is labelled as a device
                        // install instead of external power on. The fields and Tip.ExternalPowerOn
                        // are the same in both branches, so only the visible text changes.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_POWER_ON_EXT:
                            if (Program.g_devicetype == BelvaTor.TC68CN || Program.g_devicetype == BelvaTor.TC68EN||Program.g_devicetype==BelvaTor.TC68SCN || Program.g_devicetype==BelvaTor.TC68SEN || Program.g_devicetype==BelvaTor.TC68SG)
                            {
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.DeviceInstall,
                                    ref _chkExtPowerOn, ref _txtExtPowerOn, ref _chkGPRSExtPowerOn, ref _chkPhotoExtPowerOn, ref _chkBuzzerExtPowerOn, ref _chkExtPowerOnCall, Tip.ExternalPowerOn);
                            }
                            else
                            {
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ExternalPowerOn,
                                    ref _chkExtPowerOn, ref _txtExtPowerOn, ref _chkGPRSExtPowerOn, ref _chkPhotoExtPowerOn, ref _chkBuzzerExtPowerOn, ref _chkExtPowerOnCall, Tip.ExternalPowerOn);
                            }
                            if (_txtExtPowerOn != null) _txtExtPowerOn.MaxLength = maxLength;
                            break;
                        // Same TC68 split as power on, with the uninstall label. The ExtPowerOff
                        // fields are used either way.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_POWER_OFF_EXT:
                            if (Program.g_devicetype == BelvaTor.TC68CN ||Program.g_devicetype==BelvaTor.TC68EN||Program.g_devicetype==BelvaTor.TC68SCN||Program.g_devicetype==BelvaTor.TC68SEN||Program.g_devicetype==BelvaTor.TC68SG)
                            {
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.DeviceUnInstall,
                                    ref _chkExtPowerOff, ref _txtExtPowerOff, ref _chkGPRSExtPowerOff, ref _chkPhotoExtPowerOff, ref _chkBuzzerExtPowerOff, ref _chkExtPowerOffCall, Tip.ExternalPowerOff);
                            }
                            else
                            {
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ExternalPowerOff,
                                    ref _chkExtPowerOff, ref _txtExtPowerOff, ref _chkGPRSExtPowerOff, ref _chkPhotoExtPowerOff, ref _chkBuzzerExtPowerOff, ref _chkExtPowerOffCall, Tip.ExternalPowerOff);
                            }
                            if (_txtExtPowerOff != null) _txtExtPowerOff.MaxLength = maxLength;
                            break;
                        // Losing the GPS fix is shown as entering the GPS blind alarm, and
                        // regaining it (the next case) as leaving it. Each is its own row with its
                        // own fields.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_GPS_NO_FIX:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.EnterGPSBlindAlarm,
                                ref _chkEnterGPSBlind, ref _txtEnterGPSBlind, ref _chkGPRSEnterGPSBlind, ref _chkPhotoEnterGPSBlind, ref _chkBuzzerEnterGPSBlind, ref _chkEnterGPSBlindCall, Tip.EnterGPSBlindAlarm);
                            if (_txtEnterGPSBlind != null) _txtEnterGPSBlind.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_GPS_FIX:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.ExitGPSBlindAlarm,
                                ref _chkExitGPSBlind, ref _txtExitGPSBlind, ref _chkGPRSExitGPSBlind, ref _chkPhotoExitGPSBlind, ref _chkBuzzerExitGPSBlind, ref _chkExitGPSBlindCall, Tip.ExitGPSBlindAlarm);
                            if (_txtExitGPSBlind != null) _txtExitGPSBlind.MaxLength = maxLength;
                            break;
                        // Entering and leaving sleep are two plain rows, each with its own field
                        // set and tip.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_ENTER_SLEEP:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.EnterSleep,
                                ref _chkEnterSleep, ref _txtEnterSleep, ref _chkGPRSEnterSleep, ref _chkPhotoEnterSleep, ref _chkBuzzerEnterSleep, ref _chkEnterSleepCall, Tip.EnterSleep);
                            if (_txtEnterSleep != null) _txtEnterSleep.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_EXIT_SLEEP:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.ExitSleep,
                               ref _chkExitSleep, ref _txtExitSleep, ref _chkGPRSExitSleep, ref _chkPhotoExitSleep, ref _chkBuzzerExitSleep, ref _chkExitSleepCall, Tip.ExitSleep);
                            if (_txtExitSleep != null) _txtExitSleep.MaxLength = maxLength;
                            break;
                        // Antenna cut is a plain row. Only its text box limit is adjusted
                        // afterwards.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_ANTENNA_CUT:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.GPSAntennaCut,
                                ref _chkGPSAntennaCut, ref _txtGPSAntennaCut, ref _chkGPRSGPSAntennaCut, ref _chkPhotoGPSAntennaCut, ref _chkBuzzerGPSAntennaCut, ref _chkGPSAntennaCutCall, Tip.GPSAntennaCut);
                            if (_txtGPSAntennaCut != null) _txtGPSAntennaCut.MaxLength = maxLength;
                            break;
                        // The reboot row passes Tip.Turn_On_Alarm as its tip and the Reboot field
                        // set.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_REBOOT:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.DeviceReboot,
                                ref _chkReboot, ref _txtReboot, ref _chkGPRSReboot, ref _chkPhotoReboot, ref _chkBuzzerReboot, ref _chkRebootCall, Tip.Turn_On_Alarm);
                            if (_txtReboot != null) _txtReboot.MaxLength = maxLength;
                            break;
                        // Ids with an empty case, like this one, are EnumOffset members but
                        // produce no row. They end the same way as an undefined id, with nothing
                        // added and maxLength ignored.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_IMPACT:
                            break;
                        // The ?? "" substitutes an empty unit when WinFormResource.Minutes returns
                        // null, so the add method never receives a null unit string. The stored
                        // interval is loaded only if the numeric field holds a control.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_HEARTBEAT_REPORT:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.HeartbeatReport,
                                ref _chkHeartbeat, ref _txtHeartbeat, ref _chkGPRSHeartbeat, ref _chkPhotoHeartbeat, ref _chkBuzzerHeartbeat, true,
                                ref _numHeartbeatInterval, ref _chkHeartbeatCall, 65535, WinFormResource.Minutes ?? "");
                            if (_txtHeartbeat != null) _txtHeartbeat.MaxLength = maxLength;
                            if (_numHeartbeatInterval != null)
                            {
                                // Setting Value throws ArgumentOutOfRangeException if
                                // m_shtHeartbeatInterval falls outside the control's Minimum and
                                // Maximum.
                                _numHeartbeatInterval.Value = m_shtHeartbeatInterval;
                            }
                            break;
                        // Heading change uses the numeric overload with 359 and the degree unit.
                        // The stored m_shtHeadingChange is loaded afterwards when the control
                        // exists.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_HEADING_CHANGE:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Veer_report,
                                ref _chkHeadingChange, ref _txtHeadingChange, ref _chkGPRSHeadingChange, ref _chkPhotoHeadingChange,
                                ref _chkBuzzerHeadingChange, true, ref _numHeadingChange, ref _chkHeadingChangeCall, 359, WinFormResource.Degree);
                            if (_txtHeadingChange != null) _txtHeadingChange.MaxLength = maxLength;
                            if (_numHeadingChange != null)
                            {
                                _numHeadingChange.Value = m_shtHeadingChange;
                            }
                            break;
                        // Distance interval uses the numeric overload with 65535 and the metre
                        // unit, in the same order as the heartbeat row.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_DISTANCE_TRACK:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.DistanceIntervalReport,
                                ref _chkDistance, ref _txtDistance, ref _chkGPRSDistance, ref _chkPhotoDistance, ref _chkBuzzerDistance, true,
                                ref _numDistanceInterval, ref _chkDistanceCall, 65535, WinFormResource.meter);
                            if (_txtDistance != null) _txtDistance.MaxLength = maxLength;
                            // Loads the stored distance into the control. As with the other
                            // numeric rows, a value outside the control's range makes the Value
                            // setter throw.
                            if (_numDistanceInterval != null) _numDistanceInterval.Value = m_intDistanceInterval;
                            break;
                        // Current location and time interval are plain rows. The time interval row
                        // gets no numeric control from this method.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_CURRENT_LOCATION:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.CurrentLocationReport,
                                ref _chkCurrentLocation, ref _txtCurrentLocation, ref _chkGPRSCurrentLocation, ref _chkPhotoCurrentLocation, ref _chkBuzzerCurrentLocation, ref _chkCurrentLocationCall, Tip.CurrentLocation);
                            if (_txtCurrentLocation != null) _txtCurrentLocation.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_TIME_TRACK:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.TimeIntervalReport,
                                ref _chkTimeInterval, ref _txtTimeInterval, ref _chkGPRSTimeInterval, ref _chkPhotoTimeInterval, ref _chkBuzzerTimeInterval, ref _chkTimeIntervalCall, Tip.TimeInterval);
                            if (_txtTimeInterval != null) _txtTimeInterval.MaxLength = maxLength;
                            break;
                        // The tow alarm row adds a seconds setting through the numeric overload.
                        // The stored m_bytTowSeconds is loaded once _numTowSeconds holds a
                        // control.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_TOW_CAR:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.TowAlarm,
                                ref _chkTowAlarm, ref _txtTowAlarm, ref _chkGPRSTowAlarm, ref _chkPhotoTowAlarm, ref _chkBuzzerTowAlarm, true, ref _numTowSeconds, ref _chkTowAlarmCall, 255, WinFormResource.Second);
                            if (_txtTowAlarm != null) _txtTowAlarm.MaxLength = maxLength;
                            if (_numTowSeconds != null)
                            {
                                _numTowSeconds.Value = m_bytTowSeconds;
                            }
                            break;
                        // RFID is a plain row. The unauthorised RFID event further down has its
                        // own UnRfid fields.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_RFID:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.RFID,
                                ref _chkRFID, ref _txtRFID, ref _chkGPRSRFID, ref _chkPhotoRFID, ref _chkBuzzerRFID, ref _chkRFIDCall, Tip.RFID);
                            if (_txtRFID != null) _txtRFID.MaxLength = maxLength;
                            break;
                        // Address requests and picture names have empty cases and never add a row.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_GET_ADDR:
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_PIC_NAME:
                            break;
                        // Device power off is a plain row, separate from the external power off
                        // row built for POWER_OFF_EXT.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_POWER_OFF:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.PowerOff,
                                ref _chkPowerOff, ref _txtPowerOff, ref _chkGPRSPowerOff, ref _chkPhotoPowerOff, ref _chkBuzzerPowerOff, ref _chkPowerOffCall, Tip.PowerOff);
                            if (_txtPowerOff != null) _txtPowerOff.MaxLength = maxLength;
                            break;
                        // The install row uses its own Install fields, distinct from the
                        // ExtPowerOn fields that TC68 models label as device install.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_INSTALL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Install,
                                ref _chkInstall, ref _txtInstall, ref _chkGPRSInstall, ref _chkPhotoInstall, ref _chkBuzzerInstall, ref _chkInstallCall, Tip.Install);
                            if (_txtInstall != null) _txtInstall.MaxLength = maxLength;
                            break;
                        // Drop off is a plain row with its own DropOff field set.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_DROP_OFF:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.DropOff,
                                ref _chkDropOff, ref _txtDropOff, ref _chkGPRSDropOff, ref _chkPhotoDropOff, ref _chkBuzzerDropOff, ref _chkDropOffCall, Tip.DropOff);
                            if (_txtDropOff != null) _txtDropOff.MaxLength = maxLength;
                            break;
                        // The high and low fuel rows are plain rows. _chkLowFuel and its related
                        // fields are also passed by the FUEL_LOW case.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_HIGH_FUEL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.FuelHigh,
                                ref _chkHighFuel, ref _txtHighFuel, ref _chkGPRSHighFuel, ref _chkPhotoHighFuel, ref _chkBuzzerHighFuel, ref _chkHighFuelCall, Tip.HighFuel);
                            if (_txtHighFuel != null) _txtHighFuel.MaxLength = maxLength;
                            break;
                        // FUEL_LOW below passes these same LowFuel fields through the TC68
                        // overload. If both ids are added, the fields refer to whatever the later
                        // call left in them.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_LOW_FUEL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.FuelLow,
                                ref _chkLowFuel, ref _txtLowFuel, ref _chkGPRSLowFuel, ref _chkPhotoLowFuel, ref _chkBuzzerLowFuel, ref _chkLowFuelCall, Tip.LowFuel);
                            if (_txtLowFuel != null) _txtLowFuel.MaxLength = maxLength;
                            break;
                        // Still, move and fall are plain rows, each with its own field set and
                        // tip.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_STILL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Still,
                                ref _chkStill, ref _txtStill, ref _chkGPRSStill, ref _chkPhotoStill, ref _chkBuzzerStill, ref _chkStillCall, Tip.Still);
                            if (_txtStill != null) _txtStill.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_MOVE:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Move,
                                ref _chkMove, ref _txtMove, ref _chkGPRSMove, ref _chkPhotoMove, ref _chkBuzzerMove, ref _chkMoveCall, Tip.Move);
                            if (_txtMove != null) _txtMove.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_FALL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.FallDown,
                                ref _chkFallDown, ref _txtFallDown, ref _chkGPRSFallDown, ref _chkPhotoFallDown, ref _chkBuzzerFallDown, ref _chkFallDownCall, Tip.FallDown);
                            if (_txtFallDown != null) _txtFallDown.MaxLength = maxLength;
                            break;
                        // Stop timeout has an empty case, so it is recognised but adds nothing.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_STOP_TIMEOUT:
                            break;
                        // Jamming and the no-jamming event further down use separate field sets,
                        // so each can be configured alone.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_GSM_JAMMED:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.GSMJamming,
                                ref _chkGSMJamming, ref _txtGSMJamming, ref _chkGPRSGSMJamming, ref _chkPhotoGSMJamming, ref _chkBuzzerGSMJamming, ref _chkGSMJammingCall, Tip.GSMJamming);
                            if (_txtGSMJamming != null) _txtGSMJamming.MaxLength = maxLength;
                            break;
                        // addEventToTC68Panel takes no photo field: only main, text, GPRS, buzzer
                        // and call fields plus the tip. SPEED_DOWN passes the same SlowDownAcc
                        // fields and label, so the two ids share one row's fields.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_SUDDEN_DECELERATION:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.SlowDownAccelerationAlarm,
                                ref _chkSlowDownAcc, ref _txtSlowDownAcc, ref _chkGPRSSlowDownAcc, ref _chkBuzzerSlowDownAcc, ref _chkSlowDownAccCall, Tip.SlowDownAcc);
                            if (_txtSlowDownAcc != null) _txtSlowDownAcc.MaxLength = maxLength;
                            break;
                        // Custom2 is recognised but adds no row.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_Custom2:
                            break;
                        // Fatigue driving uses the numeric overload with _numMaxOverTime. Unlike
                        // the heartbeat and tow rows, no stored value is loaded into that control
                        // here.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_DRIVER_FATIGUE:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.FatigueDrivingAlarm,
                                ref _chkFatigueDriving, ref _txtFatigueDriving, ref _chkGPRSFatigueDriving, ref _chkPhotoFatigueDriving,
                                ref _chkBuzzerFatigueDriving, true, ref _numMaxOverTime, ref _chkFatigueDrivingCall, 65535, WinFormResource.Minutes ?? "");
                            if (_txtFatigueDriving != null) _txtFatigueDriving.MaxLength = maxLength;
                            break;
                        // Total driving time and the 30-second speeding event are plain rows with
                        // their own fields and tips.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_TOTAL_DRIVING_10H:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.TotalDrive10H,
                                ref _chkTotalDrive10H, ref _txtTotalDrive10H, ref _chkGPRSTotalDrive10H, ref _chkPhotoTotalDrive10H, ref _chkBuzzerTotalDrive10H, ref _chkTotalDrive10HCall, Tip.TotalDrive10H);
                            if (_txtTotalDrive10H != null) _txtTotalDrive10H.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_SPEEDING_30S:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.SpeedingOver30S,
                                ref _chkSpeeding30S, ref _txtSpeeding30S, ref _chkGPRSSpeeding30S, ref _chkPhotoSpeeding30S, ref _chkBuzzerSpeeding30S, ref _chkSpeeding30SCall, Tip.Speeding30S);
                            if (_txtSpeeding30S != null) _txtSpeeding30S.MaxLength = maxLength;
                            break;
                        // The high and low temperature ids have empty cases and add nothing.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_HIGH_TEMPERATURE:
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_LOW_TEMPERATURE:
                            break;
                        // Fuel stealing and fuel filling are plain rows with separate OilSteal and
                        // OilAdd field sets.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_STEALING_FUEL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.FuelSteal,
                                ref _chkOilSteal, ref _txtOilSteal, ref _chkGPRSOilSteal, ref _chkPhotoOilSteal, ref _chkBuzzerOilSteal, ref _chkOilStealCall, Tip.OilSteal);
                            if (_txtOilSteal != null) _txtOilSteal.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_FUEL_FILLING:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.FuelAdd,
                                ref _chkOilAdd, ref _txtOilAdd, ref _chkGPRSOilAdd, ref _chkPhotoOilAdd, ref _chkBuzzerOilAdd, ref _chkOilAddCall, Tip.OilSteal);
                            if (_txtOilAdd != null) _txtOilAdd.MaxLength = maxLength;
                            break;
                        // The TPMS, illegal driving, left and right turn, PFC, unauthorised RFID
                        // and unstable sensor rows are all plain rows. Each has its own field set
                        // and a MaxLength step.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_TPMSALARM:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.TpmsAlarm,
                                ref _chkTPMS, ref _txtTPMS, ref _chkGPRSTPMS, ref _chkPhotoTPMS, ref _chkBuzzerTPMS, ref _chkTPMSCall, Tip.OilSteal);
                            if (_txtTPMS != null) _txtTPMS.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_ILLEGAL_DRIVING:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.DrivingAlarm,
                                ref _chkDriving, ref _txtDriving, ref _chkGPRSDriving, ref _chkPhotoDriving, ref _chkBuzzerDriving, ref _chkDrivingCall, Tip.OilSteal);
                            if (_txtDriving != null) _txtDriving.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_TURN_LEFT:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.TurnLeftAlarm,
                                ref _chkTurnLeft, ref _txtTurnLeft, ref _chkGPRSTurnLeft, ref _chkPhotoTurnLeft, ref _chkBuzzerTurnLeft, ref _chkTurnLeftCall, Tip.OilSteal);
                            if (_txtTurnLeft != null) _txtTurnLeft.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_TURN_RIGHT:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.TurnRightAlarm,
                                ref _chkTurnRight, ref _txtTurnRight, ref _chkGPRSTurnRight, ref _chkPhotoTurnRight, ref _chkBuzzerTurnRight, ref _chkTurnRightCall, Tip.OilSteal);
                            if (_txtTurnRight != null) _txtTurnRight.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_PFC:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.PFCAlarm,
                                ref _chkPFC, ref _txtPFC, ref _chkGPRSPFC, ref _chkPhotoPFC, ref _chkBuzzerPFC, ref _chkPFCCall, Tip.OilSteal);
                            if (_txtPFC != null) _txtPFC.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_UNAUTH_RFID:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.UnRfid,
                                ref _chkUnRfid, ref _txtUnRfid, ref _chkGPRSUnRfid, ref _chkPhotoUnRfid, ref _chkBuzzerUnRfid, ref _chkUnRfidCall, Tip.OilSteal);
                            if (_txtUnRfid != null) _txtUnRfid.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_UNSTABLE:
                            // The unstable event fills the OilSensorDrop fields under the
                            // UltDropOut label.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.UltDropOut,
                                ref _chkOilSensorDrop, ref _txtOilSensorDrop, ref _chkGPRSOilSensorDrop, ref _chkPhotoOilSensorDrop, ref _chkBuzzerOilSensorDrop, ref _chkOilSensorDropCall, Tip.OilSteal);
                            if (_txtOilSensorDrop != null) _txtOilSensorDrop.MaxLength = maxLength;
                            break;
                        // Methane has an empty case and adds no row.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_METHANE_SUPERSCALAR:
                            break;
                        // Arm, disarm and theft are plain rows, each with its own field set and
                        // tip.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_ARMED:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Arm,
                                ref _chkArm, ref _txtArm, ref _chkGPRSArm, ref _chkPhotoArm, ref _chkBuzzerArm, ref _chkArmCall, Tip.Arm);
                            if (_txtArm != null) _txtArm.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_DISARM:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Disarm,
                                ref _chkDisarm, ref _txtDisarm, ref _chkGPRSDisarm, ref _chkPhotoDisarm, ref _chkBuzzerDisarm, ref _chkDisarmCall, Tip.Disarm);
                            if (_txtDisarm != null) _txtDisarm.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_CAR_THEFT_SNATCHING:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Stealing,
                                ref _chkSteal, ref _txtSteal, ref _chkGPRSSteal, ref _chkPhotoSteal, ref _chkBuzzerSteal, ref _chkStealCall, Tip.Steal);
                            if (_txtSteal != null) _txtSteal.MaxLength = maxLength;
                            break;
                        // RES59 to RES62 have empty cases, so these known ids are accepted but
                        // produce nothing.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_RES59:
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_RES60:
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_RES61:
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_RES62:
                            break;
                        // GSM no jamming is a plain row with the GSMNOJamming fields.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_GSM_NO_JAMMING:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.GSM_NOJamming,
                                ref _chkGSMNOJamming, ref _txtGSMNOJamming, ref _chkGPRSGSMNOJamming, ref _chkPhotoGSMNOJamming, ref _chkBuzzerGSMNOJamming, ref _chkGSMNOJammingCall, Tip.GSMNOJamming);
                            if (_txtGSMNOJamming != null) _txtGSMNOJamming.MaxLength = maxLength;
                            break;
                        // RES64 is recognised but adds no row.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_RES64:
                            break;
                        // The call-behaviour rows use the three-argument overload: a main check
                        // box, a call check box and the tip. They have no text box, so no
                        // MaxLength is set and maxLength goes unused for them.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_IN1_CALL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.SOSCall,
                                ref _chkCallWhenSOS, ref _chkCallWhenSOSCall, Tip.Pressinput1SOStoCall);
                            break;
                        // Inputs 2 to 5 each get their own press-to-call row with a
                        // PressInputNToCall field pair and tip.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_IN2_CALL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input2Call,
                                ref _chkPressInput2ToCall, ref _chkPressInput2ToCallCall, Tip.Pressinput2toCall);
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_IN3_CALL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input3Call,
                                ref _chkPressInput3ToCall, ref _chkPressInput3ToCallCall, Tip.Pressinput3toCall);
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_IN4_CALL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input4Call,
                                ref _chkPressInput4ToCall, ref _chkPressInput4ToCallCall, Tip.Pressinput4toCall);
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_IN5_CALL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input5Call,
                                ref _chkPressInput5ToCall, ref _chkPressInput5ToCallCall, Tip.Pressinput5toCall);
                            break;
                        // Rejecting incoming calls is a call-behaviour row passing
                        // Tip.ReportincomingCall.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_REFUSE_ANSWER_RING:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.RejectIncomingCall,
                                ref _chkRejectIncomingCall, ref _chkRejectIncomingCallCall, Tip.ReportincomingCall);
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_RING_REP_SMS:

                            // The MVT800Zalrotro never gets the report location on call row. Other
                            // models get it with the same controls.
                            if (!(Program.g_devicetype == BelvaTor.MVT800Zalrotro))
                            {
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ReportLocationCalling,
                                    ref _chkCallForLocation, ref _chkCallForLocationCall, Tip.CallForLocation);
                            }
                            break;
                        // Auto answer, listen-in and open GPRS are call-behaviour rows, each with
                        // its own pair of check box fields.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_AUTO_ANSWER_RING:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.AutoAnswerIncoming,
                                ref _chkAutoAnswerCall, ref _chkAutoAnswerCallCall, Tip.AutoAnswerlncomingCall);
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_MONITOR_RING:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Listen_In,
                                ref _chkAutoListen_In, ref _chkAutoLinsten_InCall, Tip.AutoLinsten_In);
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_CALL_TOUCH_ON_GPRS:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.OpenGPRS,
                                ref _chkOpenGprs, ref _chkOpenGprsCall, Tip.OpenGprs);
                            break;
                        // Shares the SlowDownAcc fields and label with SUDDEN_DECELERATION.
                        // Whichever of the two ids is handled later determines what the fields
                        // hold afterwards.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_SPEED_DOWN:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.SlowDownAccelerationAlarm,
                                ref _chkSlowDownAcc, ref _txtSlowDownAcc, ref _chkGPRSSlowDownAcc, ref _chkBuzzerSlowDownAcc, ref _chkSlowDownAccCall, Tip.SlowDownAcc);
                            if (_txtSlowDownAcc != null) _txtSlowDownAcc.MaxLength = maxLength;
                            break;
                        // Hard acceleration uses the TC68 overload with the HardAcc fields and no
                        // photo field.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_SPEED_UP:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.HardAccelerationAlarm,
                                ref _chkHardAcc, ref _txtHardAcc, ref _chkGPRSHardAcc, ref _chkBuzzerHardAcc, ref _chkHardAccCall, Tip.HardAccCall);
                            if (_txtHardAcc != null) _txtHardAcc.MaxLength = maxLength;
                            break;
                        // Exceeding the engine RPM limit and returning below it are two TC68 rows
                        // with separate field sets.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_ENGINE_RPM_OVER:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.EngineOverMaxRPM,
                                ref _chkEngineOverRPM, ref _txtEngineOverRPM, ref _chkGPRSEngineOverRPM, ref _chkBuzzerEngineOverRPM, ref _chkEngineOverRPMCall, Tip.EngineOverRPM);
                            if (_txtEngineOverRPM != null) _txtEngineOverRPM.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_EXIT_ENGINE_RPM_OVER:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.EngineOverMaxRPMBack,
                                ref _chkEngineOverRPMBack, ref _txtEngineOverRPMBack, ref _chkGPRSEngineOverRPMBack, ref _chkBuzzerEngineOverRPMBack, ref _chkEngineOverRPMBackCall, Tip.EngineOverRPMBack);
                            if (_txtEngineOverRPMBack != null) _txtEngineOverRPMBack.MaxLength = maxLength;
                            break;
                        // Parked with the ignition not turned off, and its return event, are
                        // separate TC68 rows with their own fields.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_STOP_IGNIT_NOT_OFF:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.ParkingNotTurnOffAlarm,
                                ref _chkParkingNotTurnOff, ref _txtParkingNotTurnOff, ref _chkGPRSParkingNotTurnOff, ref _chkBuzzerParkingNotTurnOff, ref _chkParkingNotTurnOffCall, Tip.ParkingNotTurnOff);
                            if (_txtParkingNotTurnOff != null) _txtParkingNotTurnOff.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_EXIT_STOP_IGNIT_NOT_OFF:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.ParkingNotTurnOffAlarmBack,
                                ref _chkParkingNotTurnOffBack, ref _txtParkingNotTurnOffBack, ref _chkGPRSParkingNotTurnOffBack, ref _chkBuzzerParkingNotTurnOffBack, ref _chkParkingNotTurnOffBackCall, Tip.ParkingNotTurnOffBack);
                            if (_txtParkingNotTurnOffBack != null) _txtParkingNotTurnOffBack.MaxLength = maxLength;
                            break;
                        // TC68SCN, TC68SEN and TC68SG build this row with the numeric overload and
                        // a photo field, as in DRIVER_FATIGUE. Other models get the TC68 overload
                        // without them. Both branches fill the FatigueDriving fields that
                        // DRIVER_FATIGUE also uses.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_TIED_DRIVING:
                            if (Program.g_devicetype == BelvaTor.TC68SCN || Program.g_devicetype == BelvaTor.TC68SEN || Program.g_devicetype == BelvaTor.TC68SG)
                            {
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.FatigueDrivingAlarm,
                                    ref _chkFatigueDriving, ref _txtFatigueDriving, ref _chkGPRSFatigueDriving, ref _chkPhotoFatigueDriving,
                                    ref _chkBuzzerFatigueDriving, true, ref _numMaxOverTime, ref _chkFatigueDrivingCall, 65535, WinFormResource.Minutes ?? "");
                            }
                            else
                            {
                                addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.FatigueDrivingAlarm,
                                    ref _chkFatigueDriving, ref _txtFatigueDriving, ref _chkGPRSFatigueDriving, ref _chkBuzzerFatigueDriving, ref _chkFatigueDrivingCall, Tip.FatigueDriving);
                            }
                            if (_txtFatigueDriving != null) _txtFatigueDriving.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_EXIT_TIED_DRIVING:
                            // Same split as the tied driving case, but with the FatigueDrivingBack
                            // fields and _numMaxOverTimeBack for the three TC68S models.
                            if (Program.g_devicetype == BelvaTor.TC68SCN || Program.g_devicetype == BelvaTor.TC68SEN || Program.g_devicetype == BelvaTor.TC68SG)
                            {
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.FatigueDrivingAlarmBack,
                                    ref _chkFatigueDrivingBack, ref _txtFatigueDrivingBack, ref _chkGPRSFatigueDrivingBack, ref _chkPhotoFatigueDrivingBack,
                                    ref _chkBuzzerFatigueDrivingBack, true, ref _numMaxOverTimeBack, ref _chkFatigueDrivingBackCall, 65535, WinFormResource.Minutes ?? "");
                            }
                            else 
                            {
                                addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.FatigueDrivingAlarmBack,
                                ref _chkFatigueDrivingBack, ref _txtFatigueDrivingBack, ref _chkGPRSFatigueDrivingBack, ref _chkBuzzerFatigueDrivingBack, ref _chkFatigueDrivingBackCall, Tip.FatigueDrivingBack);
                            
                            }
                            // Applied after either branch, because both leave
                            // _txtFatigueDrivingBack as the field for this row's text box.
                            if (_txtFatigueDrivingBack != null) _txtFatigueDrivingBack.MaxLength = maxLength;
                            break;
                        // Coolant temperature, exit over speed, maintenance, fault code, status
                        // error and health check are TC68 rows without a photo field, each with
                        // its own fields and tip.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_ENGINE_TEMP_OVER:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.CoolantTemperatureAlarm,
                                ref _chkCoolantTemperature, ref _txtCoolantTemperature, ref _chkGPRSCoolantTemperature, ref _chkBuzzerCoolantTemperature, ref _chkCoolantTemperatureCall, Tip.CoolantTemperature);
                            if (_txtCoolantTemperature != null) _txtCoolantTemperature.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_EXIT_OVER_SPEED:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.SpeedingBack,
                                ref _chkSpeedingBack, ref _txtSpeedingBack, ref _chkGPRSSpeedingBack, ref _chkBuzzerSpeedingBack, ref _chkSpeedingBackCall, Tip.SpeedingBack);
                            if (_txtSpeedingBack != null) _txtSpeedingBack.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_MAINTAIN:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.MaintenanceReminder,
                                ref _chkMaintenanceReminder, ref _txtMaintenanceReminder, ref _chkGPRSMaintenanceReminder, ref _chkBuzzerMaintenanceReminder, ref _chkMaintenanceReminderCall, Tip.MaintenanceReminder);
                            if (_txtMaintenanceReminder != null) _txtMaintenanceReminder.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_FAULT_CODE:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.FaultAlarm,
                                ref _chkFaultAlarm, ref _txtFaultAlarm, ref _chkGPRSFaultAlarm, ref _chkBuzzerFaultAlarm, ref _chkFaultAlarmCall, Tip.FaultAlarm);
                            if (_txtFaultAlarm != null) _txtFaultAlarm.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_STATUS_Error:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.ReadyStateAlarm,
                                ref _chkReadyState, ref _txtReadyState, ref _chkGPRSReadyState, ref _chkBuzzerReadyState, ref _chkReadyStateCall, Tip.ReadyState);
                            if (_txtReadyState != null) _txtReadyState.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_HEALTH_CHECK:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.DiagnosticAlarm,
                                ref _chkDiagnostic, ref _txtDiagnostic, ref _chkGPRSDiagnostic, ref _chkBuzzerDiagnostic, ref _chkDiagnosticCall, Tip.Diagnostic);
                            if (_txtDiagnostic != null) _txtDiagnostic.MaxLength = maxLength;
                            break;
                        // Passes the same LowFuel fields as the LOW_FUEL case above, but through
                        // the TC68 overload with the FuelLowAlarm label.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_FUEL_LOW:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.FuelLowAlarm,
                                ref _chkLowFuel, ref _txtLowFuel, ref _chkGPRSLowFuel, ref _chkBuzzerLowFuel, ref _chkLowFuelCall, Tip.LowFuel);
                            if (_txtLowFuel != null) _txtLowFuel.MaxLength = maxLength;
                            break;
                        // Ignition on and off, start and stop are TC68 rows with their own field
                        // sets and MaxLength steps.
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_IGNITION_ON:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.IgnitionOnAlarm,
                                ref _chkIgnitionOn, ref _txtIgnitionOn, ref _chkGPRSIgnitionOn, ref _chkBuzzerIgnitionOn,
                                ref _chkIgnitionOnCall, Tip.IgnitionOn);
                            if (_txtIgnitionOn != null) _txtIgnitionOn.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_IGNITION_OFF:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.IgnitionOffAlarm,
                                ref _chkIgnitionOff, ref _txtIgnitionOff, ref _chkGPRSIgnitionOff, ref _chkBuzzerIgnitionOff, ref _chkIgnitionOffCall, Tip.IgnitionOff);
                            if (_txtIgnitionOff != null) _txtIgnitionOff.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_START:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.Starting,
                                ref _chkStarting, ref _txtStarting, ref _chkGPRSStarting, ref _chkBuzzerStarting, ref _chkStartingCall, Tip.Starting);
                            if (_txtStarting != null) _txtStarting.MaxLength = maxLength;
                            break;
                        case SerialPort.EnumOffset.EEP2_SYSTEM_EVENT_STOP:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.Parking,
                                ref _chkStop, ref _txtStop, ref _chkGPRSStop, ref _chkBuzzerStop, ref _chkStopCall, Tip.Stop);
                            if (_txtStop != null) _txtStop.MaxLength = maxLength;
                            break;

                        // Reached only by an EnumOffset member with no case above, because
                        // undefined ids never enter the switch. Such members add nothing.
                        default:
                            break;
                    }
                }
            }
        }
        #endregion
    }
}

/*
 * Builds the event and alarm settings rows on the tabpanAuth panel, choosing them by the device
 * model held in the static Program.g_devicetype. addEvent checks that value against a written-out
 * list of BelvaTor models before each row or group of rows. When the model matches, it calls
 * addEventToPanel, or addEventToTC68Panel for the TC68CN and TC68EN engine rows. Each call passes
 * a label resource, a tip resource and, per column, a bool followed by a form field given by ref,
 * so the callee can store the control it makes in that field for the rest of the form to read.
 * Some fields go to two different rows whose model lists never overlap, so at most one call fills
 * them. All the calls run between SuspendLayout and ResumeLayout on tabpanAuth.
 */
using System.Windows.Forms;

namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Takes no parameters and returns nothing. Its only input is Program.g_devicetype, and its
        /// effects are the row calls plus a few property changes on controls handed back through
        /// ref. Rows with no model check (low battery, speeding, GPS blind, heartbeat, heading
        /// change, distance, tow, geofence) are requested for every model. Worked trace for P10: it
        /// gets no SOS press or input 1 release row, and it is absent from the external power and
        /// antenna lists. It still gets the sleep, reboot, SOS call and call-for-location rows,
        /// because those lists include P10 or exclude only other models.
        /// </summary>
        public void addEvent()
        {
            // Layout is suspended so that any controls the calls below add to tabpanAuth are laid
            // out once, at the ResumeLayout at the end, rather than after each addition.
            tabpanAuth.SuspendLayout();
            // Every model except P10 gets the input 1 press row, with all five column flags true.
            if (Program.g_devicetype!=BelvaTor.P10)
                 addEventToPanel(GPSLog.Resources.AlarmResource.SOSButton_Pressed_Input1_Active, true, ref _chkSOSAlarm, true, ref _txtSOSAlarm, true, ref _chkGPRSSOSAlarm,true,ref _chkPhotoSOSAlarm,true,ref _chkBuzzerSOSAlarm,GPSLog.Resources.Tip.Pressinput1SOStoCall);

            // The input 2 press list holds the same models as the input 2 release list and the GPS
            // antenna list. MVT100, T311 and P66 are in it but not in the input 3 lists, so those
            // three get input 2 rows and no input 3 rows.
            if (Program.g_devicetype == BelvaTor.MVT600 || Program.g_devicetype == BelvaTor.MVT600A || Program.g_devicetype == BelvaTor.MVT600A1 || Program.g_devicetype == BelvaTor.MVT600A2 || Program.g_devicetype == BelvaTor.MVT800Zalrotro || Program.g_devicetype == BelvaTor.T1 || Program.g_devicetype == BelvaTor.T1RFID || Program.g_devicetype == BelvaTor.MVT100 || Program.g_devicetype == BelvaTor.T311 || Program.g_devicetype == BelvaTor.P66 || Program.g_devicetype == BelvaTor.T322 || Program.g_devicetype == BelvaTor.T322A || Program.g_devicetype == BelvaTor.T322X || Program.g_devicetype == BelvaTor.T3 || Program.g_devicetype == BelvaTor.T3S || Program.g_devicetype == BelvaTor.T3B || Program.g_devicetype == BelvaTor.T333 || Program.g_devicetype == BelvaTor.T330G || Program.g_devicetype == BelvaTor.T1A || Program.g_devicetype == BelvaTor.T1B || Program.g_devicetype == BelvaTor.ZD_VT1 || Program.g_devicetype == BelvaTor.T32)
                addEventToPanel(GPSLog.Resources.AlarmResource.ButtonB_Pressed_Input2_Active, true, ref _chkInput2Active, true, ref _txtInput2Active, true, ref _chkGPRSInput2Active, true, ref _chkPhotoInput2Active, true, ref _chkBuzzerInput2Active, GPSLog.Resources.Tip.Pressinput2toCall);

            // This is the input 2 list less MVT100, T311 and P66, and the input 3 release check
            // uses the same set.
            if (Program.g_devicetype == BelvaTor.MVT600 || Program.g_devicetype == BelvaTor.MVT600A || Program.g_devicetype == BelvaTor.MVT600A1 || Program.g_devicetype == BelvaTor.MVT600A2 || Program.g_devicetype == BelvaTor.MVT800Zalrotro || Program.g_devicetype == BelvaTor.T1 || Program.g_devicetype == BelvaTor.T3 || Program.g_devicetype == BelvaTor.T3S || Program.g_devicetype == BelvaTor.T3B || Program.g_devicetype == BelvaTor.T333 || Program.g_devicetype == BelvaTor.T330G || Program.g_devicetype == BelvaTor.T1A || Program.g_devicetype == BelvaTor.T1B || Program.g_devicetype == BelvaTor.T1RFID || Program.g_devicetype == BelvaTor.T322 || Program.g_devicetype == BelvaTor.T322A || Program.g_devicetype == BelvaTor.T322X || Program.g_devicetype == BelvaTor.ZD_VT1 || Program.g_devicetype == BelvaTor.T32)
                addEventToPanel(GPSLog.Resources.AlarmResource.ButtonC_Pressed_Input3_Active, true, ref _chkInput3Active, true, ref _txtInput3Active, true, ref _chkGPRSInput3Active, true, ref _chkPhotoInput3Active, true, ref _chkBuzzerInput3Active, GPSLog.Resources.Tip.Pressinput3toCall);

            // Only MVT800Zalrotro has the fourth input. Its press, release and call rows are each
            // gated on this single model.
            if (Program.g_devicetype == BelvaTor.MVT800Zalrotro)
                addEventToPanel(GPSLog.Resources.AlarmResource.Input4_Active, true, ref _chkInput4Active, true, ref _txtInput4Active, true, ref _chkGPRSInput4Active, true, ref _chkPhotoInput4Active, true, ref _chkBuzzerInput4Active, GPSLog.Resources.Tip.Pressinput4toCall);

            // Input 1 release is chosen by exclusion: every model gets it except the TC68
            // variants, the T322 family, ZD_VT1, the MT90 variants, P10, MT90G and P99G. A model
            // named nowhere in this condition, T32 for one, still gets the row.
            if (Program.g_devicetype != BelvaTor.TC68SCN && Program.g_devicetype != BelvaTor.TC68SEN && Program.g_devicetype != BelvaTor.TC68SG
                && Program.g_devicetype != BelvaTor.TC68CN && Program.g_devicetype != BelvaTor.TC68EN
                && Program.g_devicetype != BelvaTor.T322 && Program.g_devicetype != BelvaTor.T322A && Program.g_devicetype != BelvaTor.T322X && Program.g_devicetype != BelvaTor.ZD_VT1
                && Program.g_devicetype != BelvaTor.MT90CH
                && Program.g_devicetype != BelvaTor.MT90EN && Program.g_devicetype != BelvaTor.MT90A_CH && Program.g_devicetype != BelvaTor.MT90A_CH
                && Program.g_devicetype != BelvaTor.MT90S_CH && Program.g_devicetype != BelvaTor.MT90S_CH
                && Program.g_devicetype != BelvaTor.P10
                && Program.g_devicetype != BelvaTor.MT90G && Program.g_devicetype != BelvaTor.P99G)
            {
                // The press check for input 1 excludes only P10, so the TC68, MT90, T322, ZD_VT1,
                // MT90G and P99G models get an input 1 press row but no release row. For inputs 2,
                // 3 and 4, the release rows use the same model sets as the matching press rows.
                addEventToPanel(GPSLog.Resources.AlarmResource.SOSButton_Released_Input1_InActive, true, ref _chkInput1Inactive, true, ref _txtInput1Inactive, true, ref _chkGPRSInput1Inactive, true, ref _chkPhotoInput1Inactive, true, ref _chkBuzzerInput1Inactive, GPSLog.Resources.Tip.SOSinput1inactive);
            }

            // Same set as the input 2 press check, so input 2 press and release rows appear
            // together.
            if (Program.g_devicetype == BelvaTor.MVT600 || Program.g_devicetype == BelvaTor.MVT600A || Program.g_devicetype == BelvaTor.MVT600A1 || Program.g_devicetype == BelvaTor.MVT600A2 || Program.g_devicetype == BelvaTor.MVT800Zalrotro || Program.g_devicetype == BelvaTor.T1 || Program.g_devicetype == BelvaTor.T3 || Program.g_devicetype == BelvaTor.T1RFID || Program.g_devicetype == BelvaTor.MVT100 || Program.g_devicetype == BelvaTor.T311 || Program.g_devicetype == BelvaTor.P66 || Program.g_devicetype == BelvaTor.T322 || Program.g_devicetype == BelvaTor.T322A || Program.g_devicetype == BelvaTor.T322X || Program.g_devicetype == BelvaTor.T3S || Program.g_devicetype == BelvaTor.T3B || Program.g_devicetype == BelvaTor.T333 || Program.g_devicetype == BelvaTor.T330G || Program.g_devicetype == BelvaTor.T1A || Program.g_devicetype == BelvaTor.T1B || Program.g_devicetype == BelvaTor.ZD_VT1 || Program.g_devicetype == BelvaTor.T32)
                addEventToPanel(GPSLog.Resources.AlarmResource.ButtonB_Released_Input2_InActive, true, ref _chkInput2Inactive, true, ref _txtInput2Inactive, true, ref _chkGPRSInput2Inactive, true, ref _chkPhotoInput2Inactive, true, ref _chkBuzzerInput2Inactive, GPSLog.Resources.Tip.SOSinput2inactive);

            // Same set as the input 3 press check.
            if (Program.g_devicetype == BelvaTor.MVT600 || Program.g_devicetype == BelvaTor.MVT600A || Program.g_devicetype == BelvaTor.MVT600A1 || Program.g_devicetype == BelvaTor.MVT600A2 || Program.g_devicetype == BelvaTor.MVT800Zalrotro || Program.g_devicetype == BelvaTor.T1 || Program.g_devicetype == BelvaTor.T3 || Program.g_devicetype == BelvaTor.T1RFID || Program.g_devicetype == BelvaTor.T3S || Program.g_devicetype == BelvaTor.T3B || Program.g_devicetype == BelvaTor.T333 || Program.g_devicetype == BelvaTor.T330G || Program.g_devicetype == BelvaTor.T1A || Program.g_devicetype == BelvaTor.T1B || Program.g_devicetype == BelvaTor.T322 || Program.g_devicetype == BelvaTor.T322A || Program.g_devicetype == BelvaTor.T322X || Program.g_devicetype == BelvaTor.ZD_VT1 || Program.g_devicetype == BelvaTor.T32)
                addEventToPanel(GPSLog.Resources.AlarmResource.ButtonC_Released_Input3_InActive, true, ref _chkInput3Inactive, true, ref _txtInput3Inactive, true, ref _chkGPRSInput3Inactive, true, ref _chkPhotoInput3Inactive, true, ref _chkBuzzerInput3Inactive, GPSLog.Resources.Tip.SOSinput3inactive);

            if (Program.g_devicetype == BelvaTor.MVT800Zalrotro)
                addEventToPanel(GPSLog.Resources.AlarmResource.Input4_InActive, true, ref _chkInput4Inactive, true, ref _txtInput4Inactive, true, ref _chkGPRSInput4Inactive, true, ref _chkPhotoInput4Inactive, true, ref _chkBuzzerInput4Inactive, GPSLog.Resources.Tip.SOSinput4inactive);

            // No model check, so low battery is requested for every model.
            addEventToPanel(GPSLog.Resources.AlarmResource.LowBattery, true, ref _chkLowBattery, true, ref _txtLowBattery, true, ref _chkGPRSLowBattery,false, ref _chkBuzzerLowBattery, true, ref _chkBuzzerLowBattery, GPSLog.Resources.Tip.LowBattery);

            // The low external power list, unlike the input lists, includes TC68CN and TC68EN.
            if (Program.g_devicetype == BelvaTor.MVT600 || Program.g_devicetype == BelvaTor.MVT600A || Program.g_devicetype == BelvaTor.MVT600A1 || Program.g_devicetype == BelvaTor.MVT600A2 || Program.g_devicetype == BelvaTor.MVT800Zalrotro || Program.g_devicetype == BelvaTor.T1 || Program.g_devicetype == BelvaTor.T3 || Program.g_devicetype == BelvaTor.T1RFID || Program.g_devicetype == BelvaTor.T3S || Program.g_devicetype == BelvaTor.T3B || Program.g_devicetype == BelvaTor.T333 || Program.g_devicetype == BelvaTor.T330G || Program.g_devicetype==BelvaTor.T330G || Program.g_devicetype == BelvaTor.T1A || Program.g_devicetype == BelvaTor.T1B || Program.g_devicetype == BelvaTor.MVT100 || Program.g_devicetype == BelvaTor.T311 || Program.g_devicetype == BelvaTor.P66 || Program.g_devicetype == BelvaTor.T322 || Program.g_devicetype == BelvaTor.T322A || Program.g_devicetype == BelvaTor.T322X || Program.g_devicetype == BelvaTor.TC68CN || Program.g_devicetype == BelvaTor.TC68EN || Program.g_devicetype == BelvaTor.ZD_VT1)
            {
                // Besides the five columns, this overload takes a numeric field by ref, a uint
                // (84u here) and two strings, with "V" first. The two lines after it use
                // _numLowExtPower directly, so they depend on this call having stored a control in
                // that field.
                addEventToPanel(GPSLog.Resources.AlarmResource.LowExternalPower, true, ref _chkLowExtPower, true, ref _txtLowExtPower, true, ref _chkGPRSLowExtPower,false, ref _chkBuzzerLowExtPower, true,ref _chkBuzzerLowExtPower, true, ref _numLowExtPower, 84u, "V", "");
                // One decimal place lets the value show a digit after the point, e.g. 12.5 rather
                // than a whole number.
                _numLowExtPower.DecimalPlaces = 1;
                // Set after the call, so it replaces any minimum the callee gave the control. On a
                // WinForms NumericUpDown, raising Minimum above the current Value also raises
                // Value to 9.
                _numLowExtPower.Minimum = 9;
            }

            // Speeding has no model check and carries a numeric field passed with 255u and the
            // km/h unit resource.
            addEventToPanel(GPSLog.Resources.AlarmResource.OverSpeed, true, ref _chkSpeeding, true, ref _txtSpeeding, true, ref _chkGPRSSpeeding,true, ref _chkPhotoSpeeding,true, ref _chkBuzzerSpeeding, true, ref _numMaxSpeed, 255u, GPSLog.Resources.WinFormResource.KMH, "");
            // The external power on/off pair is requested only for models in this list. The inner
            // check then picks which labels it uses.
            if (Program.g_devicetype == BelvaTor.MVT600 || Program.g_devicetype == BelvaTor.MVT600A || Program.g_devicetype == BelvaTor.MVT600A1 || Program.g_devicetype == BelvaTor.MVT600A2 || Program.g_devicetype == BelvaTor.MVT800Zalrotro || Program.g_devicetype == BelvaTor.T1 || Program.g_devicetype == BelvaTor.T3 || Program.g_devicetype == BelvaTor.T1RFID || Program.g_devicetype == BelvaTor.T3S || Program.g_devicetype == BelvaTor.T3B || Program.g_devicetype == BelvaTor.T333 || Program.g_devicetype == BelvaTor.T330G || Program.g_devicetype == BelvaTor.T1A || Program.g_devicetype == BelvaTor.T1B || Program.g_devicetype == BelvaTor.T311 || Program.g_devicetype == BelvaTor.P66 || Program.g_devicetype == BelvaTor.TC68CN || Program.g_devicetype == BelvaTor.TC68EN || Program.g_devicetype == BelvaTor.MVT100 || Program.g_devicetype == BelvaTor.TC68SCN || Program.g_devicetype == BelvaTor.TC68SEN || Program.g_devicetype == BelvaTor.TC68SG || Program.g_devicetype == BelvaTor.T322 || Program.g_devicetype == BelvaTor.T322A || Program.g_devicetype == BelvaTor.T322X || Program.g_devicetype == BelvaTor.ZD_VT1 || Program.g_devicetype == BelvaTor.T32)
            {
                // TC68CN and TC68EN get install/uninstall labels and tips, and every other model
                // in the outer list gets the external power on/off ones. Both branches fill the
                // same _chkExtPowerOn and _chkExtPowerOff field sets. E.g. TC68SCN passes the
                // outer list but not this one, so it takes the else branch.
                if (Program.g_devicetype == BelvaTor.TC68CN || Program.g_devicetype == BelvaTor.TC68EN)
                {
                    // Trace for TC68CN up to here: SOS press, low battery, low external power,
                    // speeding, then these two rows. It gets no input 2, input 3 or input 1
                    // release rows.
                    addEventToPanel(GPSLog.Resources.AlarmResource.DeviceInstall, true, ref _chkExtPowerOn, true, ref _txtExtPowerOn, true, ref _chkGPRSExtPowerOn, true, ref _chkPhotoExtPowerOn, true, ref _chkBuzzerExtPowerOn, GPSLog.Resources.Tip.ExternalPowerOn);
                    // The power-off row passes false with its photo field, while the power-on row
                    // passes true. The else branch does the same.
                    addEventToPanel(GPSLog.Resources.AlarmResource.DeviceUnInstall, true, ref _chkExtPowerOff, true, ref _txtExtPowerOff, true, ref _chkGPRSExtPowerOff,false, ref _chkPhotoExtPowerOff, true, ref _chkBuzzerExtPowerOff,  GPSLog.Resources.Tip.ExternalPowerOff);
                }
                else
                {
                    addEventToPanel(GPSLog.Resources.AlarmResource.ExternalPowerOn, true, ref _chkExtPowerOn, true, ref _txtExtPowerOn, true, ref _chkGPRSExtPowerOn, true, ref _chkPhotoExtPowerOn, true, ref _chkBuzzerExtPowerOn,  GPSLog.Resources.Tip.ExtPowerOn);
                    addEventToPanel(GPSLog.Resources.AlarmResource.ExternalPowerOff, true, ref _chkExtPowerOff, true, ref _txtExtPowerOff, true, ref _chkGPRSExtPowerOff,false, ref _chkPhotoExtPowerOff, true, ref _chkBuzzerExtPowerOff, GPSLog.Resources.Tip.ExtPowerOff);
                }
            }

            // The enter and exit GPS blind rows have no model check, and both pass false with
            // their photo field.
            addEventToPanel(GPSLog.Resources.AlarmResource.EnterGPSBlindAlarm, true, ref _chkEnterGPSBlind, true, ref _txtEnterGPSBlind, true, ref _chkGPRSEnterGPSBlind,false, ref _chkPhotoEnterGPSBlind, true, ref _chkBuzzerEnterGPSBlind, GPSLog.Resources.Tip.EnterGPSBlind);
            addEventToPanel(GPSLog.Resources.AlarmResource.ExitGPSBlindAlarm, true, ref _chkExitGPSBlind, true, ref _txtExitGPSBlind, true, ref _chkGPRSExitGPSBlind,false, ref _chkPhotoExitGPSBlind, true, ref _chkBuzzerExitGPSBlind, GPSLog.Resources.Tip.EnterGPSBlind);

            // The sleep rows are left out only for T322, T322A, T322X and ZD_VT1, so every other
            // model gets them.
            if (Program.g_devicetype != BelvaTor.T322 && Program.g_devicetype != BelvaTor.T322A && Program.g_devicetype != BelvaTor.T322X && Program.g_devicetype!=BelvaTor.ZD_VT1)
            {
                addEventToPanel(GPSLog.Resources.AlarmResource.EnterSleep, true, ref _chkEnterSleep, true, ref _txtEnterSleep, true, ref _chkGPRSEnterSleep,false, ref _chkPhotoEnterSleep, true, ref _chkBuzzerEnterSleep, GPSLog.Resources.Tip.EnterSleep);
                addEventToPanel(GPSLog.Resources.AlarmResource.ExitSleep, true, ref _chkExitSleep, true, ref _txtExitSleep, true, ref _chkGPRSExitSleep,false, ref _chkPhotoExitSleep,true, ref _chkBuzzerExitSleep, GPSLog.Resources.Tip.ExitSleep);
            }

            // Same set of models as the input 2 press list.
            if (Program.g_devicetype == BelvaTor.MVT600 || Program.g_devicetype == BelvaTor.MVT600A || Program.g_devicetype == BelvaTor.MVT600A1 || Program.g_devicetype == BelvaTor.MVT600A2 || Program.g_devicetype == BelvaTor.MVT800Zalrotro || Program.g_devicetype == BelvaTor.T1 || Program.g_devicetype == BelvaTor.T3 || Program.g_devicetype == BelvaTor.T1RFID || Program.g_devicetype == BelvaTor.T3S || Program.g_devicetype == BelvaTor.T3B || Program.g_devicetype == BelvaTor.T333 || Program.g_devicetype == BelvaTor.T330G || Program.g_devicetype == BelvaTor.T1A || Program.g_devicetype == BelvaTor.T1B || Program.g_devicetype == BelvaTor.MVT100 || Program.g_devicetype == BelvaTor.T311 || Program.g_devicetype == BelvaTor.P66 || Program.g_devicetype == BelvaTor.T322 || Program.g_devicetype == BelvaTor.T322A || Program.g_devicetype == BelvaTor.T322X || Program.g_devicetype == BelvaTor.ZD_VT1 || Program.g_devicetype == BelvaTor.T32)
            {
                addEventToPanel(GPSLog.Resources.AlarmResource.GPSAntennaCut, true, ref _chkGPSAntennaCut, true, ref _txtGPSAntennaCut, true, ref _chkGPRSGPSAntennaCut, true,ref _chkPhotoGPSAntennaCut,  true, ref _chkBuzzerGPSAntennaCut, GPSLog.Resources.Tip.GPSAntennaCut);
            }

            // The reboot list is the widest positive list in this method, and it also takes in the
            // TC68, MT90, P10 and P99G models. The row passes false with both its photo and buzzer
            // fields.
            if (Program.g_devicetype == BelvaTor.MVT600 || Program.g_devicetype == BelvaTor.MVT600A || Program.g_devicetype == BelvaTor.MVT600A1 || Program.g_devicetype == BelvaTor.MVT600A2 || Program.g_devicetype == BelvaTor.MVT800Zalrotro || Program.g_devicetype == BelvaTor.T1 || Program.g_devicetype == BelvaTor.T3 || Program.g_devicetype == BelvaTor.T1RFID || Program.g_devicetype == BelvaTor.T3S || Program.g_devicetype == BelvaTor.T3B || Program.g_devicetype == BelvaTor.T333 || Program.g_devicetype == BelvaTor.T330G || Program.g_devicetype == BelvaTor.T1A || Program.g_devicetype == BelvaTor.T1B || Program.g_devicetype == BelvaTor.T311 || Program.g_devicetype == BelvaTor.P66 || Program.g_devicetype == BelvaTor.TC68SCN || Program.g_devicetype == BelvaTor.TC68SEN || Program.g_devicetype == BelvaTor.TC68SG || Program.g_devicetype == BelvaTor.MVT100 || Program.g_devicetype == BelvaTor.TC68CN || Program.g_devicetype == BelvaTor.TC68EN
                || Program.g_devicetype == BelvaTor.MT90CH
                || Program.g_devicetype == BelvaTor.MT90EN || Program.g_devicetype == BelvaTor.MT90A_CH || Program.g_devicetype == BelvaTor.MT90A_CH
                || Program.g_devicetype == BelvaTor.MT90S_CH || Program.g_devicetype == BelvaTor.MT90S_CH
                || Program.g_devicetype == BelvaTor.P10
                || Program.g_devicetype == BelvaTor.MT90G
                || Program.g_devicetype == BelvaTor.T322A || Program.g_devicetype == BelvaTor.T322X
                || Program.g_devicetype == BelvaTor.ZD_VT1
                || Program.g_devicetype == BelvaTor.P99G
                || Program.g_devicetype==BelvaTor.T32)
            {
                addEventToPanel(GPSLog.Resources.AlarmResource.DeviceReboot, true, ref _chkReboot, true, ref _txtReboot, true, ref _chkGPRSReboot,false, ref _chkPhotoReboot, false, ref _chkBuzzerReboot, GPSLog.Resources.Tip.Reboot);
            }

            {
                // These rows sit in a bare block with no condition, so heartbeat, heading change
                // and distance are requested for every model. Heartbeat passes false with its
                // check and text fields and true only with GPRS. The ?? gives an empty unit string
                // when the Minutes resource is null.
                addEventToPanel(GPSLog.Resources.AlarmResource.HeartbeatReport, false, ref _chkHeartbeat, false, ref _txtHeartbeat, true, ref _chkGPRSHeartbeat, false, ref _chkPhotoHeartbeat, false, ref _chkBuzzerHeartbeat,true, ref _numHeartbeatInterval, 65535u, GPSLog.Resources.WinFormResource.Minutes ?? "", "");


                // Heading change pairs its numeric field with 359u and the degree unit. The
                // distance row after it uses uint.MaxValue with the metre unit.
                addEventToPanel(GPSLog.Resources.AlarmResource.Veer_report, true, ref _chkHeadingChange, true, ref _txtHeadingChange, true, ref _chkGPRSHeadingChange, false, ref _chkPhotoHeadingChange, false,ref _chkBuzzerHeadingChange, true, ref _numHeadingChange, 359u, GPSLog.Resources.WinFormResource.Degree, "");
                addEventToPanel(GPSLog.Resources.AlarmResource.DistanceIntervalReport, true, ref _chkDistance, true, ref _txtDistance, true, ref _chkGPRSDistance, false, ref _chkPhotoDistance,false, ref _chkBuzzerDistance, true, ref _numDistanceInterval, uint.MaxValue, GPSLog.Resources.WinFormResource.meter, "");
            }
                // Though indented like the block above, this call sits outside it and has no
                // condition, so the tow row is requested for every model.
                addEventToPanel(GPSLog.Resources.AlarmResource.TowAlarm, true, ref _chkTowAlarm, true, ref _txtTowAlarm, true, ref _chkGPRSTowAlarm, true, ref _chkPhotoTowAlarm,true, ref _chkBuzzerTowAlarm, true, ref _numTowSeconds, 255u, GPSLog.Resources.WinFormResource.Second, "");


            // The RFID row leaves out SMS and text and offers only GPRS, photo and buzzer.
            // MVT800Zalrotro is not in this list, though it is in the temperature and fuel lists
            // that follow.
            if (Program.g_devicetype == BelvaTor.MVT600 || Program.g_devicetype == BelvaTor.MVT600A || Program.g_devicetype == BelvaTor.MVT600A1 || Program.g_devicetype == BelvaTor.MVT600A2 || Program.g_devicetype == BelvaTor.T1 || Program.g_devicetype == BelvaTor.T3 || Program.g_devicetype == BelvaTor.T1RFID || Program.g_devicetype == BelvaTor.T3S || Program.g_devicetype == BelvaTor.T3B || Program.g_devicetype == BelvaTor.T333 || Program.g_devicetype == BelvaTor.T330G || Program.g_devicetype == BelvaTor.T1A || Program.g_devicetype == BelvaTor.T1B || Program.g_devicetype == BelvaTor.T32)
                {
                    addEventToPanel(GPSLog.Resources.AlarmResource.RFID, false, ref _chkRFID, false, ref _txtRFID, true, ref _chkGPRSRFID, true, ref _chkPhotoRFID, true, ref _chkBuzzerRFID, GPSLog.Resources.Tip.RFID);
                }

            // Same model set as the fuel high/low check below, which is the RFID set plus
            // MVT800Zalrotro.
            if (Program.g_devicetype == BelvaTor.MVT800Zalrotro || Program.g_devicetype == BelvaTor.MVT600 || Program.g_devicetype == BelvaTor.MVT600A || Program.g_devicetype == BelvaTor.MVT600A1 || Program.g_devicetype == BelvaTor.MVT600A2 || Program.g_devicetype == BelvaTor.T1 || Program.g_devicetype == BelvaTor.T1RFID || Program.g_devicetype == BelvaTor.T3 || Program.g_devicetype == BelvaTor.T3S || Program.g_devicetype == BelvaTor.T3B || Program.g_devicetype == BelvaTor.T333 || Program.g_devicetype == BelvaTor.T330G || Program.g_devicetype == BelvaTor.T1A || Program.g_devicetype == BelvaTor.T1B || Program.g_devicetype == BelvaTor.T32)
            {
                // Both temperature rows pass false with their buzzer field.
                addEventToPanel(GPSLog.Resources.AlarmResource.TemperatureHigh, true, ref _chkHighTemperature, true, ref _txtHighTemperature, true, ref _chkGPRSHighTemperature, true, ref _chkPhotoHighTemperature, false, ref _chkBuzzerHighTemperature, GPSLog.Resources.Tip.HighTemperature);
                addEventToPanel(GPSLog.Resources.AlarmResource.TemperatureLow, true, ref _chkLowTemperature, true, ref _txtLowTemperature, true, ref _chkGPRSLowTemperature, true, ref _chkPhotoLowTemperature, false, ref _chkBuzzerLowTemperature, GPSLog.Resources.Tip.LowTemperature);

                // The two text boxes are hidden right after their rows are built, so these rows
                // keep every column except text in view. The null checks skip the hiding if a
                // field is still null after its call.
                if (_txtHighTemperature != null)
                    _txtHighTemperature.Visible = false;
                if (_txtLowTemperature != null)
                    _txtLowTemperature.Visible = false;
            }

            if (Program.g_devicetype == BelvaTor.MVT800Zalrotro || Program.g_devicetype == BelvaTor.MVT600 || Program.g_devicetype == BelvaTor.MVT600A || Program.g_devicetype == BelvaTor.MVT600A1 || Program.g_devicetype == BelvaTor.MVT600A2 || Program.g_devicetype == BelvaTor.T1 || Program.g_devicetype == BelvaTor.T3 || Program.g_devicetype == BelvaTor.T1RFID || Program.g_devicetype == BelvaTor.T3S || Program.g_devicetype == BelvaTor.T3B || Program.g_devicetype == BelvaTor.T333 || Program.g_devicetype == BelvaTor.T330G || Program.g_devicetype == BelvaTor.T1A || Program.g_devicetype == BelvaTor.T1B || Program.g_devicetype == BelvaTor.T32)
            {
                // The low fuel fields (_chkLowFuel, _txtLowFuel, _chkGPRSLowFuel,
                // _chkBuzzerLowFuel) are also handed to the TC68 fuel-low row further down. That
                // row is only for TC68CN and TC68EN, which are not in this list, so for any model
                // at most one of the two calls fills these fields.
                addEventToPanel(GPSLog.Resources.AlarmResource.FuelHigh, true, ref _chkHighFuel, true, ref _txtHighFuel, true, ref _chkGPRSHighFuel, true, ref _chkPhotoHighFuel, false,ref _chkBuzzerHighFuel, GPSLog.Resources.Tip.HighFuel);
                addEventToPanel(GPSLog.Resources.AlarmResource.FuelLow, true, ref _chkLowFuel, true, ref _txtLowFuel, true, ref _chkGPRSLowFuel, true, ref _chkPhotoLowFuel, false, ref _chkBuzzerLowFuel, GPSLog.Resources.Tip.LowFuel);
            }

            // Fuel steal and fuel add are limited to MVT800Zalrotro, MVT600 and MVT600A. MVT600A1
            // and MVT600A2, which are in the fuel high/low list, are not in this one.
            if (Program.g_devicetype == BelvaTor.MVT800Zalrotro || Program.g_devicetype == BelvaTor.MVT600 || Program.g_devicetype == BelvaTor.MVT600A )
            {
                addEventToPanel(GPSLog.Resources.AlarmResource.FuelSteal, true, ref _chkOilSteal, true, ref _txtOilSteal, true, ref _chkGPRSOilSteal, true, ref _chkPhotoOilSteal, false, ref _chkBuzzerOilSteal, GPSLog.Resources.Tip.OilSteal);
                addEventToPanel(GPSLog.Resources.AlarmResource.FuelAdd, true, ref _chkOilAdd, true, ref _txtOilAdd, true, ref _chkGPRSOilAdd, true, ref _chkPhotoOilAdd, false, ref _chkBuzzerOilAdd, GPSLog.Resources.Tip.OilSteal);
            }

            if (Program.g_devicetype == BelvaTor.MVT800Zalrotro || Program.g_devicetype == BelvaTor.T322 || Program.g_devicetype == BelvaTor.T322A || Program.g_devicetype == BelvaTor.T322X || Program.g_devicetype == BelvaTor.TC68CN || Program.g_devicetype == BelvaTor.TC68EN || Program.g_devicetype == BelvaTor.ZD_VT1)
            {
                // Stealing uses a shorter overload with only check, text and GPRS fields, so no
                // photo or buzzer field is passed.
                addEventToPanel(GPSLog.Resources.AlarmResource.Stealing, true, ref _chkSteal, true, ref _txtSteal, true, ref _chkGPRSSteal,  GPSLog.Resources.Tip.Steal);
            }
            // Arm and disarm use the stealing list minus TC68CN and TC68EN, through the same
            // three-column overload.
            if (Program.g_devicetype == BelvaTor.MVT800Zalrotro || Program.g_devicetype == BelvaTor.T322 || Program.g_devicetype == BelvaTor.T322A || Program.g_devicetype == BelvaTor.T322X || Program.g_devicetype == BelvaTor.ZD_VT1)
            {

                addEventToPanel(GPSLog.Resources.AlarmResource.Arm, true, ref _chkArm, true, ref _txtArm, true, ref _chkGPRSArm, GPSLog.Resources.Tip.Arm);
                addEventToPanel(GPSLog.Resources.AlarmResource.Disarm, true, ref _chkDisarm, true, ref _txtDisarm, true, ref _chkGPRSDisarm, GPSLog.Resources.Tip.Disarm);
            }


            // The SOS call row is left out for the TC68S variants, the T322 family and ZD_VT1.
            // TC68CN and TC68EN still get it.
            if (Program.g_devicetype != BelvaTor.TC68SCN && Program.g_devicetype != BelvaTor.TC68SEN && Program.g_devicetype != BelvaTor.TC68SG
                && Program.g_devicetype != BelvaTor.T322 && Program.g_devicetype != BelvaTor.T322A && Program.g_devicetype != BelvaTor.T322X && Program.g_devicetype != BelvaTor.ZD_VT1)
            {
                // This overload takes just one bool and one checkbox field beside the label and
                // tip, with no text, GPRS, photo or buzzer field.
                addEventToPanel(GPSLog.Resources.AlarmResource.SOSCall, true, ref _chkCallWhenSOS, GPSLog.Resources.Tip.SOSCall);
            }


            // Same set as the temperature list. MVT100, T311 and P66 get the input 2 press row
            // above but not this input 2 call row.
            if (Program.g_devicetype == BelvaTor.MVT600 || Program.g_devicetype == BelvaTor.MVT600A || Program.g_devicetype == BelvaTor.MVT600A1 || Program.g_devicetype == BelvaTor.MVT600A2 || Program.g_devicetype == BelvaTor.MVT800Zalrotro || Program.g_devicetype == BelvaTor.T1 || Program.g_devicetype == BelvaTor.T3 || Program.g_devicetype == BelvaTor.T1RFID || Program.g_devicetype == BelvaTor.T3S || Program.g_devicetype == BelvaTor.T3B || Program.g_devicetype == BelvaTor.T333 || Program.g_devicetype == BelvaTor.T330G || Program.g_devicetype == BelvaTor.T1A || Program.g_devicetype == BelvaTor.T1B || Program.g_devicetype == BelvaTor.T32)
            {
                addEventToPanel(GPSLog.Resources.AlarmResource.Input2Call, true, ref _chkPressInput2ToCall, GPSLog.Resources.Tip.Pressinput2toCall);
                addEventToPanel(GPSLog.Resources.AlarmResource.Input3Call, true, ref _chkPressInput3ToCall, GPSLog.Resources.Tip.Pressinput3toCall);
            }
            if (Program.g_devicetype == BelvaTor.MVT800Zalrotro)
                addEventToPanel(GPSLog.Resources.AlarmResource.Input4Call, true, ref _chkPressInput4ToCall, GPSLog.Resources.Tip.Pressinput4toCall);
            // The reject and auto-answer rows are dropped for the T322 family, ZD_VT1, MVT100 and
            // P10. The location-call check below drops only the T322 family and ZD_VT1, so MVT100
            // and P10 get the location row without these two.
            if (Program.g_devicetype != BelvaTor.T322 && Program.g_devicetype != BelvaTor.T322A && Program.g_devicetype != BelvaTor.T322X
                && Program.g_devicetype != BelvaTor.MVT100 && Program.g_devicetype != BelvaTor.P10 && Program.g_devicetype != BelvaTor.ZD_VT1)
            {
                addEventToPanel(GPSLog.Resources.AlarmResource.RejectIncomingCall, true, ref _chkRejectIncomingCall, GPSLog.Resources.Tip.ReportincomingCall);
                addEventToPanel(GPSLog.Resources.AlarmResource.AutoAnswerIncoming, true, ref _chkAutoAnswerCall, GPSLog.Resources.Tip.AutoAnswerlncomingCall);
            }
            if (Program.g_devicetype != BelvaTor.T322 && Program.g_devicetype != BelvaTor.T322A && Program.g_devicetype != BelvaTor.T322X
                && Program.g_devicetype != BelvaTor.ZD_VT1)
            {
                addEventToPanel(GPSLog.Resources.AlarmResource.ReportLocationCalling, true, ref _chkCallForLocation, GPSLog.Resources.Tip.CallForLocation);
            }

            // Only TC68CN and TC68EN get these engine and driving rows. They go through
            // addEventToTC68Panel, whose calls pass check, text, GPRS and buzzer fields and no
            // photo field.
            if (Program.g_devicetype == BelvaTor.TC68CN || Program.g_devicetype == BelvaTor.TC68EN)
            {
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.SlowDownAccelerationAlarm, true, ref _chkSlowDownAcc, true, ref _txtSlowDownAcc, true, ref _chkGPRSSlowDownAcc,  true, ref _chkBuzzerSlowDownAcc, GPSLog.Resources.Tip.SlowDownAcc);
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.HardAccelerationAlarm, true, ref _chkHardAcc, true, ref _txtHardAcc, true, ref _chkGPRSHardAcc, true, ref _chkBuzzerHardAcc, GPSLog.Resources.Tip.HardAccCall);
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.EngineOverMaxRPM, true, ref _chkEngineOverRPM, true, ref _txtEngineOverRPM, true, ref _chkGPRSEngineOverRPM, true, ref _chkBuzzerEngineOverRPM, GPSLog.Resources.Tip.EngineOverRPM);
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.EngineOverMaxRPMBack, true, ref _chkEngineOverRPMBack, true, ref _txtEngineOverRPMBack, true, ref _chkGPRSEngineOverRPMBack, true, ref _chkBuzzerEngineOverRPMBack, GPSLog.Resources.Tip.EngineOverRPMBack);
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.ParkingNotTurnOffAlarm, true, ref _chkParkingNotTurnOff, true, ref _txtParkingNotTurnOff, true, ref _chkGPRSParkingNotTurnOff, true, ref _chkBuzzerParkingNotTurnOff, GPSLog.Resources.Tip.ParkingNotTurnOff);
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.ParkingNotTurnOffAlarmBack, true, ref _chkParkingNotTurnOffBack, true, ref _txtParkingNotTurnOffBack, true, ref _chkGPRSParkingNotTurnOffBack, true, ref _chkBuzzerParkingNotTurnOffBack, GPSLog.Resources.Tip.ParkingNotTurnOffBack);
                // The fatigue, fatigue-back and speeding-back field sets are also used by the
                // TC68SCN, TC68SEN and TC68SG rows below. The two model groups never overlap, so
                // only one call fills these fields for a given model.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.FatigueDrivingAlarm, true, ref _chkFatigueDriving, true, ref _txtFatigueDriving, true, ref _chkGPRSFatigueDriving, true, ref _chkBuzzerFatigueDriving, GPSLog.Resources.Tip.FatigueDriving);
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.FatigueDrivingAlarmBack, true, ref _chkFatigueDrivingBack, true, ref _txtFatigueDrivingBack, true, ref _chkGPRSFatigueDrivingBack, true, ref _chkBuzzerFatigueDrivingBack, GPSLog.Resources.Tip.FatigueDrivingBack);
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.CoolantTemperatureAlarm, true, ref _chkCoolantTemperature, true, ref _txtCoolantTemperature, true, ref _chkGPRSCoolantTemperature, true, ref _chkBuzzerCoolantTemperature, GPSLog.Resources.Tip.CoolantTemperature);
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.SpeedingBack, true, ref _chkSpeedingBack, true, ref _txtSpeedingBack, true, ref _chkGPRSSpeedingBack, true, ref _chkBuzzerSpeedingBack, GPSLog.Resources.Tip.SpeedingBack);
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.MaintenanceReminder, true, ref _chkMaintenanceReminder, true, ref _txtMaintenanceReminder, true, ref _chkGPRSMaintenanceReminder, true, ref _chkBuzzerMaintenanceReminder, GPSLog.Resources.Tip.MaintenanceReminder);
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.FaultAlarm, true, ref _chkFaultAlarm, true, ref _txtFaultAlarm, true, ref _chkGPRSFaultAlarm, true, ref _chkBuzzerFaultAlarm, GPSLog.Resources.Tip.FaultAlarm);
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.ReadyStateAlarm, true, ref _chkReadyState, true, ref _txtReadyState, true, ref _chkGPRSReadyState, true, ref _chkBuzzerReadyState, GPSLog.Resources.Tip.ReadyState);
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.DiagnosticAlarm, true, ref _chkDiagnostic, true, ref _txtDiagnostic, true, ref _chkGPRSDiagnostic, true, ref _chkBuzzerDiagnostic, GPSLog.Resources.Tip.Diagnostic);
                // Reuses the low fuel fields from the fuel high/low rows above, which TC68CN and
                // TC68EN never reach.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.FuelLowAlarm, true, ref _chkLowFuel, true, ref _txtLowFuel, true, ref _chkGPRSLowFuel, true, ref _chkBuzzerLowFuel, GPSLog.Resources.Tip.LowFuel);
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.IgnitionOnAlarm, true, ref _chkIgnitionOn, true, ref _txtIgnitionOn, true, ref _chkGPRSIgnitionOn, true, ref _chkBuzzerIgnitionOn, GPSLog.Resources.Tip.IgnitionOn);
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.IgnitionOffAlarm, true, ref _chkIgnitionOff, true, ref _txtIgnitionOff, true, ref _chkGPRSIgnitionOff, true, ref _chkBuzzerIgnitionOff, GPSLog.Resources.Tip.IgnitionOff);
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.Starting, true, ref _chkStarting, true, ref _txtStarting, true, ref _chkGPRSStarting, true, ref _chkBuzzerStarting, GPSLog.Resources.Tip.Starting);
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.Parking, true, ref _chkStop, true, ref _txtStop, true, ref _chkGPRSStop, true, ref _chkBuzzerStop, GPSLog.Resources.Tip.Stop);
            }

            // The TC68S variants get only fatigue, fatigue-back and speeding-back. They use the
            // three-column addEventToPanel overload rather than addEventToTC68Panel, so no buzzer
            // field is passed.
            if (Program.g_devicetype == BelvaTor.TC68SCN || Program.g_devicetype == BelvaTor.TC68SEN || Program.g_devicetype == BelvaTor.TC68SG)
            {
                addEventToPanel(GPSLog.Resources.AlarmResource.FatigueDrivingAlarm, true, ref _chkFatigueDriving, true, ref _txtFatigueDriving, true, ref _chkGPRSFatigueDriving, GPSLog.Resources.Tip.FatigueDriving);
                addEventToPanel(GPSLog.Resources.AlarmResource.FatigueDrivingAlarmBack, true, ref _chkFatigueDrivingBack, true, ref _txtFatigueDrivingBack, true, ref _chkGPRSFatigueDrivingBack, GPSLog.Resources.Tip.FatigueDrivingBack);
                addEventToPanel(GPSLog.Resources.AlarmResource.SpeedingBack, true, ref _chkSpeedingBack, true, ref _txtSpeedingBack, true, ref _chkGPRSSpeedingBack, GPSLog.Resources.Tip.SpeedingBack);
            }

            {
                // Geofence enter and exit sit in a bare block with no condition, so every model
                // gets both rows with all five column flags true.
                addEventToPanel(GPSLog.Resources.AlarmResource.EnterGeofence, true, ref _chkEnterGeoFence, true, ref _txtEnterGeoFence, true, ref _chkGPRSEnterGeoFence, true, ref _chkPhotoEnterGeoFence, true, ref _chkBuzzerEnterGeoFence, GPSLog.Resources.Tip.EnterGeofence);
                addEventToPanel(GPSLog.Resources.AlarmResource.ExitGeofence, true, ref _chkExitGeoFence, true, ref _txtExitGeoFence, true, ref _chkGPRSExitGeoFence, true, ref _chkPhotoExitGeoFence, true, ref _chkBuzzerExitGeoFence, GPSLog.Resources.Tip.ExitGeofence);
            }
            // Ends the suspension begun at the top of the method. It must stay paired with that
            // SuspendLayout, or the panel keeps deferring its layout.
            tabpanAuth.ResumeLayout();
        }
    }
}

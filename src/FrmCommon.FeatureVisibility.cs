/*
 * Decides which settings controls on FrmCommon are shown, and fills some of its combo boxes, from
 * three inputs: the protocol type in Program.g_deviceEEPtype, the device model in
 * Program.g_devicetype, and which ushort keys IdDictionary contains. loadPartialControl takes one
 * of two branches. For EEP2ID it goes mostly by IdDictionary keys and then by model. Otherwise it
 * goes by model, except for the serial device group. Within a branch the blocks run top to bottom,
 * and later ones overwrite earlier ones, so their order decides the final state. Many blocks only
 * set Visible to true, or only to false, so any control a block skips keeps the state it had
 * before the call.
 */
using System.Windows.Forms;
using GPSLog.Resources;
using GPSLog;

namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Reads IdDictionary, Program.g_deviceEEPtype and Program.g_devicetype, and writes only
        /// control properties and combo items. Those values therefore have to be in place before
        /// the call. Each combo list it fills is cleared first, so items are not appended twice on
        /// a repeated call.
        /// </summary>
        private void loadPartialControl()
        {
            // EEP2ID selects the branch where feature presence comes from IdDictionary keys. Every
            // other EEP type falls to the else branch at the bottom, which decides mostly from
            // model lists.
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)//新协议的界面处理
            {
                // With key 0x6006 present, the serial device group is shown here, but
                // lblSerialType and cmbDevicePara stay hidden. The other branch shows them.
                if (IdDictionary.ContainsKey((ushort)0x6006))
                {
                    lblSerialType.Visible = false;
                    lblSerialDevice.Visible = true;
                    cmbDevicePara.Visible = false;
                    cmbDeviceType.Visible = true;
                    gboxDeviceType.Visible = true;
                    cmbDevicePara.Items.Clear();
                    cmbDevicePara.Items.Add(WinFormResource.DEBUG);
                    cmbDevicePara.Items.Add(WinFormResource.UART);
                    // Clearing the items leaves the combo with no selection, so index 1 picks
                    // UART, the second item just added. If the two Add lines swap order, this
                    // selects the other entry.
                    cmbDevicePara.SelectedIndex = 1;
                    cmbDeviceType.Items.Clear();
                    // Example: for a T32 the list is HANDSET, LEDSCREEN, A21, RFID, so index 0
                    // means HANDSET. For other models A83_RS232 is index 0 and HANDSET is index 1,
                    // so a selected index does not name the same entry on every model.
                    if (Program.g_devicetype != BelvaTor.T32)
                    {
                        cmbDeviceType.Items.Add(Resources.WinFormResource.A83_RS232);
                    }
                    cmbDeviceType.Items.Add(Resources.WinFormResource.HANDSET);
                    cmbDeviceType.Items.Add(Resources.WinFormResource.LEDSCREEN);
                    cmbDeviceType.Items.Add(Resources.WinFormResource.A21);
                    cmbDeviceType.Items.Add(Resources.WinFormResource.RFID);
                }
                else
                {
                    // Without key 0x6006 the whole group is hidden, and both combo lists are left
                    // as they were.
                    gboxDeviceType.Visible = false;
                    lblSerialType.Visible = false;
                    lblSerialDevice.Visible = false;
                    cmbDevicePara.Visible = false;
                    cmbDeviceType.Visible = false;
                }
                // Either key makes the GPRS mode pair visible, but its item list is chosen
                // separately below. So 0x5001 alone shows the combo without changing its items.
                if (IdDictionary.ContainsKey((ushort)0x5001) || IdDictionary.ContainsKey((ushort)0x280D)) //GPRS上报模式
                {
                   
                    lblGprsMode.Visible = true;
                    cmbGprsMode.Visible = true;
                }
                else
                {
                    lblGprsMode.Visible = false;
                    cmbGprsMode.Visible = false;
                }
                // Example: keys 0x280D and 0x280E together give five modes, 0 to 4, with index
                // equal to mode number. Key 0x2805 alone gives modes 0 and 1. Neither case keeps
                // the previous items. The MT90/P99G block further down replaces this list again.
                if (IdDictionary.ContainsKey((ushort)0x280D) && IdDictionary.ContainsKey((ushort)0x280E)) //GPRS上报模式
                {
                    cmbGprsMode.Items.Clear();
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode0);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode1);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode2);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode3);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode4);
                }
                else if (IdDictionary.ContainsKey((ushort)0x2805))//GPRS上报模式
                {
                    cmbGprsMode.Items.Clear();
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode0);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode1);
                }
                else
                {

                }
                // These feature blocks only turn controls on. If a key is absent, the control
                // keeps its earlier Visible value.
                if (IdDictionary.ContainsKey((ushort)0x3039)) //GPS滤波策略
                {
                    chkGPSFilterOp.Visible = true;
                    grpGpsFilter.Visible = true;
                }
                // lblAllOutput is shown by 0x303A or 0x303C, and gboxSysOutput by 0x303A or
                // 0x6008, so each ends visible if any of its keys is present.
                if (IdDictionary.ContainsKey((ushort)0x303A)) //系统输出
                {
                    gboxSysOutput.Visible = true;
                    lblAllOutput.Visible = true;
                }
                if (IdDictionary.ContainsKey((ushort)0x303C))
                {
                    lblAllOutput.Visible = true;
                }
                if (IdDictionary.ContainsKey((ushort)0x6008))
                {
                    gboxSysOutput.Visible = true;
                }
                // One key switches all seven storage-space controls together.
                if (IdDictionary.ContainsKey((ushort)0x303D)) //存储空间大小
                {
                    lblGPSStorSpace.Visible = true;
                    lblLogStorSpace.Visible = true;
                    lblGPSStorSp.Visible = true;
                    lblLogStorSp.Visible = true;
                    takStorSp.Visible = true;
                    lblStorageSpace.Visible = true;
                    lblAllSpace.Visible = true;
                }
                //感应点火定制参数显示
                if (Program.g_devicetype == BelvaTor.T622
                    || Program.g_devicetype == BelvaTor.T622G
                    || Program.g_devicetype == BelvaTor.T366G
                    || Program.g_devicetype == BelvaTor.T366
                    || Program.g_devicetype == BelvaTor.T333
                    || Program.g_devicetype == BelvaTor.T330G
                    || Program.g_devicetype == BelvaTor.T32
                    || Program.g_devicetype == BelvaTor.T1B
)
                {
                    // Only ever set to true, so models outside this list keep pctExtended's
                    // earlier state.
                    pctExtended.Visible = true;
                }
                //新协议1
                if (Program.g_devicetype == BelvaTor.T333
                    || Program.g_devicetype == BelvaTor.T330G
                    || Program.g_devicetype == BelvaTor.T32)
                {
                    chkGPRSButton.Visible = false;
                    chkGPSLogButton.Visible = false;
                    chk3DWakeUp.Visible = false;

                    lblFault.Visible = false;
                    proOBDFault.Visible = false;
                    btnClearFault.Visible = false;
                    lblFaultCount.Visible = false;

                    // Setting a TabPage's Parent to null takes it out of its TabControl, so the
                    // OBD and fault pages disappear as tabs rather than merely being hidden.
                    // Showing them again needs reparenting, not Visible.
                    pagOBD.Parent = null;
                    pagFault.Parent = null;

                    pctOBD.Visible = false;
                    pctFault.Visible = false;

                    lblVehicleType.Visible = false;
                    cmbVehicleType.Visible = false;

                    lblSpeedometer.Visible = false;
                    cmbSpeedometer.Visible = false;

                    lblVehicleTransferCoefficient.Visible = false;
                    numVehicleTransferCoefficient.Visible = false;

                    lblInput2TriggerMode.Visible = false;
                    cmbInput2TriggerMode.Visible = false;

                    lblInput3TriggerMode.Visible = false;
                    cmbInput3TriggerMode.Visible = false;

                    btnSwitchProtocol.Visible = false;

                    lblBuzzer.Visible = false;


                    pagOBD.Parent = null;
                    pagFault.Parent = null;

                    pctOBD.Visible = false;
                    pctFault.Visible = false;
                    hideBuzzerEvent();
                    if (Program.g_devicetype == BelvaTor.T32)
                    {
                        hidePhotoEvent();
                    }
                }

                // Runs after the T333/T330G/T32 hiding and before the T1 family block, so the
                // blocks that follow can still override whatever it sets.
                ExperienceBetter();

                //新设备，和T3C自由度外设控制做一下兼容
                if (Program.g_devicetype == BelvaTor.T1A
                    || Program.g_devicetype == BelvaTor.T1B
                    || Program.g_devicetype == BelvaTor.T1RFID)
                {
                    // T1A, T1B and T1RFID get the same hiding as the T333 group, plus the engine
                    // check and RFID output boxes switched on. T1B also passed through the
                    // pctExtended block above, so it ends with that picture shown as well.
                    chkEngineCheck.Visible = true;
                    chkRFIDControlOut1.Visible = true;

                    chkGPRSButton.Visible = false;
                    chkGPSLogButton.Visible = false;
                    chk3DWakeUp.Visible = false;

                    lblFault.Visible = false;
                    proOBDFault.Visible = false;
                    btnClearFault.Visible = false;
                    lblFaultCount.Visible = false;

                    pagOBD.Parent = null;
                    pagFault.Parent = null;

                    pctOBD.Visible = false;
                    pctFault.Visible = false;

                    lblVehicleType.Visible = false;
                    cmbVehicleType.Visible = false;

                    lblSpeedometer.Visible = false;
                    cmbSpeedometer.Visible = false;

                    lblVehicleTransferCoefficient.Visible = false;
                    numVehicleTransferCoefficient.Visible = false;

                    lblInput2TriggerMode.Visible = false;
                    cmbInput2TriggerMode.Visible = false;

                    lblInput3TriggerMode.Visible = false;
                    cmbInput3TriggerMode.Visible = false;

                    btnSwitchProtocol.Visible = false;

                    lblBuzzer.Visible = false;


                    pagOBD.Parent = null;
                    pagFault.Parent = null;

                    pctOBD.Visible = false;
                    pctFault.Visible = false;
                    hideBuzzerEvent();
                    // T1RFID additionally loses the photo label and its select-all box.
                    if (Program.g_devicetype == BelvaTor.T1RFID)
                    {
                        chkRFIDControlOut1.Visible = true;
                        lblPhoto.Visible = false;
                        chkAllCheckPhoto.Visible = false;
                        hidePhotoEvent();
                    }
                }
                if (Program.g_devicetype == BelvaTor.T355
                    || Program.g_devicetype == BelvaTor.T355G
                    || Program.g_devicetype == BelvaTor.T355V2)
                {
                    // Both outcomes set chkAGPSOff to hidden, so in the EEP2ID branch it ends
                    // hidden whatever the model.
                    chkAGPSOff.Visible = false;
                }
                else
                {
                    chkAGPSOff.Visible = false;
                }
                // Runs last in this branch, so for these models the GPRS pair is forced visible
                // and its list becomes modes 0 and 2, whatever keys were checked above. Example:
                // index 0 is IntervelMode0 and index 1 is IntervelMode2, so the combo index is not
                // the mode number here.
                if (Program.g_devicetype == BelvaTor.MT90CH 
                    || Program.g_devicetype == BelvaTor.MT90EN
                    ||Program.g_devicetype == BelvaTor.MT90A_CH
                    || Program.g_devicetype == BelvaTor.MT90A_CH
                    || Program.g_devicetype == BelvaTor.MT90S_CH
                    || Program.g_devicetype == BelvaTor.MT90S_CH
                    || Program.g_devicetype == BelvaTor.MT90G
                    || Program.g_devicetype == BelvaTor.P99G)
                {
                    lblGprsMode.Visible = true;
                    cmbGprsMode.Visible = true;
                    cmbGprsMode.Items.Clear();
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode0);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode2);
                }
            }
            else//老协议的界面处理
            {
                // Same serial group as in the EEP2ID branch, except that lblSerialType and
                // cmbDevicePara are shown too and no item is preselected after Clear.
                if (IdDictionary.ContainsKey((ushort)0x6006))
                {
                    lblSerialType.Visible = true;
                    lblSerialDevice.Visible = true;
                    cmbDevicePara.Visible = true;
                    cmbDeviceType.Visible = true;
                    gboxDeviceType.Visible = true;
                    cmbDevicePara.Items.Clear();
                    cmbDevicePara.Items.Add(WinFormResource.DEBUG);
                    cmbDevicePara.Items.Add(WinFormResource.UART);
                    cmbDeviceType.Items.Clear();
                    if (Program.g_devicetype != BelvaTor.T32)
                    {
                        cmbDeviceType.Items.Add(Resources.WinFormResource.A83_RS232);
                    }
                    cmbDeviceType.Items.Add(Resources.WinFormResource.HANDSET);
                    cmbDeviceType.Items.Add(Resources.WinFormResource.LEDSCREEN);
                    cmbDeviceType.Items.Add(Resources.WinFormResource.A21);
                    cmbDeviceType.Items.Add(Resources.WinFormResource.RFID);
                }
                else
                {
                    gboxDeviceType.Visible = false;
                    lblSerialType.Visible = false;
                    lblSerialDevice.Visible = false;
                    cmbDevicePara.Visible = false;
                    cmbDeviceType.Visible = false;
                }
                //T90
                if ( Program.g_devicetype == BelvaTor.MT90CH
                    || Program.g_devicetype == BelvaTor.MT90EN
                    || Program.g_devicetype == BelvaTor.MT90G
                    || Program.g_devicetype == BelvaTor.P99G)
                {
                    chkAGPSOff.Visible = false;
                }
                //T90
                if (Program.g_devicetype == BelvaTor.MT90A_CH
                    || Program.g_devicetype == BelvaTor.MT90A_CH
                    || Program.g_devicetype == BelvaTor.MT90S_CH
                    || Program.g_devicetype == BelvaTor.MT90S_CH)
                {
                    // For the MT90A and MT90S models this hides the engine, RFID, AGPS and fault
                    // controls. The OBD and fault tabs themselves are removed by the next block,
                    // not here.
                    chkEngineCheck.Visible = false;
                    chkRFIDControlOut1.Visible = false;
                    chkAGPSOff.Visible = false;
                    lblFault.Visible = false;
                    proOBDFault.Visible = false;
                    btnClearFault.Visible = false;
                    lblFaultCount.Visible = false;
                    hidePhotoEvent();
                    hideBuzzerEvent();
                }
                //OBD协议
                if (Program.g_devicetype == BelvaTor.TC68CN
                    || Program.g_devicetype == BelvaTor.TC68EN)
                {
                    // Only TC68CN and TC68EN keep the OBD and fault tabs. Every other model in
                    // this branch loses both pages and their pictures.
                    pctOBD.Visible = true;
                    pctFault.Visible = true;
                }
                else
                {
                    pagOBD.Parent = null;
                    pagFault.Parent = null;
                    pctOBD.Visible = false;
                    pctFault.Visible = false;
                }
                //T3
                if (Program.g_devicetype == BelvaTor.MVT600
                    || Program.g_devicetype == BelvaTor.MVT600A
                    || Program.g_devicetype == BelvaTor.T1
                    || Program.g_devicetype == BelvaTor.T3
                    || Program.g_devicetype == BelvaTor.T3S
                    || Program.g_devicetype == BelvaTor.T3B
                    || Program.g_devicetype == BelvaTor.T333
                    || Program.g_devicetype == BelvaTor.T330G
                    || Program.g_devicetype == BelvaTor.T1A
                    || Program.g_devicetype == BelvaTor.T1B
                    || Program.g_devicetype == BelvaTor.T1RFID
                    || Program.g_devicetype == BelvaTor.T32)
                {

                    // These three models also lose vehicle type, the GPRS/log/3D buttons and the
                    // fault controls. The rest of the group keeps those controls in their earlier
                    // state.
                    if (Program.g_devicetype == BelvaTor.T333
                     || Program.g_devicetype == BelvaTor.T1A
                    || Program.g_devicetype == BelvaTor.T32
                    )
                    {
                        lblVehicleType.Visible = false;
                        cmbVehicleType.Visible = false;
                        chkGPRSButton.Visible = false;
                        chk3DWakeUp.Visible = false;
                        chkGPSLogButton.Visible = false;
                        lblFault.Visible = false;
                        proOBDFault.Visible = false;
                        btnClearFault.Visible = false;

                    }
                    // Every model in the group, in the subset or not, gets the five-mode list with
                    // index equal to mode number, and the AGPS-off box hidden.
                    lblGprsMode.Visible = true;
                    cmbGprsMode.Visible = true;
                    chkAGPSOff.Visible = false;
                    cmbGprsMode.Items.Clear();
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode0);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode1);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode2);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode3);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode4);
                }
                //T90
                else if (Program.g_devicetype == BelvaTor.MT90CH
                    || Program.g_devicetype == BelvaTor.MT90EN
                    || Program.g_devicetype == BelvaTor.MT90A_CH
                    || Program.g_devicetype == BelvaTor.MT90A_CH
                    || Program.g_devicetype == BelvaTor.MT90S_CH
                    || Program.g_devicetype == BelvaTor.MT90S_CH
                    || Program.g_devicetype == BelvaTor.MT90G
                    || Program.g_devicetype == BelvaTor.P99G)
                {

                    // These models get only modes 0 and 2, so index 1 means mode 2, the same
                    // mapping as in the EEP2ID branch.
                    lblGprsMode.Visible = true;
                    cmbGprsMode.Visible = true;
                    cmbGprsMode.Items.Clear();
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode0);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode2);
                }

                else
                {
                    // Any model outside the two groups hides the GPRS pair. Unlike the EEP2ID
                    // branch, no IdDictionary key can show it here.
                    lblGprsMode.Visible = false;
                    cmbGprsMode.Visible = false;
                }

            }

        }


        /// <summary>
        /// Called at Load and between the model blocks of loadPartialControl. What it adjusted is
        /// not in the sources, so it changes nothing.
        /// </summary>
        private void ExperienceBetter()
        {
        }
    }
}

/*
 * Handles the fault-log and device-settings side of the main form: filling the tracker pickers
 * from the database, searching stored OBD problem records into grvFault and exporting them to KML,
 * Excel or CSV, and queuing settings writes to the connected tracker. Writes go through
 * checkAndSendCommand, which queues one setting, and Program.g_ClsGPSLogCOM.sendCommandInBuffer,
 * which sends what was queued. Helpers that take sendnow=false leave the send to the caller, so a
 * batch such as writeAllData can queue many settings first. Most write handlers do nothing while
 * _readingdata is set, and the export handlers raise Program.g_bolHasModalForm around their save
 * dialogs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO.Ports;
using Galvovo;
using GPSLog;
using GPSLog.SerialPort;
using System.IO;
using GPSLog.Resources;
using System.Media;
using DataStructure;
using Message = GPSLog.Resources.Message;
using Winston;


namespace GPSLog
{
    public partial class FrmCommon : Form
    {

        #region NumLeave1

        /// <summary>
        /// Leave handler for number boxes: when the user has cleared the text, the text is set back
        /// from Value, so the box shows the number it still holds instead of staying blank.
        /// </summary>
        protected void RecoverNum(object s, EventArgs e)
        {
            NumericUpDown num = s as NumericUpDown;
            if (s != null)
            {
                if (num.Text == "")
                {
                    num.Text = num.Value.ToString();
                }

            }
        }
        #endregion
        private void proReadingData_Paint(object sender, PaintEventArgs e)
        {

        }
        #region menu

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


       //All panels' MouseMove event's handler
        private void tabpanel_MouseMove(object sender, MouseEventArgs e)
        {
            TableLayoutPanel panel = sender as TableLayoutPanel;
            for (int i = 0; i < panel.RowCount; i++)
            {
            } 
        }
        /// <summary>
        /// The list is rebuilt on every click, so trackers stored since the last click appear
        /// without reopening the form.
        /// </summary>
        private void cmbSearchIMEI_Click(object sender, EventArgs e)
        {
            
            inicmbIMEI();
        }
        private void cmbFaultSearchIMEI_Click(object sender, EventArgs e)
        {
            inicmbFaultIMEI();
        }

        /// <summary>
        /// Fills the log search box with the trackers the database knows: the name (or the IMEI
        /// when there is none) shown, the IMEI as the value.
        /// </summary>
        private void inicmbIMEI()
        {
            fillIMEIItems(cmbSearchIMEI.Items);
        }

        /// <summary>
        /// Same fill as inicmbIMEI, for the picker on the fault tab.
        /// </summary>
        private void inicmbFaultIMEI()
        {
            fillIMEIItems(cmbFaultSearchIMEI.Items);
        }

        /// <summary>
        /// Each tracker pair holds the IMEI as Key and a name as Value; a pair with a null or empty
        /// name is shown by its IMEI, and the search handlers read Value back from the selected
        /// item.
        /// </summary>
        internal static void fillIMEIItems(System.Collections.IList items)
        {
            // Clearing first keeps repeated clicks from adding the same trackers again.
            items.Clear();
            foreach (KeyValuePair<string, string> tracker in Program.g_DataBase.getTrackerList())
            {
                ComboBoxItem item = new ComboBoxItem();
                item.Text = string.IsNullOrEmpty(tracker.Value) ? tracker.Key : tracker.Value;
                item.Value = tracker.Key;
                items.Add(item);
            }
        }
        /// <summary>
        /// 如果窗口是隐藏状态，则显示托盘图标。如果窗口是显示状态，则隐藏托盘图标 当改变窗体状态的时候，托盘上的图标有隐藏且根据状态改变
        /// </summary>
        private void FrmCommon_VisibleChanged(object sender, EventArgs e)
        {

            // The tray icon's visibility is set to match the form's own, and the port list is
            // re-read each time the form becomes visible.
            notifyIcon1.Visible = this.Visible;
            if (this.Visible) Program.g_strAllCOMNames = Program.getPortsNameByOrder();//重新枚举可用的串行端口因为串口可能同时被占用后又关闭
        }


        #endregion

        #region diagonastic
        private void gboxDiagnostic_Enter(object sender, EventArgs e)
        {

        }
        #endregion

        #region write VIN
        private void btnWriteVIN_Click(object sender, EventArgs e)
        {
            // Nothing is written while a read from the tracker is running.
            if (!_readingdata)
            {

                // ASCII encoding turns any non-ASCII character into '?'. The text must fit in the
                // 32-byte field, because Array.Copy throws when the source is longer than the
                // destination.
                byte[] totalbuffer = Encoding.ASCII.GetBytes(this.txtVIN.Text);
                // The field has a fixed size of 32 bytes; a 17-character VIN fills bytes 0 to 16
                // and the remaining 15 stay zero.
                byte[] buf = new byte[32];
                Array.Copy(totalbuffer, buf, totalbuffer.Length);
                checkAndSendCommand(0x1000, 0x500C, buf, (ushort)buf.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                // The VIN write was only queued above; this call sends it.
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();
            }
        }
        #endregion

        #region read from tracker
        private void btnReadOBDProblem_Click(object sender, EventArgs e)
        {
            // The button's tooltip text doubles as its start/stop state: while it reads
            // Common.BeginReadData a click starts reading, otherwise a click pauses.
            if (btnReadOBDProblem.ToolTipText == Common.BeginReadData)
            {
                if (Program.g_ClsGPSLogCOM != null)
                {
                    if (Program.g_ClsGPSLogCOM.IsPortOpen)
                    {
                        // Reading asks for the extended log starting at _uintReadedFaultIndex,
                        // with an empty payload.
                        checkAndSendCommand(_uintReadedFaultIndex, new byte[0], 0, EnumReadWrite.ReadOBDProblem, EnumCommandType.READ_EXT_LOG);
                        Program.g_ClsGPSLogCOM.sendCommandInBuffer();
                        btnReadOBDProblem.ToolTipText = Common.StopReadData;
                        btnReadOBDProblem.Text = Common.StopReadData;
                        btnReadOBDProblem.Image = Properties.Resources.Pause;
                        showInfoInStatus(Message.StartReadingData);
                        // The fault picker is refreshed so a tracker whose records arrive from
                        // this read can be chosen.
                        inicmbFaultIMEI();
                    }
                    else
                    {
                        Program.MessageBoxShow(Message.PortNotOpen, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    Program.MessageBoxShow(Message.PortNotOpen, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Stop branch. When the port is closed or missing, nothing is sent and the button
                // keeps showing the stop state.
                if (Program.g_ClsGPSLogCOM != null)
                {
                    if (Program.g_ClsGPSLogCOM.IsPortOpen)
                    {
                        Program.g_ClsGPSLogCOM.sendPause();
                        btnReadOBDProblem.ToolTipText = Common.BeginReadData;
                        btnReadOBDProblem.Text = Common.BeginReadData;
                        btnReadOBDProblem.Image = Properties.Resources.start;
                        showInfoInStatus(Message.StopReadingData);
                    }
                }
            }
        }
        #endregion

        #region OBD problems

        /// <summary>
        /// Runs the fault search over the chosen date range and adds one grid row per record
        /// returned.
        /// </summary>
        private void butFaultSearch_Click(object sender, EventArgs e)
        {
            grvFault.Rows.Clear();
            DateTime after = dtpFaultAfter.Value;
            DateTime before = dtpFaultBefore.Value;
            string imei = "";
            // A picked item supplies its IMEI even when it shows a name; otherwise the typed text
            // is used as the IMEI as it stands, and it may be empty.
            if (cmbFaultSearchIMEI.SelectedItem != null)
                imei = ((ComboBoxItem)cmbFaultSearchIMEI.SelectedItem).Value.ToString();
            else
                imei = cmbFaultSearchIMEI.Text;
            List<ClsOBDProblemInfo> problems = null;
            problems = Program.g_DataBase.getOBDInfoRecord(after, before, 1, imei);
            // A null result shows NoData, while an empty list just leaves the grid cleared with no
            // message.
            if (problems != null)
            {
                foreach (ClsOBDProblemInfo info in problems)
                {
                    grvAddProblemInfo(grvFault, info);
                }
            }
            else
            {
                Program.MessageBoxShow(Message.NoData, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Exports the matching fault records to a KML file. An IMEI is required here, and a null
        /// result from the database returns without any message.
        /// </summary>
        private void btnFaultExportToKML_Click(object sender, EventArgs e)
        {
            DateTime after = dtpFaultAfter.Value;
            DateTime before = dtpFaultBefore.Value;
            string imei = "";
            if (cmbFaultSearchIMEI.SelectedItem != null)
                imei = ((ComboBoxItem)cmbFaultSearchIMEI.SelectedItem).Value.ToString();
            else
                imei = cmbFaultSearchIMEI.Text;
            if (imei != "")
            {
                List<ClsOBDProblemInfo> problems = Program.g_DataBase.getOBDInfoRecord(after, before, 1, imei);
                if (problems != null)
                {
                    // The flag is raised for the time the save dialog is open.
                    Program.g_bolHasModalForm = true;
                    SaveFileDialog dlg = new SaveFileDialog();
                    dlg.Filter = WinFormResource.KMLFile + "|*.KML";
                    dlg.Title = WinFormResource.ExportToKML;
                    // The dialog's result is not checked: a cancel is detected only by FileName
                    // staying empty.
                    dlg.ShowDialog();
                    if (dlg.FileName != "")
                    {
                        // The flag is lowered before the delete, so the early return below leaves
                        // it false.
                        Program.g_bolHasModalForm = false;
                        // An existing file is deleted first. If that fails, typically because
                        // another program holds it, the user is warned and nothing is written.
                        if (File.Exists(dlg.FileName))
                        {
                            try
                            {
                                File.Delete(dlg.FileName);
                            }
                            catch (Exception ex)
                            {
                                Debug.WriteLine(ex.Message);
                                Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        writeProbleKML(dlg.FileName, problems);
                    }
                    // Covers the cancel path, where the block above did not run.
                    Program.g_bolHasModalForm = false;
                }
            }
            else
            {
                Program.MessageBoxShow(Message.MustSelectOne, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Exports matching fault records to an .xls file. Unlike the KML export, an empty IMEI is
        /// passed to the query as it stands, and null and empty results get different warnings.
        /// </summary>
        private void btnFaultExportToExcel_Click(object sender, EventArgs e)
        {
            DateTime after = dtpFaultAfter.Value;
            DateTime before = dtpFaultBefore.Value;
            string imei = "";
            if (cmbFaultSearchIMEI.SelectedItem != null)
                imei = ((ComboBoxItem)cmbFaultSearchIMEI.SelectedItem).Value.ToString();
            else
                imei = cmbFaultSearchIMEI.Text;
            List<ClsOBDProblemInfo> problems = Program.g_DataBase.getOBDInfoRecord(after, before, 1, imei);
            if (problems != null)
            {
                if (problems.Count > 0)
                {
                    Program.g_bolHasModalForm = true;
                    SaveFileDialog dlg = new SaveFileDialog();
                    dlg.Filter = WinFormResource.ExcelFile + "|*.xls";
                    dlg.Title = WinFormResource.ExportToExcel;
                    dlg.ShowDialog();
                    if (dlg.FileName != "")
                    {
                        Program.g_bolHasModalForm = false;
                        if (File.Exists(dlg.FileName))
                        {
                            try
                            {
                                File.Delete(dlg.FileName);
                            }
                            catch (Exception ex)
                            {
                                Debug.WriteLine(ex.Message);
                                Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        // Number of pages of at most 65534 rows, rounded up. For 70000 records,
                        // 70000 % 65534 = 4466, so 70000 / 65534 + 1 = 2 pages; for exactly 65534
                        // records the remainder is 0 and there is 1 page.
                        int pageCount = problems.Count % 65534 == 0 ? problems.Count / 65534 : problems.Count / 65534 + 1;
                        for (int page = 0; page < pageCount; page++)
                        {
                            // Each page becomes its own table, named history0, history1 and so on.
                            DataTable table = new DataTable("history" + page.ToString());
                            table.Columns.Add(WinFormResource.GPSTime);
                            table.Columns.Add("IMEI");
                            table.Columns.Add(WinFormResource.Latitude);
                            table.Columns.Add(WinFormResource.Longitude);
                            table.Columns.Add(WinFormResource.ProblemID);
                            table.Columns.Add(WinFormResource.FreezeFrame);
                            // Exclusive end row of this page, capped at the record count. With
                            // 70000 records, page 1 covers rows 65534 to 69999.
                            int end = (page + 1) * 65534 > problems.Count ? problems.Count : (page + 1) * 65534;
                            for (int i = page * 65534; i < end; i++)
                            {
                                ClsOBDProblemInfo info = problems[i];
                                // The freeze-frame bytes become space-separated hex pairs, such as
                                // "01 0A FF", which is the form ShowFrozenNeedleInfoAndCount
                                // takes.
                                string freeze = BitConverter.ToString(info.FreezeFrame).Replace("-", " ");
                                string freezeText = Program.g_CarCode.ShowFrozenNeedleInfoAndCount(freeze);
                                // The decoded text is cut to its first 255 characters before it
                                // goes into the cell.
                                if (freezeText.Length > 255)
                                    freezeText = freezeText.Substring(0, 255);
                                // Times are written as 24-hour yyyy-MM-dd HH:mm:ss and coordinates
                                // with six decimals, in the same column order as the headers
                                // above.
                                table.Rows.Add(new object[] { info.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"), info.IMEI, info.Latitude.ToString("0.000000"), info.Longitude.ToString("0.000000"), info.ProblemID.ToString(), freezeText });
                            }
                            // Every page passes the same file name to JExcel.DataTableToExcel, one
                            // table per call.
                            JExcel.DataTableToExcel(table, dlg.FileName);
                        }
                    }
                    Program.g_bolHasModalForm = false;
                }
                else
                {
                    Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                Program.MessageBoxShow(WinFormResource.ReadingDBError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Exports matching fault records as comma-separated text, with the same query and the same
        /// null and empty handling as the Excel export.
        /// </summary>
        private void butFaultExportToCSV_Click(object sender, EventArgs e)
        {
            DateTime after = dtpFaultAfter.Value;
            DateTime before = dtpFaultBefore.Value;
            string imei = "";
            if (cmbFaultSearchIMEI.SelectedItem != null)
                imei = ((ComboBoxItem)cmbFaultSearchIMEI.SelectedItem).Value.ToString();
            else
                imei = cmbFaultSearchIMEI.Text;
            List<ClsOBDProblemInfo> problems = Program.g_DataBase.getOBDInfoRecord(after, before, 1, imei);
            if (problems != null)
            {
                if (problems.Count > 0)
                {
                    Program.g_bolHasModalForm = true;
                    SaveFileDialog dlg = new SaveFileDialog();
                    dlg.Filter = WinFormResource.CSVFile + "|*.csv";
                    dlg.Title = WinFormResource.ExportToCSV;
                    dlg.ShowDialog();
                    if (dlg.FileName != "")
                    {
                        Program.g_bolHasModalForm = false;
                        if (File.Exists(dlg.FileName))
                        {
                            try
                            {
                                File.Delete(dlg.FileName);
                            }
                            catch (Exception ex)
                            {
                                Debug.WriteLine(ex.Message);
                                Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        // Encoding.Default writes in the system's default code page, and
                        // append=false overwrites the file.
                        StreamWriter writer = new StreamWriter(dlg.FileName, false, Encoding.Default);
                        // The header uses the localized column titles, with IMEI as a fixed title.
                        writer.WriteLine(WinFormResource.GPSTime + ",IMEI," + WinFormResource.Latitude + "," + WinFormResource.Longitude + "," + WinFormResource.ProblemID + "," + WinFormResource.FreezeFrame);
                        for (int i = 0; i < problems.Count; i++)
                        {
                            ClsOBDProblemInfo info = problems[i];
                            string freeze = BitConverter.ToString(info.FreezeFrame).Replace("-", " ");
                            // Line breaks in the decoded freeze frame become spaces, so each
                            // record stays on one line of the file.
                            string freezeText = Program.g_CarCode.ShowFrozenNeedleInfoAndCount(freeze).Replace("\r\n", " ");
                            writer.WriteLine(info.GPSTime.ToString("yyyy-MM-dd HH:mm:ss") + "," + info.IMEI + "," + info.Latitude.ToString("0.000000") + "," + info.Longitude.ToString("0.000000") + "," + info.ProblemID.ToString() + "," + freezeText);
                            // The writer is flushed when i is 0, 10, 20 and so on, so rows reach
                            // the file in small batches during a long export.
                            if (i % 10 == 0)
                                writer.Flush();
                        }
                        // The final flush and close write out the rows that came after the last
                        // multiple of 10.
                        writer.Flush();
                        writer.Close();
                    }
                    Program.g_bolHasModalForm = false;
                }
                else
                {
                    Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                Program.MessageBoxShow(WinFormResource.ReadingDBError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The fault-grid cell last clicked.
        /// </summary>
        private int CellColumnIndex;
        /// <summary>
        /// Row half of the last-clicked cell. Clicks on headers, where an index is negative, leave
        /// both fields unchanged.
        /// </summary>
        private int CellRowIndex;

        /// <summary>
        /// Explains the clicked fault cell in a tooltip. The code reads the IMEI from column 1, the
        /// problem code from column 4 and the freeze-frame hex from column 5; clicks on other
        /// columns show nothing.
        /// </summary>
        private void grvFault_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            CellColumnIndex = e.ColumnIndex;
            CellRowIndex = e.RowIndex;
            if (CellColumnIndex >= 0 && CellRowIndex >= 0)
            {
                int gridX = grvFault.Location.X;
                // The tooltip position is derived from the grid's X and from the cell's on-screen
                // rectangle.
                int cellX = grvFault.GetCellDisplayRectangle(CellColumnIndex, CellRowIndex, false).X;
                int cellY = grvFault.GetCellDisplayRectangle(CellColumnIndex, CellRowIndex, false).Y;
                // A tooltip is shown only while a row is selected.
                if (grvFault.SelectedRows.Count > 0)
                {
                    string strFoucsCell = grvFault.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    string imei = grvFault.Rows[e.RowIndex].Cells[1].Value.ToString();
                    // The car type of the record's tracker chooses which code table ReadDTC uses.
                    int icartype = Program.g_DataBase.getCarTypeByIMEI(imei);
                    string str = "";

                    if (CellColumnIndex == 4)
                    {
                        // An empty lookup result is replaced by the NoFound text, so the tooltip
                        // is never blank.
                        str = Program.g_CarCode.ReadDTC(icartype, strFoucsCell);
                        if (str == "")
                        {
                            str = WinFormResource.NoFound;
                        }
                        // Earlier tips are removed first. The new one is placed relative to plnmsg
                        // and stays for 20000 ms, 20 seconds.
                        this.toolTip1.RemoveAll();
                        this.toolTip1.Show(str, plnmsg, gridX - cellX, cellY - 555, 20000);
                    }
                    else if (CellColumnIndex == 5)
                    {
                        str = Program.g_CarCode.ShowFrozenNeedleInfoAndCount(strFoucsCell);
                        if (str == "")
                        {
                            str = WinFormResource.NoFound;
                        }
                        this.toolTip1.RemoveAll();
                        // Same placement as for the code column, shifted 200 pixels to the right.
                        this.toolTip1.Show(str, plnmsg, gridX - cellX + 200, cellY - 555, 20000);
                    }
                }
            }
        }

        #endregion 

        /// <summary>
        /// 切换协议
        /// </summary>
        /// <param name="success">成功与否</param>
        public void SwitchProtocolResponsed(bool success)
        {
            // Calls from another thread are passed to the UI thread through Invoke. Only the
            // UI-thread branch shows messages or changes forms.
            if (!this.InvokeRequired)
            {

                if (success)
                {
                    Program.MessageBoxShow(WinFormResource.SwicthProtocolOK, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    System.Threading.Thread.Sleep(2000);//需要等2秒，时机不够会导致断开连接又连接，端口被占用异常
                    // After a successful switch the form goes back to waiting for a device.
                    backToWaitingForm();

                }
                else
                    Program.MessageBoxShow(WinFormResource.SwicthProtocolErr, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Invoke is synchronous, so the calling thread waits until the UI thread has
                // finished, including the 2-second sleep.
                this.Invoke(new DeleSwitchProtocol(SwitchProtocolResponsed), new object[] { success });
            }
        }

        /// <summary>
        /// Writes every settings group of the form in one pass. Most groups are queued with
        /// sendnow=false or through their button handlers, and the final sendCommandInBuffer sends
        /// what is still queued.
        /// </summary>
        private void writeAllData()
        {
            if (!_readingdata)
            {
                // Only MVT800Zalrotro adjusts the port timer before the writes are queued.
                if (Program.g_devicetype == BelvaTor.MVT800Zalrotro)
                {
                    Program.g_ClsGPSLogCOM.SetTimerByDeviceType((BelvaTor)Program.g_devicetype);
                }
                // The geofence, name, sleep and log writes are queued before the SMS, GPRS and
                // authorisation ones, and that sets their order in the buffer.
                SendWreteGeoFence(false);
                sendWriteName(false);
                sendWriteSleep(false);
                sendWriteLog(false);
                //tab 1
                sendWriteSMSSettings(false);
                sendWriteGPRSSettings(false);
                sendWriteAuth(false);
                // Button handlers are called directly so each applies its own visibility and model
                // checks. btnWriteQuick_Click ends with its own sendCommandInBuffer, so the buffer
                // is also sent at that point, not only at the end.
                btnWriteQuick_Click(btnWriteQuick, new EventArgs());
                btnWriteOilSet_Click(btnWriteOilSet, new EventArgs());
                btnPerType_Click(btnPerType, new EventArgs());
                btnOilType_Click(btnOilType, new EventArgs());
                btnGpsFilter_Click(btnGpsFilter, new EventArgs());
                button1_Click(btnSystemOutput, new EventArgs());//set system
                btnAccDecAlarm_Click(btnAccDecAlarm, new EventArgs());
                btnParaTableEn_Click(btnParaTableEn, new EventArgs());
                btnWriteUpField_Click(btnWriteUpField, new EventArgs());
                btnWriteGeofence2_Click(btnWriteGeofence2, new EventArgs());
                btnIOConfig_Click(btnIOConfig, new EventArgs());
                btnWriteFAS_LTA_IAS_Click(btnWriteFAS_LTA_IAS, new EventArgs());
                btnExtendA78_Click(btnExtendA78, new EventArgs());
                btnTPMS_Click(btnTPMS, new EventArgs());
                
                #region storage space set
                // The storage split is written only when its slider is shown for this model.
                if (takStorSp.Visible)
                {
                    byte[] buf;
                    List<byte> totalbuffer = new List<byte>();
                    // Payload layout: Int16 GPS share, Int16 log share, Int32 storage size, 8
                    // bytes in all, in BitConverter's machine byte order. A slider value of 60
                    // gives 60 and 40. The label text must parse as an integer or Convert.ToInt32
                    // throws.
                    totalbuffer.AddRange(BitConverter.GetBytes(Convert.ToInt16(takStorSp.Value)));
                    totalbuffer.AddRange(BitConverter.GetBytes(Convert.ToInt16(100- takStorSp.Value)));
                    totalbuffer.AddRange(BitConverter.GetBytes(Convert.ToInt32(lblStorageSpace.Text)));

                    buf = totalbuffer.ToArray();
                    checkAndSendCommand(65535, 0x303D, buf, (ushort)(buf.Length), EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
                #endregion

                // Only the TC68SCN, TC68SEN and TC68SG models get the maintenance write.
                if (Program.g_devicetype == BelvaTor.TC68SCN || Program.g_devicetype == BelvaTor.TC68SEN || Program.g_devicetype == BelvaTor.TC68SG)//中文和英文 国内版
                {
                    SendWriteMaintiam(false);
                }

                // Only the TC68CN and TC68EN models get the OBD alarm and diagnostic writes.
                if (Program.g_devicetype == BelvaTor.TC68CN || Program.g_devicetype == BelvaTor.TC68EN) //中文和英文
                {
                    SendWriteOBDAlarm(false);
                    SendWriteOBDDiagnostic(false);
                }
                  
                // Sends whatever is still queued after the button handlers above.
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();
            }
        }

        /// <summary>
        /// Writes the storage split as writeAllData does.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                List<byte> totalbuffer = new List<byte>();
                totalbuffer.AddRange(BitConverter.GetBytes(Convert.ToInt16(takStorSp.Value)));
                totalbuffer.AddRange(BitConverter.GetBytes(Convert.ToInt16(100 - takStorSp.Value)));
                // The label text must hold an integer, or Convert.ToInt32 throws FormatException
                // before anything is queued.
                totalbuffer.AddRange(BitConverter.GetBytes(Convert.ToInt32(lblStorageSpace.Text)));
                byte[] buf = totalbuffer.ToArray();
                checkAndSendCommand(65535, 0x303D, buf, (ushort)(buf.Length), EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();
            }
        }

        /// <summary>
        /// Shows the two shares of the storage split, in percent.
        /// </summary>
        private void takStorSp_ValueChanged(object sender, EventArgs e)
        {
            // The two labels always add up to 100: a value of 70 shows "70%" and "30%".
            lblGPSStorSpace.Text = takStorSp.Value.ToString() + "%";
            lblLogStorSpace.Text = (100 - takStorSp.Value).ToString() + "%";
        }



        //发动机检测亮灯开关
        private void sendWriteEngineCheck(bool sendnow)
        {
            // Convert.ToByte turns the check box state into one byte, 1 when checked and 0 when
            // not; the single-box writers below build the same one-byte payload.
            byte ch = Convert.ToByte(chkEngineCheck.Checked);
            checkAndSendCommand(0x2c8, 0x5000, new byte[] { ch }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            // With sendnow=false the write stays queued for the caller's batch.
            if (sendnow)
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();

        }

        private void chkEngineCheck_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        //MT30专用
        //RFID打开控制输出1
        private void sendWriteRFIDControlOut1(bool sendnow)
        {
            // One-byte flag from chkRFIDControlOut1, queued like the other single-box writers.
            byte ch = Convert.ToByte(chkRFIDControlOut1.Checked);
            checkAndSendCommand(0x2F5, 0x6002, new byte[] { ch }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow)
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();

        }

        //GPRS按键主动上传GPRS开关
        private void sendWriteGPRSButton(bool sendnow)
        {
            // One-byte flag from chkGPRSButton, sent at once only when sendnow is true.
            byte ch = Convert.ToByte(chkGPRSButton.Checked);
            checkAndSendCommand(0x2BF, 0x3031, new byte[] { ch }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow)
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();

        }

        private void chkGPRSButton_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        //GPRS按键操作登入GPRS开关
        private void sendWriteGPSLogButton(bool sendnow)
        {
            // One-byte flag from chkGPSLogButton, sent at once only when sendnow is true.
            byte ch = Convert.ToByte(chkGPSLogButton.Checked);
            checkAndSendCommand(0x2BE, 0x3030, new byte[] { ch }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow)
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();

        }

        private void chkGPSLogButton_CheckedChanged(object sender, EventArgs e)
        {
          
        }


        //唤醒切换3D定位
        private void sendWrite3DWakeUp(bool sendnow)
        { 
            // One-byte flag from chk3DWakeUp, sent at once only when sendnow is true.
            byte ch = Convert.ToByte(chk3DWakeUp.Checked);
            checkAndSendCommand(0x2F4, 0x3016, new byte[] { ch }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow)
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }
        private void chk3DWakeUp_CheckedChanged(object sender, EventArgs e)
        { 
        }
        private void sendWriteAGPSOff(bool sendnow)
        {
            // One-byte flag from chkAGPSOff, sent at once only when sendnow is true.
            byte ch = Convert.ToByte(chkAGPSOff.Checked);
            checkAndSendCommand(0x2F4, 0x3034, new byte[] { ch }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow)
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }
        private void chkAGPSOff_CheckedChanged(object sender, EventArgs e)
        { 
        }

        /// <summary>
        /// Writes the quick settings of the device tab that are shown for this model.
        /// </summary>
        private void btnWriteQuick_Click(object sender, EventArgs e)
        {
            // The visibility of each control decides whether its setting is written, so settings
            // whose controls are hidden for the connected model are not sent.
            if (!_readingdata)
            {
                // The sleep setting is written when any one of the three sleep options is shown.
                if (radNoSleep.Visible || radNormalSleep.Visible || radDeepSleep.Visible) sendWriteSleep(false);
                if (chkLEDOff.Visible) sendWriteLED(false);
                if (chkBuzzerOff.Visible) sendWriteBuzzer(false);
                if (chkAGPSOff.Visible) sendWriteAGPSOff(false);
                if (chkEngineCheck.Visible) sendWriteEngineCheck(false);
                if (chkRFIDControlOut1.Visible) sendWriteRFIDControlOut1(false);
                if (chkGPRSButton.Visible) sendWriteGPRSButton(false);
                if (chkGPSLogButton.Visible) sendWriteGPSLogButton(false);
                if (chk3DWakeUp.Visible) sendWrite3DWakeUp(false);
                // These boxes are shown only by the read of their id, so each is written back to
                // that id in the layout that read takes.
                if (chkAutoArmed.Visible) checkAndSendCommand(0xFFFF, 0x3013, new byte[] { Convert.ToByte(chkAutoArmed.Checked) }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                // The charging LED value is sent as a 2-byte UInt16; Convert.ToUInt16 throws if
                // the box holds a value outside 0 to 65535.
                if (numChargingLed.Visible) checkAndSendCommand(0xFFFF, 0x3014, BitConverter.GetBytes(Convert.ToUInt16(numChargingLed.Value)), 2, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                if (chkPowerKeyEnable.Visible) checkAndSendCommand(0xFFFF, 0x3015, new byte[] { Convert.ToByte(chkPowerKeyEnable.Checked) }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                if (panAuthorizationCtl.Visible) checkAndSendCommand(0xFFFF, 0x3047, new byte[] { Convert.ToByte(radAuthorizationControl.Checked) }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                // The GPS and WiFi flags go together as a 2-byte payload, and only chkGPSOff's
                // visibility decides whether it is sent.
                if (chkGPSOff.Visible) checkAndSendCommand(0xFFFF, 0x304A, new byte[] { Convert.ToByte(chkGPSOff.Checked), Convert.ToByte(chkWIFIOff.Checked) }, 2, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                if (chkAutoSleep.Visible) checkAndSendCommand(0xFFFF, 0x3060, new byte[] { Convert.ToByte(chkAutoSleep.Checked) }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                // The voltage is sent in tenths: 12.5 becomes 125 as a 2-byte UInt16.
                if (numAutoSleepVoltage.Visible) checkAndSendCommand(0xFFFF, 0x3061, BitConverter.GetBytes(Convert.ToUInt16(numAutoSleepVoltage.Value * 10)), 2, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                if (chkEnRFIDAuth.Visible) checkAndSendCommand(0xFFFF, 0x8106, new byte[] { Convert.ToByte(chkEnRFIDAuth.Checked) }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                if (chkBuzzerClose.Visible) checkAndSendCommand(0xFFFF, 0x8107, new byte[] { Convert.ToByte(chkBuzzerClose.Checked) }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                // The send is skipped when there is no port object; the commands above were still
                // queued through checkAndSendCommand.
                if (Program.g_ClsGPSLogCOM != null) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
            }
        }
        #region "Check server IP Domain"
        /// <summary>
        /// Returns true when each non-empty address field is a valid domain or IP; a blank field
        /// passes.
        /// </summary>
        private bool ValidateIPDomain()
        {
            bool flag = true;
            string s = cmbIPDomain.Text;
            int i = s.IndexOf(":");
            // Line breaks are removed, so a pasted address that ends in one still validates.
            s = s.Substring(i + 1).Replace("\r\n", "");

            if (s.Length > 0)
            {
                flag = flag && ((ClsValidate.ValidateDomain(s) || (ClsValidate.ValidateIP(s))));
            }

            // The second address is checked whole, with no colon split.
            if (txtIPDomain2.Text.Length > 0)
            {
                flag = flag && ((ClsValidate.ValidateDomain(txtIPDomain2.Text) || (ClsValidate.ValidateIP(txtIPDomain2.Text))));
            }

            return flag;
        }
        #endregion
        //切换协议
        #region   switch server protocol

        private void btnSwitchProtocol_Click(object sender, EventArgs e)
        {
            // The switch is requested only when no read is running and a device is connected;
            // otherwise the user sees NoFindDevice.
            if (!_readingdata)
            {
                if (Program.g_ClsGPSLogCOM != null)
                {
                    if (Program.g_ClsGPSLogCOM.DeviceConnected)
                    {
                        // This only sends the request; no result is waited for here.
                        Program.g_ClsGPSLogCOM.sendSwitchProtocol(true);
                    }
                    else
                        Program.MessageBoxShow(Message.NoFindDevice, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    Program.MessageBoxShow(Message.NoFindDevice, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }


        #endregion
        #region 1

        private void panSet1_MouseHover(object sender, EventArgs e)
        {

        }

        private void panSet1_MouseLeave(object sender, EventArgs e)
        {

        }
        #endregion


        #region 处理授权的方法，判断设备类型后显示对应授权Tab
        private void panSet7_Paint(object sender, PaintEventArgs e)
        {

        }

        

        //设置文本最大长度
        private void SetTextMaxLength()
        {
            //密码输入限制变量长度
            if (IdDictionary.ContainsKey((ushort)0x2801))
            {
                // Each limit applies only when the device's id table holds that id, and its value
                // must parse as an integer or int.Parse throws. Limits for ids that are absent
                // keep their earlier value.
                txtAPN.MaxLength = int.Parse(IdDictionary[(ushort)0x2801].ToString());
            }

            if (IdDictionary.ContainsKey((ushort)0x2802))
            {
                txtAPNUsername.MaxLength = int.Parse(IdDictionary[(ushort)0x2802].ToString());
            }

            if (IdDictionary.ContainsKey((ushort)0x2803))
            {
                txtAPNPassword.MaxLength = int.Parse(IdDictionary[(ushort)0x2803].ToString());
            }

            if (IdDictionary.ContainsKey((ushort)0x2807))
            {
                cmbIPDomain.MaxLength = int.Parse(IdDictionary[(ushort)0x2807].ToString());
            }

            if (IdDictionary.ContainsKey((ushort)0x2808))
            {
                numPort1.MaxLength = int.Parse(IdDictionary[(ushort)0x2808].ToString());
            }

            if (IdDictionary.ContainsKey((ushort)0x2809))
            {
                txtIPDomain2.MaxLength = int.Parse(IdDictionary[(ushort)0x2809].ToString());
            }

            if (IdDictionary.ContainsKey((ushort)0x280A))
            {
                numPort2.MaxLength = int.Parse(IdDictionary[(ushort)0x280A].ToString());
            }

            if (IdDictionary.ContainsKey((ushort)0x3002))
            {
                // The tracker name gets a fixed limit of 16 whenever id 0x3002 is present; the
                // table's value for it is not read.
                txtTrackerName.MaxLength = 16;
            }

            if (IdDictionary.ContainsKey((ushort)0x3018))
            {
                txtSMSTrackNO.MaxLength = int.Parse(IdDictionary[(ushort)0x3018].ToString());
            }

            if (IdDictionary.ContainsKey((ushort)0x7001))
            {
                txtAuthPhone1.MaxLength = int.Parse(IdDictionary[(ushort)0x7001].ToString());
            }

            if (IdDictionary.ContainsKey((ushort)0x7002))
            {
                txtAuthPhone2.MaxLength = int.Parse(IdDictionary[(ushort)0x7002].ToString());
            }

            if (IdDictionary.ContainsKey((ushort)0x7003))
            {
                txtAuthPhone3.MaxLength = int.Parse(IdDictionary[(ushort)0x7003].ToString());
            }

            if (IdDictionary.ContainsKey((ushort)0x7004))
            {
                txtMonitorNO1.MaxLength = int.Parse(IdDictionary[(ushort)0x7004].ToString());
            }

            if (IdDictionary.ContainsKey((ushort)0x7005))
            {
                txtMonitorNO2.MaxLength = int.Parse(IdDictionary[(ushort)0x7005].ToString());
            }
        }


        #region All Checkbox Click

        private void chkAllCheckSMS2_CheckedChanged(object sender, EventArgs e)
        {
            // Each "check all" box passes the text that names its column to checkAllAuthColumn.
            checkAllAuthColumn("SMS2", chkAllCheckSMS2.Checked);
        }

        private void chkAllCheckSMS3_CheckedChanged(object sender, EventArgs e)
        {
            checkAllAuthColumn("SMS3", chkAllCheckSMS3.Checked);
        }

        private void chkAllCheckCall1_CheckedChanged(object sender, EventArgs e)
        {
            checkAllAuthColumn("Call1", chkAllCheckCall1.Checked);
        }

        private void chkAllCheckCall2_CheckedChanged(object sender, EventArgs e)
        {
            checkAllAuthColumn("Call2", chkAllCheckCall2.Checked);
        }

        private void chkAllCheckCall3_CheckedChanged(object sender, EventArgs e)
        {
            checkAllAuthColumn("Call3", chkAllCheckCall3.Checked);
        }

        private void chkAllOutput1_CheckedChanged(object sender, EventArgs e)
        {
            // The trailing underscore is part of the matched text, so only names that contain
            // "Output1_" are set.
            checkAllAuthColumn("Output1_", chkAllOutput1.Checked);
        }

        private void chkAllOutput2_CheckedChanged(object sender, EventArgs e)
        {
            checkAllAuthColumn("Output2_", chkAllOutput2.Checked);
        }

        private void chkAllOutput3_CheckedChanged(object sender, EventArgs e)
        {
            checkAllAuthColumn("Output3_", chkAllOutput3.Checked);
        }

        /// <summary>
        /// Sets every authorisation check box whose name contains column, as chkAllCheckSMS1 does:
        /// in the EEP2ID layout the boxes sit in the row panels, otherwise directly in tabpanAuth.
        /// </summary>
        private void checkAllAuthColumn(string column, bool isCheck)
        {
            // In the EEP2ID layout only the children of each top-level control are searched, so
            // top-level boxes are skipped; in every other layout only top-level check boxes are
            // searched.
            foreach (Control control in tabpanAuth.Controls)
            {
                if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
                {
                    foreach (Control subcontrol in control.Controls)
                    {
                        if (subcontrol is CheckBox && subcontrol.Name.Contains(column))
                        {
                            (subcontrol as CheckBox).Checked = isCheck;
                        }
                    }
                }
                else if (control is CheckBox && control.Name.Contains(column))
                {
                    (control as CheckBox).Checked = isCheck;
                }
            }
        }

        /// <summary>
        /// Unlike checkAllAuthColumn, this looks only at direct children of tabpanAuth, in every
        /// layout, so boxes nested in row panels are not reached.
        /// </summary>
        private void chkAllCheckGPRS_CheckedChanged(object sender, EventArgs e)
        {
            bool isCheck = false;
            isCheck = chkAllCheckGPRS.Checked;

            foreach (Control control in tabpanAuth.Controls)
            {
                //判断是否是CheckBox类型
                if (control is CheckBox)
                {
                    CheckBox checkBox = control as CheckBox;
                    //判断是否是同一列Checkbox，GPRS打印警报开关
                    if (control.Name.Contains("GPRS"))
                    {
                        checkBox.Checked = isCheck;
                    }
                }

            }
        }

        /// <summary>
        /// Same direct-children search as the GPRS column, matching names that contain "Photo".
        /// </summary>
        private void chkAllCheckPhoto_CheckedChanged(object sender, EventArgs e)
        {
            bool isCheck = false;
            isCheck = chkAllCheckPhoto.Checked;

            foreach (Control control in tabpanAuth.Controls)
            {
                //判断是否是CheckBox类型
                if (control is CheckBox)
                {
                    CheckBox checkBox = control as CheckBox;
                    //判断是否是同一列Checkbox，Photo拍照功能开关
                    if (control.Name.Contains("Photo"))
                    {
                        checkBox.Checked = isCheck;
                    }
                }

            }
        }

        /// <summary>
        /// Same direct-children search as the GPRS column, matching names that contain "Buzzer".
        /// </summary>
        private void chkAllCheckBuzzer_CheckedChanged(object sender, EventArgs e)
        {
            bool isCheck = false;
            isCheck = chkAllCheckBuzzer.Checked;

            foreach (Control control in tabpanAuth.Controls)
            {
                //判断是否是CheckBox类型
                if (control is CheckBox)
                {
                    CheckBox checkBox = control as CheckBox;
                    //判断是否是同一列Checkbox，Buzzer发声功能开关
                    if (control.Name.Contains("Buzzer"))
                    {
                        checkBox.Checked = isCheck;
                    }
                }

            }
        }

        /// <summary>
        /// 根据设备类型是否卡片界面中的SMS和 CALL
        /// </summary>
        /// <param name="isShow"></param>
        internal void SetSMSAndCallIsVisible(bool isShow)
        { 
            // The SMS "check all" boxes are always shown; only the Call boxes follow isShow.
            chkAllCheckSMS1.Visible = true;
            chkAllCheckCall1.Visible = isShow;
            chkAllCheckSMS2.Visible = true;
            chkAllCheckCall2.Visible = isShow;
            chkAllCheckSMS3.Visible = true;
            chkAllCheckCall3.Visible = isShow;
        }

        /// <summary>
        /// Same search as checkAllAuthColumn("SMS1", ...), with the nested search for the EEP2ID
        /// layout and the top-level search otherwise.
        /// </summary>
        private void chkAllCheckSMS1_CheckedChanged(object sender, EventArgs e)
        {
            bool isCheck = false;
            isCheck = chkAllCheckSMS1.Checked;
            
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                foreach (object obj in tabpanAuth.Controls)
                {
                    Control control = (Control)obj;

                    foreach (Control subcontrol in control.Controls)
                    {
                        //判断是否是CheckBox类型
                        if (subcontrol is CheckBox)
                        {
                            CheckBox checkBox = subcontrol as CheckBox;
                            //判断是否是同一列Checkbox，SMS短信接受
                            if (subcontrol.Name.Contains("SMS1"))
                            {
                                checkBox.Checked = isCheck;
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (object obj in tabpanAuth.Controls)
                {
                    Control control = (Control)obj;

                    //判断是否是CheckBox类型
                        if (control is CheckBox)
                        {
                            CheckBox checkBox = control as CheckBox;
                            //判断是否是同一列Checkbox，SMS短信接受
                            if (control.Name.Contains("SMS1"))
                            {
                                checkBox.Checked = isCheck;
                            }
                        }
                }
            }
        }

        #endregion

        #endregion
    }
}

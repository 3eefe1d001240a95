/*
 * Handles the speed-log page of the main form. The user picks a tracker and a date range, and each
 * button asks Program.g_DataBase for page 1 of that tracker's speed log, sorted "DESC". The rows
 * are either listed in grvSpeedLog or turned into ClsLocationInfo points for FrmHistoryMap. Rows
 * chosen in the grid are read back from their cells and shown on the map on double-click, so the
 * column order btnSearch_Click writes must match the cell indexes getTrackerInfoFromDataGridView2
 * reads. The two search-type boxes only switch which of their two grids is visible.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Linq;

using GPSLog.SerialPort;

using DataStructure;
using GPSLog.Resources;
using System.Diagnostics.Eventing.Reader;
using ComboBoxItem = GPSLog.FrmCommon.ComboBoxItem;

namespace GPSLog
{
    public partial class FrmMainT1YueNan : Form
    {
        private delegate void DeleNothing();
        private delegate void DeleReadDataResponsed(EnumCommandType cmdtype, ushort offset, byte[] data);
        private delegate void DeleShowInfoInStatus(string txt);
        private delegate void DeleTestDeviceConnectCallback(bool success, bool isIntervalTest);

        public FrmMainT1YueNan()
        {
            InitializeComponent();
        }

        #region
        private void chkEngineOffIntervalDisable_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the disable box greys out the interval field and unticking makes it editable
            // again; the field's value itself is never changed here.
            numEngineOffInterval.Enabled = !chkEngineOffIntervalDisable.Checked;
        }
        #endregion

        private void grvSpeedLog_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private  void cmbSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows the data grid and index 1 the trip grid; any other index, including -1
            // for no selection, leaves both grids as they were.
            if (cmbSearchType.SelectedIndex == 0)
            {
                grvDataInfo.Visible = true;
                grvTrip.Visible = false;

            }
            else if (cmbSearchType.SelectedIndex == 1)
            {
                grvDataInfo.Visible = false;
                grvTrip.Visible = true;
                
            }
        }

        private void cmbTrackerLogSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same switch for the tracker log: 0 shows the speed log grid, 1 the report grid, and
            // anything else changes neither.
            if (cmbTrackerLogSearchType.SelectedIndex == 0)
            {
                grvSpeedLog.Visible = true;
                grvTrackerLogReport.Visible = false;

            }
            else if (cmbTrackerLogSearchType.SelectedIndex == 1)
            {
                grvSpeedLog.Visible = false;
                grvTrackerLogReport.Visible = true;

            }
        }

        /** trace trip line
         * checks if there is an item selected
         * retrieve list of tracker info  (location history)
         * retrieve start/end dates
         * get the the IMEI number
         * 
         */
        private void btnTrackLine_Click(object sender, EventArgs e)
        {
            // -1 means no tracker is chosen; then only a warning is shown and no query runs.
            if (cmbSearchIMEISpeed.SelectedIndex != -1)
            {
                DateTime dtafter = dtpFaultAfter.Value;
                DateTime dtbefore = dtpFaultBefore.Value;
                string imei = "";
                if (cmbSearchIMEISpeed.SelectedItem != null)
                    imei = ((ComboBoxItem)cmbSearchIMEISpeed.SelectedItem).Value.ToString();
                // Same query and arguments as btnSearch_Click, so the line drawn covers the same
                // rows the grid lists for the chosen dates.
                List<ClsSpeedLog> listspeed = Program.g_DataBase.getSpeedLogList(dtafter, dtbefore, 1, imei, "DESC");
                List<ClsLocationInfo> listLocationInfo = getTrackerInfoFromSpeedList(listspeed);
                // The whole result goes to LineAL with no row limit, unlike the double-click path,
                // which fills TrackerInfoAL and stops at 500 points.
                new FrmHistoryMap() { LineAL = listLocationInfo }.Show(Program.g_frmMainT1YueNan);
            }
            else
                Program.MessageBoxShow(WinFormResource.PlsSelectOneTrackerBeforeShowTrackingLine, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Lists in grvSpeedLog the speed log the track line draws (the chosen tracker, the dates
        /// chosen, the first page newest first), in the columns getTrackerInfoFromDataGridView2
        /// reads; the hidden columns 1-4 stay empty (and narrow: Mono's grid counts a hidden
        /// column's width when it scrolls sideways).
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // An empty string is passed as the IMEI when nothing is selected, so the search still
            // runs in that case.
            string imei = "";
            if (cmbSearchIMEISpeed.SelectedItem != null)
                imei = ((ComboBoxItem)cmbSearchIMEISpeed.SelectedItem).Value.ToString();
            List<ClsSpeedLog> listspeed = Program.g_DataBase.getSpeedLogList(dtpFaultAfter.Value, dtpFaultBefore.Value, 1, imei, "DESC");
            // Cleared before the result is checked, so a search that finds nothing leaves the grid
            // empty instead of showing the previous rows.
            grvSpeedLog.Rows.Clear();
            if (listspeed != null && listspeed.Count > 0)
            {
                // Twelve cells per row: 0 IMEI, 1-4 empty, 5 time, 6 latitude, 7 longitude, 8
                // speed, 9 alarm text, 10 altitude, 11 direction.
                foreach (ClsSpeedLog speed in listspeed)
                    grvSpeedLog.Rows.Add(speed.IMEI, null, null, null, null, speed.Time.ToString("yyyy-MM-dd HH:mm:ss"),
                        speed.Latitude.ToString("###0.000000"), speed.Longitude.ToString("####0.000000"), speed.Speed.ToString("#0.00"),
                        Program.getAlarmStringFromAlarmType(speed.EventID), speed.Altitude.ToString(), speed.Direction.ToString());
            }
            else
                Program.MessageBoxShow(GPSLog.Resources.Message.NoData, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        #region
        private void grvSpeedLog_DoubleClick(object sender, EventArgs e)
        {
            showHistoryOnMap2(grvSpeedLog);
        }

        /// <summary>
        /// Copies each speed-log entry, in list order, into a new ClsLocationInfo, marks every fix
        /// as GPS-valid whatever the source, and narrows altitude to int and direction to short by
        /// cast.
        /// </summary>
        private List<ClsLocationInfo> getTrackerInfoFromSpeedList(List<ClsSpeedLog> slst)
        {
            List<ClsLocationInfo> listTrackerInfo = new List<ClsLocationInfo>();
            foreach (ClsSpeedLog speed in slst)
            {
                ClsLocationInfo trackerinfo = new ClsLocationInfo();
                trackerinfo.GpsInfo = new ClsGPSInfo();
                trackerinfo.IMEIID = speed.IMEI;
                trackerinfo.GpsInfo.GPSTime = speed.Time;
                trackerinfo.GpsInfo.GPSValid = true;
                trackerinfo.GpsInfo.Latitude = speed.Latitude;
                trackerinfo.GpsInfo.Longitude = speed.Longitude;
                trackerinfo.GpsInfo.Speed = speed.Speed;
                trackerinfo.GpsInfo.Alititude = (int)speed.Altitude;
                trackerinfo.GpsInfo.Direction = (short)speed.Direction;
                // The raw event ID is kept as the alarm, so the map side can turn it into text
                // itself.
                trackerinfo.DeviceState.Alarm = speed.EventID;
                listTrackerInfo.Add(trackerinfo);
            }
            return listTrackerInfo;
        }

        /// <summary>
        /// Builds points only from the selected rows, skipping the grid's blank new-row. Cell 9,
        /// the alarm text, is not read back, so these points take no alarm from the grid. Cell 0
        /// must hold a value because ToString is called on it directly, and text in the other cells
        /// that is not a date or a number makes Convert throw.
        /// </summary>
        private  List<ClsLocationInfo> getTrackerInfoFromDataGridView2(DataGridView drv)
        {
            List<ClsLocationInfo> listTrackerInfo = new List<ClsLocationInfo>();
            foreach (DataGridViewRow row in drv.SelectedRows)//所选的行
            {
                if (!row.IsNewRow)
                {
                    ClsLocationInfo trackerinfo = new ClsLocationInfo();
                    trackerinfo.GpsInfo = new ClsGPSInfo();
                    trackerinfo.IMEIID = row.Cells[0].Value.ToString();
                    trackerinfo.GpsInfo.GPSTime = Convert.ToDateTime(row.Cells[5].Value);
                    trackerinfo.GpsInfo.GPSValid = true;
                    trackerinfo.GpsInfo.Latitude = Convert.ToDouble(row.Cells[6].Value);
                    trackerinfo.GpsInfo.Longitude = Convert.ToDouble(row.Cells[7].Value);
                    trackerinfo.GpsInfo.Speed = Convert.ToDouble(row.Cells[8].Value);
                    trackerinfo.GpsInfo.Alititude = Convert.ToInt32(row.Cells[10].Value);
                    trackerinfo.GpsInfo.Direction = Convert.ToInt16(row.Cells[11].Value);
                    listTrackerInfo.Add(trackerinfo);
                }
            }
            return listTrackerInfo;
        }
        #endregion

        /// <summary>
        /// Opens the map for the rows selected in the given grid.
        /// </summary>
        private  void showHistoryOnMap2(DataGridView drv)
        {
            List<ClsLocationInfo> listTrackerInfo = getTrackerInfoFromDataGridView2(drv);
            // Nothing opens when no row is selected, and nothing opens when 500 or more are; no
            // message is shown in either case.
            if (listTrackerInfo.Count > 0)
            {
                if (listTrackerInfo.Count < 500)
                {
                    FrmHistoryMap frmMap = new FrmHistoryMap();
                    frmMap.TrackerInfoAL = listTrackerInfo;
                    frmMap.Show(Program.g_frmMainT1YueNan);
                }
            }
        }

        /// <summary>
        /// Reloads the IMEI list on every click, so trackers that became known after the form
        /// opened can be chosen.
        /// </summary>
        private void cmbSearchIMEISpeed_Click(object sender, EventArgs e)
        {
            inicmbFaultIMEI();
        }

        /// <summary>
        /// Fills the speed-log IMEI box with the trackers the database knows, as FrmCommon fills
        /// its own.
        /// </summary>
        private void inicmbFaultIMEI()
        {
            FrmCommon.fillIMEIItems(cmbSearchIMEISpeed.Items);
        }
    }

}

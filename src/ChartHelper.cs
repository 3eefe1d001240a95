/*
 * Runs a tire-pressure reader on serial data over USB and copies each reading into a DataTable.
 * ShowTirePressureChart replaces any held reader with a new one whose callback targets the given
 * grid and panel, and getTirePressure fills one existing row per reading.
 */
using HTTiePressure;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GPSLog
{
    public class ChartHelper
    {
        private GPS_CtrlTirePressure gpsCtrlTirePressure = null;
        private GPS_CtrlTirePressure.GPSLocationCallback gpsLocationCallback;

        public void ShowTirePressureChart(DataGridView dgTirePressure, Panel panel)
        {
            // Any earlier reader is disposed and dropped first, so repeated calls leave this
            // helper holding just one.
            if (gpsCtrlTirePressure != null)
            {
                gpsCtrlTirePressure.Dispose();
                gpsCtrlTirePressure = null;
            }
            gpsLocationCallback = new GPS_CtrlTirePressure.GPSLocationCallback(dgTirePressure, panel);
            gpsCtrlTirePressure = new GPS_CtrlTirePressure();
            gpsCtrlTirePressure.addGPSLocationCallback(gpsLocationCallback);
            gpsCtrlTirePressure.setGPSProcessorType(GPS_CtrlTirePressure.GPSProcessorType.Serial_Data_Via_USB);
            gpsCtrlTirePressure.startThread();
        }
        #region Data Import
        public void getTirePressure(DataTable dt, GPS_CtrlTirePressure.CtrlTirePressure tirePressure)
        {
            // With tire index 2 the filter reads Index='2'; only rows[0] is written, and when
            // nothing matches no row is created.
            DataRow[] rows = dt.Select("Index='" + (tirePressure.tireIndex) + "'");
            if (rows.Length > 0)
            {
                DataRow row = rows[0];
                row["IndexName"] = tirePressure.tireIndexName;
                row["Status"] = tirePressure.status;
                row["Pressure"] = tirePressure.pressure;
                row["PressureName"] = tirePressure.pressureName;
                row["Temperature"] = tirePressure.temperature;
                row["Voltage"] = tirePressure.voltage;
            }
        }
        #endregion
    }
}

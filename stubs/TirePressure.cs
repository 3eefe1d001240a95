// Stands in for HTTiePressure.GPS_CtrlTirePressure (tyre-pressure reader behind ChartHelper).
// Only the members ChartHelper calls; no reader thread runs, so no readings arrive.
using System;
using System.Windows.Forms;

namespace HTTiePressure
{
    public class GPS_CtrlTirePressure : IDisposable
    {
        public enum GPSProcessorType
        {
            Serial_Data_Via_USB
        }

        /// <summary>Where readings would be shown.</summary>
        public class GPSLocationCallback
        {
            public GPSLocationCallback(DataGridView grid, Panel panel)
            {
            }
        }

        /// <summary>One tyre reading.</summary>
        public class CtrlTirePressure
        {
            public int tireIndex;
            public string tireIndexName;
            public string status;
            public float pressure;
            public string pressureName;
            public float temperature;
            public float voltage;
        }

        public void addGPSLocationCallback(GPSLocationCallback callback)
        {
        }

        public void setGPSProcessorType(GPSProcessorType processorType)
        {
        }

        public void startThread()
        {
        }

        public void Dispose()
        {
        }
    }
}

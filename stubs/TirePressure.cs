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

        /// <summary>Where readings are shown.</summary>
        public class GPSLocationCallback
        {
            public GPSLocationCallback(DataGridView grid, Panel panel)
            {
                Grid = grid;
                Panel = panel;
            }

            public DataGridView Grid { get; private set; }
            public Panel Panel { get; private set; }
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

        private GPSLocationCallback _callback;
        private GPSProcessorType _processorType;

        public void addGPSLocationCallback(GPSLocationCallback callback)
        {
            _callback = callback;
        }

        public void setGPSProcessorType(GPSProcessorType processorType)
        {
            _processorType = processorType;
        }

        public void startThread()
        {
        }

        public void Dispose()
        {
            _callback = null;
        }
    }
}

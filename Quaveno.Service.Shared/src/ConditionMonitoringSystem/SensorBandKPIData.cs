/*
 * Plain per-sensor record with settable alarm thresholds (AlarmHigh, AlarmHighHigh) and axial,
 * horizontal, vertical and temperature values. It has no validation or change notification, so
 * consumers must check the values themselves.
 */
namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    public class SensorBandKPIData
    {
        public int SensorID
        {
            get;
            set;
        }

        public double AlarmHigh
        {
            get;
            set;
        }

        public double AlarmHighHigh
        {
            get;
            set;
        }

        public double AxialTagValue
        {
            get;
            set;
        }

        public double HorizontalTagValue
        {
            get;
            set;
        }

        public double VerticalTagValue
        {
            get;
            set;
        }

        public double TemperatureTagValue
        {
            get;
            set;
        }
    }
}

/*
 * Plain carrier for a measurement's ID, sensor ID, timestamp and optional speed details, without
 * data contract attributes.
 */
using System;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    public  class SensorMeasurementDTO
    {
        public int ID { get; set; }
        public int IdSensor { get; set; }
        public DateTime Timestamp { get; set; }
        public float? SpeedValue { get; set; }
        public DateTime? SpeedTimestamp { get; set; }
        public SpeedOrigin? SpeedOrigin { get; set; }
    }
}

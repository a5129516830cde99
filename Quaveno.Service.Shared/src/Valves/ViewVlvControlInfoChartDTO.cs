using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Valves
{
    /// <summary>
    /// Class to hold the relation of Valve with other that are used jointly.
    /// Mainly used for display of Chart
    /// </summary>
    [DataContract]
    public class ViewVlvControlInfoChartDTO
    {
        /// <summary>
        /// Valve Identification
        /// </summary>
        [DataMember(Order = 1)]
        public int IdValve { get; set; } // idValveControl

        /// <summary>
        /// Identification of the Valve Position that is linked to this valve
        /// </summary>
        [DataMember(Order = 2)]
        public int IdValvePosition { get; set; }

        /// <summary>
        /// Identification of the Valve Setpoint that is linked to this valve
        /// </summary>
        [DataMember(Order = 3)]
        public int IdValveSetpoint { get; set; }

        /// <summary>
        /// Identification of the Valve Differential Pressure that is linked to this valve
        /// </summary>
        [DataMember(Order = 4)]
        public int IdValveDifferentialPressure { get; set; }
    }
}

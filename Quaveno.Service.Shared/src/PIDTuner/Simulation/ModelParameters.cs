/*
 * Holds the values of an identified process model as mutable properties: two process-value and
 * output points in engineering units and percent, their deltas and gains, dead time, time
 * constants, noise and lambda tuning factors. No value is computed here; each is set from outside.
 */
using Quaveno.Service.Shared.Core;
using System.ComponentModel;
using PropertyChanged;
using Quaveno.Service.Shared.Core;

namespace Quaveno.Service.Shared.PIDTuner.Simulation
{
    public class ModelParameters : INotifyPropertyChanged
    {        
        //UI edited values
        public double PV1EU { get; set; }
        public double PV2EU { get; set; }
        /// <summary>
        /// Deltas start at zero and are not derived from the two points.
        /// </summary>
        public double DeltaPVEU { get; set; } = 0;
        public double Out1EU { get; set; }
        public double Out2EU { get; set; }
        public double DeltaOutEU { get; set; } = 0;
        public double ProcessGainEU { get; set; }
        public double PV1Percent { get; set; }
        public double PV2Percent { get; set; }
        public double DeltaPVPercent { get; set; } = 0;
        public double Out1Percent { get; set; }
        public double Out2Percent { get; set; }
        public double DeltaOutPercent { get; set; } = 0;
        public double ProcessGainPercent { get; set; }
        public double DeadTime { get; set; }
        /// <summary>
        /// Nullable, so an unset time constant differs from a zero one; Tau63 is not nullable and
        /// defaults to 0.
        /// </summary>
        public double? Tau10 { get; set; } = null;
        public double? Tau28 { get; set; } = null;
        public double Tau63 { get; set; }
        public double? Tau90 { get; set; } = null;
        public double? RiseTime { get; set; } = null;
        public double? SeetlingTime { get; set; } = null;
        public double Noise { get; set; } = 0;
        public double TauOverDeadTime { get; set; } = 0;
        /// <summary>
        /// Defaults: lambda factor 3, filter factor 2.5, automatic tuning on.
        /// </summary>
        public double LambdaFactor { get; set; } = 3;
        public double LambdaFilterFactor { get; set;} = 2.5;
        public bool AutomaticTune { get; set; } = true;
        public double Tau1 { get; set; } = 0;
        public double Tau2 { get; set; } = 0;
        public double Damping { get; set; }
        public double TimeConstant { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}

/*
 * Data holders for the PID simulation. ControllerModel carries the controller tuning, scan and
 * output limits, and raises PropertyChanged on each real change. GeneratedSimulation collects the
 * result metrics and data points of a run. ModelData keeps the timestamps and values of a step
 * response and derives PV levels at fixed fractions of the step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Quaveno.Service.Shared.PIDTuner.Simulation
{
    public class ControllerModel : INotifyPropertyChanged
    {

        public Double Scan
        {
            get => this._scan;
            set
            {
                // The check uses exact equality, so assigning the current value raises no event.
                // Every property in this class follows the same pattern. Because NaN never equals
                // itself, assigning NaN always raises the event.
                if (this._scan == value)
                    return;

                this._scan = value;
                this.OnPropertyChanged(nameof(Scan));
            }
        }
        /// <summary>
        /// Defaults are scan 1, filter 2 and output limits 0 to 100, with P, I, D and Scenario at
        /// 0.
        /// </summary>
        private Double _scan = 1.0;

        public Double P
        {
            get => this._p;
            set
            {
                if (this._p == value)
                    return;

                this._p = value;
                this.OnPropertyChanged(nameof(P));
            }
        }
        private Double _p = 0;

        public Double I
        {
            get => this._i;
            set
            {
                if (this._i == value)
                    return;

                this._i = value;
                this.OnPropertyChanged(nameof(I));
            }
        }
        private Double _i = 0;

        public Double D
        {
            get => this._d;
            set
            {
                if (this._d == value)
                    return;

                this._d = value;
                this.OnPropertyChanged(nameof(D));
            }
        }
        private Double _d = 0;

        public Double Filter
        {
            get => this._filter;
            set
            {
                if (this._filter == value)
                    return;

                this._filter = value;
                this.OnPropertyChanged(nameof(Filter));
            }
        }
        private Double _filter = 2;

        public Double Scenario
        {
            get => this._scenario;
            set
            {
                if (this._scenario == value)
                    return;

                this._scenario = value;
                this.OnPropertyChanged(nameof(Scenario));
            }
        }
        private Double _scenario = 0;

        public Double UpperLimit
        {
            get => this._upperLimit;
            set
            {
                if (this._upperLimit == value)
                    return;

                this._upperLimit = value;
                this.OnPropertyChanged(nameof(UpperLimit));
            }
        }
        private Double _upperLimit = 100;

        public Double LowerLimit
        {
            get => this._lowerLimit;
            set
            {
                if (this._lowerLimit == value)
                    return;

                this._lowerLimit = value;
                this.OnPropertyChanged(nameof(LowerLimit));
            }
        }
        private Double _lowerLimit = 0;

        /// <summary>
        /// The attribute targets the event's backing delegate field. Subscribers are therefore left
        /// out when a serializer that honors NonSerialized writes the object.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public class GeneratedSimulation
    {
        public Double Overshoot { get; set; }

        public Double RiseTime { get; set; }

        public Double SeetlingTime { get; set; }

        public Double OutputTravel { get; set; }
        public Double IntegralOfError { get; set; }
        /// <summary>
        /// The list is created with the object and cannot be replaced through this property, so
        /// callers fill it with Add.
        /// </summary>
        public ICollection<SimulationDataPoint> DataPoints { get; } = new List<SimulationDataPoint>();
    }

    public class ModelData
    {
        public DateTime TimestampStep { get; set; }
        public DateTime Timestamp0 { get; set; }
        public DateTime Timestamp10 { get; set; }
        public DateTime Timestamp28 { get; set; }
        public DateTime Timestamp63 { get; set; }
        public DateTime Timestamp90 { get; set; }


        public Double? PVPreStep { get; set; }
        public Double? PV100 { get; set; }
        /// <summary>
        /// The step level and the zero-time level both equal the pre-step value, so every fraction
        /// below is measured from where PV stood before the step.
        /// </summary>
        public Double? PVStep => PVPreStep;
        public Double? PV0 => PVPreStep;
        /// <summary>
        /// Each level lies that fraction of the way from PVPreStep to PV100. For example, PVPreStep
        /// 20 and PV100 70 give PV63 = 50 × 0.63 + 20 = 51.5. If either input is null, the lifted
        /// arithmetic yields null.
        /// </summary>
        public Double? PV10 => (PV100 - PVPreStep) * 0.1 + PVPreStep;
        public Double? PV28 => (PV100 - PVPreStep) * 0.28 + PVPreStep;
        public Double? PV63 => (PV100 - PVPreStep) * 0.63 + PVPreStep;
        public Double? PV90 => (PV100 - PVPreStep) * 0.9 + PVPreStep;

        public Double? OUTPreStep { get; set; }
        public Double? OUTStep { get; set; }

        public Boolean Automatic { get; set; } = true;

    }
}

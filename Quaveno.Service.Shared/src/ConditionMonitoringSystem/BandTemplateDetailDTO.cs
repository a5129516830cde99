/*
 * Holds one band entry of a spectral band template: a band type, a center frequency and a
 * bandwidth, each exposed through a property that raises change notification. Each setter compares
 * the new value with its backing field and calls OnPropertyChanged with the property name only
 * when they differ, so assigning the current value again notifies nobody.
 */
using Ralronix.Domain.Common;
using static Quaveno.Service.Shared.RalronixModel;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    /// <summary>
    /// Implements IEntity&lt;int&gt; through the ID property below, so the band entry can be
    /// handled as an entity keyed by an integer.
    /// </summary>
    public class BandTemplateDetailDTO : DataValidatingModel, IEntity<int>
    {
        [System.Runtime.Serialization.DataMember]
        public int ID
        {
            get => this.id;
            set
            {
                if (this.id != value)
                {
                    this.id = value;
                    this.OnPropertyChanged(nameof(this.ID));
                }
            }
        }

        /// <summary>
        /// IsRequired marks the band type as a member that must be present when the entry is read
        /// back from serialized data.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = true)]
        public BandType BandType
        {
            get => this.bandType;
            set
            {
                if (this.bandType != value)
                {
                    this.bandType = value;
                    this.OnPropertyChanged(nameof(this.BandType));
                }
            }
        }


        /// <summary>
        /// The float comparison treats NaN as unequal to itself, so assigning NaN a second time
        /// still stores it and raises the notification again.
        /// </summary>
        [Display(Name = nameof(Strings.CenterFrequency), ResourceType = typeof(Strings))]
        [System.Runtime.Serialization.DataMember(IsRequired = true)]
        public float CenterFrequency
        {
            get => this.centerFrequency;
            set
            {
                if (this.centerFrequency != value)
                {
                    this.centerFrequency = value;
                    this.OnPropertyChanged(nameof(this.CenterFrequency));
                }
            }
        }


        /// <summary>
        /// Uses the same float comparison as CenterFrequency, with the same NaN behaviour.
        /// </summary>
        [Display(Name = nameof(Strings.Bandwidth), ResourceType = typeof(Strings))]
        [System.Runtime.Serialization.DataMember(IsRequired = true)]
        public float Bandwidth
        {
            get => this.bandwidth;
            set
            {
                if (this.bandwidth != value)
                {
                    this.bandwidth = value;
                    this.OnPropertyChanged(nameof(this.Bandwidth));
                }
            }
        }

        #region Private Members
        /// <summary>
        /// Backing fields are hidden from the debugger so that only the notifying properties appear
        /// when inspecting an instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BandType bandType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float centerFrequency;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float bandwidth;
        #endregion
    }
}

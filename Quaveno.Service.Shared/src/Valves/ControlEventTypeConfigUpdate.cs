using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Valves
{
    /// <summary>
    /// Update payload for an event type: ID and Name carry DataMember. Criticality and Factor do
    /// not, so this contract's serializer leaves them out of the exchanged data.
    /// </summary>
    [DataContract]
    public class ControlEventTypeConfigUpdate : DataValidatingModel, IItem, IEntity<int>
    {
        /// <summary>The identifier of the view of valves eventes (Configuration by Site)</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_id;
        /// <summary>The valve eventes name. Mapping Db: V_ValvesEventsCfg.GMLabel</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_name;
        /// <summary>The valve eventes Criticality</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ValveEventCriticality m_criticality;
        /// <summary>The valve Factor</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float m_factor;

        /// <summary>Sets and gets the identifier of the view of valves eventes (Configuration by Site)</summary>
        [DataMember]
        public int ID
        {
            get { return m_id; }
            set
            {
                if (m_id == value) return;
                m_id = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>Sets and gets the valve eventes name. Mapping Db: V_ValvesEventsCfg.GMLabel</summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [Display(ResourceType = typeof(Strings), Name = nameof(Strings.Valve))]
        public string Name
        {
            get => m_name;

            set
            {
                // Ordinal, case-sensitive comparison; null equals null.
                if (String.Equals(m_name, value, StringComparison.Ordinal)) return;
                m_name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>Sets and gets the valve eventes criticality</summary>
        public ValveEventCriticality Criticality
        {
            get => m_criticality;

            // Plain property outside the data contract; change notification still applies locally.
            set
            {
                if (m_criticality == value) return;
                m_criticality = value;
                OnPropertyChanged("Criticality");
            }
        }

        /// <summary>Sets and gets the valve eventes factor</summary>
        public float Factor
        {
            get { return m_factor; }
            set
            {
                // Exact float equality: a tiny rounding difference counts as a change. NaN never
                // equals itself, so assigning NaN notifies every time.
                if (m_factor == value) return;
                m_factor = value;
                OnPropertyChanged("Factor");
            }
        }
    }
}

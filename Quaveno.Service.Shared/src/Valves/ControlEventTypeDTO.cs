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
    /// <summary>One Control - Valve Event Definition result</summary>
    [DataContract]
    public class ControlEventTypeDTO : DataValidatingModel, IItem, IEntity<int>, Common.IRatable
    {
        /// <summary>The identifier of the view of valves eventes (Configuration by Site)</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_id;
        /// <summary>The valve eventes name. Mapping Db: V_ValvesEventsCfg.GMLabel</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_name;
        /// <summary>The id of the user that last edited the valve</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_editedBy;
        /// <summary>The name of the user that last edited the valve</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_editedByName;
        /// <summary>The timestamp of the last valve edition</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime m_editedTimestamp;
        /// <summary>The valve Rating</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RatingDTO m_rating;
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

            // Case-only changes count as changes; null equals null.
            set
            {
                if (String.Equals(m_name, value, StringComparison.Ordinal)) return;
                m_name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>Sets and gets the id of the user that last edited the valve</summary>
        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = nameof(Strings.EditedBy))]
        public int EditedBy
        {
            get { return m_editedBy; }
            set
            {
                if (m_editedBy == value) return;
                m_editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        /// <summary>Sets and gets the name of the user that last edited the valve</summary>
        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = nameof(Strings.EditedBy))]
        public string EditedByName
        {
            get => m_editedByName;

            set
            {
                if (String.Equals(m_editedByName, value, StringComparison.Ordinal)) return;
                m_editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        /// <summary>Sets and gets the timestamp of the last valve edition</summary>
        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = nameof(Strings.EditedBy))]
        public DateTime EditedTimestamp
        {
            get { return m_editedTimestamp; }
            set
            {
                // Tick comparison: timestamps that differ only in Kind are treated as equal and do
                // not notify.
                if (DateTime.Equals(m_editedTimestamp, value)) return;
                m_editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        /// <summary>Sets and gets the Valve Rating</summary>
        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = nameof(Strings.Rating))]
        public RatingDTO Rating
        {
            get { return m_rating; }
            set
            {
                // Static Equals is null-safe: two nulls are equal, and a single null is a change.
                // Otherwise it defers to RatingDTO's own Equals, so identical content notifies
                // only if RatingDTO overrides equality.
                if (Equals(m_rating, value)) return;
                m_rating = value;
                OnPropertyChanged("Rating");
            }
        }

        /// <summary>Sets and gets the valve eventes criticality</summary>
        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = nameof(Strings.Criticality))]
        public ValveEventCriticality Criticality
        {
            get { return m_criticality; }
            set
            {
                if (m_criticality == value) return;
                m_criticality = value;
                OnPropertyChanged("Criticality");
            }
        }

        /// <summary>Sets and gets the valve eventes factor</summary>
        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = nameof(Strings.Factor))]
        public float Factor
        {
            get { return m_factor; }
            set
            {
                // Exact float equality; assigning NaN always notifies because NaN is never equal
                // to itself.
                if (m_factor == value) return;
                m_factor = value;
                OnPropertyChanged("Factor");
            }
        }
    }
}

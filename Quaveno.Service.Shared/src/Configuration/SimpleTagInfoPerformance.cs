/*
 * Carries a tag's identity, text, engineering units and range, enabled flag and current value as a
 * serializable model that raises change notifications. Every setter returns early when the new
 * value equals the stored one, and otherwise stores it and calls OnPropertyChanged with the
 * property name, so a repeated assignment produces no event.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// This class represents a low impact way of looking at a tag / also does not require that a data history is set on tag
    /// </summary>
    [DataContract]
    public class SimpleTagInfoPerformance : DataValidatingModel, ITagInfo
    {
        private int id;
        /// <summary>
        /// The string passed to OnPropertyChanged must match the property name exactly, or
        /// listeners keyed on that name miss the change.
        /// </summary>
        [DataMember]
        public int ID
        {
            get { return id; }
            set
            {
                if (Equals(id, value)) return;
                id = value;
                OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// The length and Required limits are only declared here; the setter stores null or
        /// over-long text and notifies like any other value.
        /// </summary>
        private string name;
        /// <summary>
        /// Gets or sets the name of the TagInfo
        /// </summary>        
        [DataMember]
        [MaxLength(100)]
        [Required]
        public string Name
        {
            get { return name; }
            set
            {
                if (Equals(name, value)) return;
                name = value;
                OnPropertyChanged("Name");
            }
        }

        private string description;
        [DataMember]
        [MaxLength(150)]
        [Required]
        public string Description
        {
            get { return description; }
            set
            {
                if (Equals(description, value)) return;
                description = value;
                OnPropertyChanged("Description");
            }
        }

        private string description2;
        [DataMember]
        [MaxLength(150)]
        public string Description2
        {
            get { return description2; }
            set
            {
                if (Equals(description2, value)) return;
                description2 = value;
                OnPropertyChanged("Description2");
            }
        }

        private string engUnits;
        [DataMember]
        [MaxLength(20)]
        [Required]
        public string EngUnits
        {
            get { return engUnits; }
            set
            {
                if (Equals(engUnits, value)) return;
                engUnits = value;
                OnPropertyChanged("EngUnits");
            }
        }

        /// <summary>
        /// Compared with ==, so assigning NaN while NaN is held still notifies, because NaN never
        /// equals itself.
        /// </summary>
        private double engLow;
        [DataMember]
        public double EngLow
        {
            get { return engLow; }
            set
            {
                if (engLow == value) return;
                engLow = value;
                OnPropertyChanged("EngLow");
            }
        }

        private double engHigh;
        [DataMember]
        public double EngHigh
        {
            get { return engHigh; }
            set
            {
                if (engHigh == value) return;
                engHigh = value;
                OnPropertyChanged("EngHigh");
            }
        }

        private bool enabled;
        [DataMember]
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (Equals(enabled, value)) return;
                enabled = value;
                OnPropertyChanged("Enabled");
            }
        }

        /// <summary>
        /// The field shares its name with the setter's implicit value parameter. The getter has no
        /// such parameter and reads the field, while the setter must write this.value to reach it.
        /// </summary>
        private float value;
        [DataMember]
        public float Value
        {
            get { return value; }
            set
            {
                if (this.value == value) return;
                this.value = value;
                OnPropertyChanged("Value");
            }
        }

        private int? trackingReferenceStep;

        /// <summary>
        /// Left out of the data contract, so it is never serialized and reads null after
        /// deserialization.
        /// </summary>
        [IgnoreDataMember]
        public int? TrackingReferenceStep
        {
            get { return trackingReferenceStep; }
            set
            {
                // Equals on two nulls is true, so clearing an already empty step raises nothing.
                if (Equals(TrackingReferenceStep, value)) return;
                trackingReferenceStep = value;
                OnPropertyChanged("TrackingReferenceStep");
            }
        }
    }
}

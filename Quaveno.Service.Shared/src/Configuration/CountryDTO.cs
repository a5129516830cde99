using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Defines the country entity
    /// </summary>
    /// <seealso cref="Quaveno.Service.Shared.Common.IEntity" />
    /// <seealso cref="System.ComponentModel.INotifyPropertyChanged" />
    [DataContract]
    public class CountryDTO : DataValidatingModel, IItem, IEntity, INotifyPropertyChanged
    {
        #region Private variables
        /// <summary>
        /// The identifier
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        /// <summary>
        /// The name
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string country;
        /// <summary>
        /// The edited ID ,  user id
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editdBy;
        /// <summary>
        /// The edited named
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;
        /// <summary>
        /// The time when it was last edited
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;
        /// <summary>
        /// Represents the location of an Country entity.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte[] location;
        #endregion

        #region Public properties
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [DataMember(Order = 1)]
        public int ID
        {
            // Returning early on an equal value means only real changes reach listeners.
            get => id;
            set
            {
                if (id == value)
                    return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }

        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "Name", ResourceType = typeof(Strings))]
        [MaxLength(50)]
        [DataMember(Order = 2)]
        public string Name
        {
            // Name and the obsolete Country share one backing field. Both notifications are raised
            // so that bindings to either property refresh.
            get => country;
            set
            {
                // The comparison is ordinal and case-sensitive. Changing only the letter case
                // counts as a change.
                if (String.Equals(country, value))
                    return;
                country = value;
                OnPropertyChanged(nameof(Country));
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Represents the name of the country.
        /// </summary>
        /// <value>CountryDTO name.</value>
        [DataMember]
        [Obsolete("Use Name instead")]
        public string Country
        {
            // Country is an alias for Name. It has no Order, so the data contract serializer
            // writes it before all the ordered members, and on reading, Name at Order 2 is applied
            // after it and wins.
            get => Name;
            set
            {
                // The comparison goes through the getter, which is the shared Name field.
                if (String.Equals(Country, value))
                    return;
                // Setting Name already raises a Country notification, so listeners receive Country
                // twice for a single assignment.
                Name = value;
                OnPropertyChanged(nameof(Country));
            }
        }

        /// <summary>
        /// Represents the ID of the editor.
        /// </summary>
        /// <value>The edited ID .</value>
        [DataMember(Order = 4)]
        public int EditedBy
        {
            // The identifier of the editing user, serialized at Order 4.
            get => editdBy;
            set
            {
                if (editdBy == value)
                    return;
                editdBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        /// <summary>
        /// Represents the name of the user as logged in the system.
        /// </summary>
        /// <value>The name of the edited by.</value>
        [DataMember(Order = 5)]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => editedByName;
            set
            {
                if (String.Equals(editedByName, value))
                    return;
                editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }
        /// <summary>
        /// Represents the timestamp when the entity was updated.
        /// </summary>
        /// <value>The time it was last edited.</value>
        [DataMember(Order = 6)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                // The comparison uses ticks only. Kind is not taken into account.
                if (DateTime.Equals(editedTimestamp, value))
                    return;
                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        /// <summary>
        /// Represents the location of an Country entity.
        /// </summary>
        /// <value>The location.</value>
        [DataMember(Order = 7)]
        public byte[] Location
        {
            // An array is a reference type, so its contents can be changed without passing through
            // the setter.
            get => location;
            set
            {
                // object.Equals on arrays compares references. A new array with identical bytes
                // raises a notification, while changing the bytes in place raises none.
                if (Equals(Location, value))
                    return;
                location = value;
                OnPropertyChanged(nameof(Location));
            }
        }
        #endregion

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged
        {
            add => base.PropertyChanged += value;
            remove => base.PropertyChanged -= value;
        }
    }
}

using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Attributes;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;
#if NETFULL && !NET35
using System.Runtime.Serialization;
#endif
#if NETSTANDARD
using DataContractAttribute = System.Runtime.Serialization.DataContractAttribute;
using DataMemberAttribute = System.Runtime.Serialization.DataMemberAttribute;
#endif
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Entity about a Company
    /// </summary>
    [DataContract]
    public class CompanyDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        /// <summary>
        /// Gets or sets the Identifier
        /// </summary>
        /// <value>
        /// The Identifier
        /// </value>
        [DataMember(Order = 1)]
        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [DataMember(Order = 2)]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.Name), ResourceType = typeof(Strings))]
        [MaxLength(200)]
        public string Name
        {
            get => name;
            set
            {
                if (string.Equals(name, value, System.StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Gets or sets who (userIf) edited this entity.
        /// </summary>
        /// <value>
        /// who edited this entity.
        /// </value>
        [DataMember(Order = 3)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get => editedBy;
            set
            {
                if (editedBy == value) return;
                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        /// <summary>
        /// Gets or sets who (readable userIf) edited this entity.
        /// </summary>
        /// <value>
        /// who edited this entity.
        /// </value>
        [DataMember(Order = 4)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => editedByName;
            set
            {
                if (string.Equals(editedByName, value, System.StringComparison.Ordinal)) return;
                editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        /// <summary>
        /// Gets or sets the timestamp of last edit.
        /// </summary>
        /// <value>
        /// The timestamp of last edit.
        /// </value>
        [DataMember(Order = 5)]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public System.DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                if (System.DateTime.Equals(editedTimestamp, value)) return;
                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
        int id;
        string name;
        int editedBy;
        string editedByName;
        System.DateTime editedTimestamp;
    }
}

using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Attributes;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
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
    /// BenefitGroup
    /// </summary>
    [DataContract]
    public class BenefitGroupDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        [DataMember]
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
        /// BenefitGroup name parameter.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(100)]
        [Display(Name = nameof(Strings.BenefitGroup), ResourceType = typeof(Strings))]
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
        /// EditedBy UserID number (employeeNumber).
        /// </summary>
        [DataMember]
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
        /// EditedBy UserID name (employee name - employeeNumber).
        /// </summary>
        [DataMember]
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
        /// Timestamp (of the last edit).
        /// </summary>
        [DataMember]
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

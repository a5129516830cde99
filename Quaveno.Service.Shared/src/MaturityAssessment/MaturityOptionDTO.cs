/*
 * Represents a maturity option with an ID, a name and fields for who last edited it and when.
 * [DataContract] on the class means only the [DataMember] properties take part in data-contract
 * serialization. Setters skip OnPropertyChanged when the value is unchanged.
 * MaturityOptionUpdateDTO derives from this type to add detail change lists and the editor's
 * numeric ID.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.MaturityAssessment
{
    [DataContract]
    public class MaturityOptionDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        private int id;
        private string name;
        private string editedByName;
        private DateTime editedTimestamp;

        [DataMember]
        [Display(AutoGenerateField = false)]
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
        /// Writing AllowEmptyStrings = false restates the default, so null, "" and "   " all fail.
        /// Names over 50 characters also fail.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [Display(AutoGenerateField = true, Name = "MaturityOption", ResourceType = typeof(Strings))]
        public string Name
        {
            get => name;
            set
            {
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }
        [DataMember]
        [Display(AutoGenerateField = true, Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => editedByName;
            set
            {
                if (string.Equals(editedByName, value, StringComparison.Ordinal)) return;
                editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                if (DateTime.Equals(editedTimestamp, value)) return;
                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}

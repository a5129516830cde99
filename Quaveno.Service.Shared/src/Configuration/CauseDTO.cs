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
    /// Defines Cause Entity for Configuration service
    /// </summary>
    [DataContract]
    public class CauseDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>
        /// The ID.
        /// </value>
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
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(4000)]
        [Display(Name = nameof(Strings.Name), ResourceType = typeof(Strings))]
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
        /// Gets or sets the problem ID.
        /// </summary>
        /// <value>
        /// The problem ID.
        /// </value>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int? ProblemID
        {
            get => problemID;
            set
            {
                if (problemID == value) return;
                problemID = value;
                OnPropertyChanged(nameof(ProblemID));
            }
        }
        /// <summary>
        /// Gets or sets the problem name.
        /// </summary>
        /// <value>
        /// The problem name.
        /// </value>
        [DataMember]
        [Display(Name = nameof(Strings.Problem), ResourceType = typeof(Strings))]
        public string Problem
        {
            get => problem;
            set
            {
                if (string.Equals(problem, value, System.StringComparison.Ordinal)) return;
                problem = value;
                OnPropertyChanged(nameof(Problem));
            }
        }

        /// <summary>
        /// Gets or sets who (readable userIf) edited this entity.
        /// </summary>
        /// <value>
        /// who edited this entity.
        /// </value>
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
        /// Gets or sets the timestamp of last edit.
        /// </summary>
        /// <value>
        /// The timestamp of last edit.
        /// </value>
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
        int? problemID;
        string problem;
        string editedByName;
        System.DateTime editedTimestamp;
    }
}

using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Bir fonksiyonun tanımını ve kullandığı fonksiyonları içeren nesne.
    /// </summary>
    [DataContract]
    public class FunctionDTO : FunctionOverviewDTO
    {
        /// <summary>
        /// The ID, Name, Description, EditedBy and EditedTimestamp members below are declared with
        /// new and keep their values in the base members, so the object reads the same whether it
        /// is handled as a FunctionDTO or as a FunctionOverviewDTO.
        /// </summary>
        public FunctionDTO() : base()
        {
            // Only this list starts out empty, so callers can add references to save without a
            // null check. FunctionUses and FunctionRefsToDelete stay null until they are assigned.
            // DataContractSerializer does not run this constructor when it deserializes, so a
            // received object may still carry null here. The setter compares list references, so
            // assigning the same list instance again raises no change notification.
            FunctionRefsToSave = new List<FunctionUse>();
        }
        /// <summary>
        /// Gets or sets the identifier of the record.
        /// </summary>
        [DataMember]
        public new int ID { get => base.ID; set => base.ID = value; }

        /// <summary>
        /// Gets or sets Name of the record.
        /// </summary>
        [Display(Name = nameof(Strings.Function), ResourceType = typeof(Strings))]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember]
        public new string Name { get => base.Name; set => base.Name = value; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(2000)]
        [DataMember]
        public new string Description { get => base.Description; set => base.Description = value; }

        /// <summary>
        /// Gets or sets the Declaration.
        /// </summary>
        [Display(Name = nameof(Strings.Declaration), ResourceType = typeof(Strings))]
        [Required(AllowEmptyStrings = false)]
        [DataMember]
        public string Declaration { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Gets or sets the identifier of the user who last edited the record.
        /// </summary>
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        [DataMember]
        public new int EditedBy { get => base.EditedBy; set => base.EditedBy = value; }
        /// <summary>
        /// Gets or sets the timestamp of the record.
        /// </summary>
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        [DataMember]
        public new DateTime EditedTimestamp { get => base.EditedTimestamp; set => base.EditedTimestamp = value; }

        /// <summary>
        /// Gets or sets the function uses.
        /// </summary>
        [DataMember]
        public IList<FunctionUse> FunctionUses { get => field; set { if (object.Equals(FunctionUses, value)) { return; } field = value; OnPropertyChanged(); } }
        /// <summary>
        /// Gets or sets the function references to save.
        /// </summary>
        [DataMember]
        public IList<FunctionUse> FunctionRefsToSave { get => field; set { if (object.Equals(FunctionRefsToSave, value)) { return; } field = value; OnPropertyChanged(); } }
        /// <summary>
        /// Gets or sets the function references to delete.
        /// </summary>
        [DataMember]
        public IList<int> FunctionRefsToDelete { get => field; set { if (object.Equals(FunctionRefsToDelete, value)) { return; } field = value; OnPropertyChanged(); } }
    }
}

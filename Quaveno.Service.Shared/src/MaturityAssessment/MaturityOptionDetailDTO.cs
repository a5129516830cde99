/*
 * Represents one detail row of a maturity option, tied to its parent through MaturityOptionID. It
 * carries a name, an order, a factor, free-text comments, and fields for who edited it and when.
 * It also has a Selected flag that lives only in memory, because [IgnoreDataMember] keeps it out
 * of the contract. Each setter returns early when the value is unchanged, so OnPropertyChanged
 * fires only on change. MaturityOptionUpdateDTO sends these rows in DetailsToSave.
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
    public class MaturityOptionDetailDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName, IOrderable
    {
        private int id;
        private int maturityOptionID;
        private string name;
        private int order;
        private float factor;
        private string comments;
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
        /// The parent link is hidden from generated fields but still has a label. It has no range
        /// rule, so 0 passes validation.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "MaturityOption", ResourceType = typeof(Strings))]
        public int MaturityOptionID
        {
            get => maturityOptionID;
            set
            {
                if (maturityOptionID == value) return;
                maturityOptionID = value;
                OnPropertyChanged(nameof(MaturityOptionID));
            }
        }
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [Display(AutoGenerateField = true, Name = "OptionDetail", ResourceType = typeof(Strings))]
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
        /// <summary>
        /// [Required] on an int can never fail, so the default Order of 0 is valid.
        /// </summary>
        [DataMember]
        [Required]
        [Display(AutoGenerateField = true, Name = "Order", ResourceType = typeof(Strings))]
        public int Order
        {
            get => order;
            set
            {
                if (order == value) return;
                order = value;
                OnPropertyChanged(nameof(Order));
            }
        }
        /// <summary>
        /// [Required] never fails on a float. The Range spans the whole float scale, so any finite
        /// value, including the default 0, passes, while an infinity lies beyond float.MaxValue and
        /// fails.
        /// </summary>
        [DataMember]
        [Required]
        [Range(float.MinValue, float.MaxValue, ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(Strings))]
        [Display(AutoGenerateField = true, Name = "Factor", ResourceType = typeof(Strings))]
        public float Factor
        {
            get => factor;
            set
            {
                if (factor == value) return;
                factor = value;
                OnPropertyChanged(nameof(Factor));
            }
        }
        /// <summary>
        /// Comments are optional: MaxLength treats null as valid and rejects only text longer than
        /// 250 characters.
        /// </summary>
        [DataMember]
        [MaxLength(250)]
        [Display(AutoGenerateField = true, Name = "Comments", ResourceType = typeof(Strings))]
        public string Comments
        {
            get => comments;
            set
            {
                if (string.Equals(comments, value, StringComparison.Ordinal)) return;
                comments = value;
                OnPropertyChanged(nameof(Comments));
            }
        }
        /// <summary>
        /// Left out of the contract and hidden from generated fields. A detail that arrives through
        /// serialization therefore has Selected false, whatever the sender had set.
        /// </summary>
        private bool selected = false;
        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public bool Selected
        {
            get => selected;
            set
            {
                if (selected == value) return;
                selected = value;
                OnPropertyChanged(nameof(Selected));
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
                // Comparing by ticks only means a change of Kind alone is ignored and not stored.
                if (DateTime.Equals(editedTimestamp, value)) return;
                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}

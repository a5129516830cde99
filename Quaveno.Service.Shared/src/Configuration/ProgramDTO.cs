using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// A data record for one strategic objective tied to a business process and a perspective. Its
    /// members carry no Order, so the contract orders them alphabetically by name.
    /// </summary>
    [DataContract]
    public class ProgramDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mfr;

        [DataMember]
        public int ID
        {
            get => mfr;
            set
            {
                if (mfr == value) return;
                mfr = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mfs;

        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.StrategicObjective), ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Name
        {
            get => mfs;
            set
            {
                if (string.Equals(mfs, value, StringComparison.Ordinal)) return;
                mfs = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? mft;

        /// <summary>
        /// Null fails Required and zero or a negative value fails the range, so a valid record
        /// needs a positive ID.
        /// </summary>
        [DataMember]
        [Required]
        [Display(Name = nameof(Strings.BusinessProcess), ResourceType = typeof(Strings))]
        [Range(1, int.MaxValue,
            ErrorMessageResourceName = nameof(Strings.XFieldIsRequired),
            ErrorMessageResourceType = typeof(Strings))]
        public int? PortfolioID
        {
            get => mft;
            set
            {
                // Compares through the property rather than the field, which gives the same result
                // since the getter returns the field. Null to null is equal and raises no notice.
                if (PortfolioID == value) return;
                mft = value;
                OnPropertyChanged(nameof(PortfolioID));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mfu;

        /// <summary>
        /// Carries the business process name that goes with PortfolioID and shares its display
        /// label.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.BusinessProcess), ResourceType = typeof(Strings))]
        public string Portfolio
        {
            get => mfu;
            set
            {
                if (string.Equals(mfu, value, StringComparison.Ordinal)) return;
                mfu = value;
                OnPropertyChanged(nameof(Portfolio));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mfv;

        [DataMember]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get => mfv;
            set
            {
                if (mfv == value) return;
                mfv = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mfw;

        [DataMember]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => mfw;
            set
            {
                if (string.Equals(mfw, value, StringComparison.Ordinal)) return;
                mfw = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime mfx;

        [DataMember]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => mfx;
            set
            {
                // Equal tick counts count as no change, whatever the Kind.
                if (DateTime.Equals(mfx, value)) return;
                mfx = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PortfolioPerspective mfy;

        [DataMember]
        [Display(Name = nameof(Strings.Perspective), ResourceType = typeof(Strings))]
        public PortfolioPerspective Perspective
        {
            get => mfy;
            set
            {
                // Enum values compare by their underlying number, so only a different member
                // raises a notice.
                if (mfy == value) return;
                mfy = value;
                OnPropertyChanged(nameof(Perspective));
            }
        }
    }
}

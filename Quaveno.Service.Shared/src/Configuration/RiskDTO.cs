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
    /// A data record for one risk with its group, rating and work-permit flag. It implements
    /// IRatable through Rating, and its contract members are ordered alphabetically since none sets
    /// an Order.
    /// </summary>
    [DataContract]
    public class RiskDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName, Common.IRatable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mfz;

        [DataMember]
        public int ID
        {
            get => mfz;
            set
            {
                if (mfz == value) return;
                mfz = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mga;

        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.Risk), ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Name
        {
            get => mga;
            set
            {
                if (string.Equals(mga, value, StringComparison.Ordinal)) return;
                mga = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mgb;

        [DataMember]
        [Required]
        [Display(Name = nameof(Strings.RiskGroup), ResourceType = typeof(Strings))]
        [Range(1, int.MaxValue,
            ErrorMessageResourceName = nameof(Strings.XFieldIsRequired),
            ErrorMessageResourceType = typeof(Strings))]
        public int RiskGroupID
        {
            get => mgb;
            set
            {
                if (mgb == value) return;
                mgb = value;
                OnPropertyChanged(nameof(RiskGroupID));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mgc;

        /// <summary>
        /// Holds the group name that goes with RiskGroupID, for display only. Nothing here keeps
        /// the two in step.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.RiskGroup), ResourceType = typeof(Strings))]
        public string RiskGroup
        {
            get => mgc;
            set
            {
                if (string.Equals(mgc, value, StringComparison.Ordinal)) return;
                mgc = value;
                OnPropertyChanged(nameof(RiskGroup));
            }
        }

        /// <summary>
        /// Starts true, so a new or default-built risk has the work permit enabled until someone
        /// clears it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool mgd = true;

        [DataMember]
        [Display(Name = nameof(Strings.SafWorkPermit), ResourceType = typeof(Strings))]
        public bool SAFWorkPermitEnable
        {
            get => mgd;
            set
            {
                if (mgd == value) return;
                mgd = value;
                OnPropertyChanged(nameof(SAFWorkPermitEnable));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mge;

        [DataMember]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get => mge;
            set
            {
                if (mge == value) return;
                mge = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mgf;

        [DataMember]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => mgf;
            set
            {
                if (string.Equals(mgf, value, StringComparison.Ordinal)) return;
                mgf = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime mgg;

        [DataMember]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => mgg;
            set
            {
                if (DateTime.Equals(mgg, value)) return;
                mgg = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RatingDTO mgh;

        [DataMember]
        [Display(Name = nameof(Strings.Rating), ResourceType = typeof(Strings))]
        public RatingDTO Rating
        {
            get => mgh;
            set
            {
                // The static Equals handles null on either side. For a non-null value it defers to
                // RatingDTO's own Equals, which may be reference equality, so even an equal copy
                // can raise a notice.
                if (Equals(mgh, value)) return;
                mgh = value;
                OnPropertyChanged(nameof(Rating));
            }
        }
    }
}

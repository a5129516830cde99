/*
 * Holds one risk record as a change-notifying data contract. Each setter compares the new value
 * with its backing field and returns early when they match. Otherwise it stores the value and then
 * raises OnPropertyChanged with the property's own name, so a handler that reads the property sees
 * the new value. Validation rules sit in DataAnnotations attributes on Name and RiskGroupID, while
 * RiskGroup and EditedByName carry display text next to their IDs. No setter reads another member,
 * so properties can be set in any order.
 */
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
        private int id;

        /// <summary>
        /// Because no member sets an Order, the wire order follows member names: EditedBy,
        /// EditedByName, EditedTimestamp, ID, Name, Rating, RiskGroup, RiskGroupID,
        /// SAFWorkPermitEnable. Renaming a property therefore moves its place in this order as well
        /// as changing its member name.
        /// </summary>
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

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        /// <summary>
        /// Required with AllowEmptyStrings false rejects null, empty and whitespace-only text, and
        /// MaxLength(50) rejects 51 characters or more. MaxLength lets null through, so Required is
        /// what catches a missing name.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.Risk), ResourceType = typeof(Strings))]
        [MaxLength(50)]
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

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int riskGroupID;

        /// <summary>
        /// Required can never fail on a non-nullable int, so Range does the real check. The default
        /// 0 of a new record fails with the XFieldIsRequired message until a group ID of 1 or more
        /// is set.
        /// </summary>
        [DataMember]
        [Required]
        [Display(Name = nameof(Strings.RiskGroup), ResourceType = typeof(Strings))]
        [Range(1, int.MaxValue,
            ErrorMessageResourceName = nameof(Strings.XFieldIsRequired),
            ErrorMessageResourceType = typeof(Strings))]
        public int RiskGroupID
        {
            get => riskGroupID;
            set
            {
                if (riskGroupID == value) return;
                riskGroupID = value;
                OnPropertyChanged(nameof(RiskGroupID));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string riskGroup;

        /// <summary>
        /// Holds the group name that goes with RiskGroupID, for display only. Nothing here keeps
        /// the two in step.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.RiskGroup), ResourceType = typeof(Strings))]
        public string RiskGroup
        {
            get => riskGroup;
            set
            {
                if (string.Equals(riskGroup, value, StringComparison.Ordinal)) return;
                riskGroup = value;
                OnPropertyChanged(nameof(RiskGroup));
            }
        }

        /// <summary>
        /// Starts true, so a new or default-built risk has the work permit enabled until someone
        /// clears it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool safWorkPermitEnable = true;

        /// <summary>
        /// A serializer that creates the object without running constructors or field initializers,
        /// as DataContractSerializer does, leaves this flag false when the incoming data lacks the
        /// member.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.SafWorkPermit), ResourceType = typeof(Strings))]
        public bool SAFWorkPermitEnable
        {
            get => safWorkPermitEnable;
            set
            {
                // Since the field starts true, setting true on a new record raises no notice; only
                // clearing it does.
                if (safWorkPermitEnable == value) return;
                safWorkPermitEnable = value;
                OnPropertyChanged(nameof(SAFWorkPermitEnable));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;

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

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;

        /// <summary>
        /// Shares the EditedBy label, so the editor's ID and name show the same caption.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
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

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;

        [DataMember]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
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

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RatingDTO rating;

        /// <summary>
        /// Has no Required attribute, so a null rating passes every attribute check on this type.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Rating), ResourceType = typeof(Strings))]
        public RatingDTO Rating
        {
            get => rating;
            set
            {
                // The static Equals handles null on either side. For a non-null value it defers to
                // RatingDTO's own Equals, which may be reference equality, so even an equal copy
                // can raise a notice.
                if (Equals(rating, value)) return;
                // The reference is stored as given, so later changes made inside that RatingDTO
                // show through this record without any notice from this setter.
                rating = value;
                OnPropertyChanged(nameof(Rating));
            }
        }
    }
}

/*
 * Holds one program record for transfer: its ID, validated name, a nullable portfolio ID with its
 * display text, a perspective value, and who last edited it and when. Setters store the value and
 * call OnPropertyChanged only when the new value differs from the current one. Its members carry
 * DataMember without Order, so the data contract serializer writes them in alphabetical order of
 * name rather than in declaration order. Validation rules and labels come from the DataAnnotations
 * attributes and the Strings resources.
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
    [DataContract]
    public class ProgramDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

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
        /// Name must be non-null, must not be empty or whitespace-only, and must be at most 50
        /// characters to pass validation.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.StrategicObjective), ResourceType = typeof(Strings))]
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
        private int? portfolioID;

        /// <summary>
        /// Required rejects a null PortfolioID and Range rejects 0 or negatives, both reported with
        /// the XFieldIsRequired message; for example null fails, 0 fails and 7 passes.
        /// </summary>
        [DataMember]
        [Required]
        [Display(Name = nameof(Strings.BusinessProcess), ResourceType = typeof(Strings))]
        [Range(1, int.MaxValue,
            ErrorMessageResourceName = nameof(Strings.XFieldIsRequired),
            ErrorMessageResourceType = typeof(Strings))]
        public int? PortfolioID
        {
            get => portfolioID;
            set
            {
                // Equality on two int? values is lifted, so null against null returns early, while
                // null against 0 counts as a change.
                if (PortfolioID == value) return;
                portfolioID = value;
                OnPropertyChanged(nameof(PortfolioID));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string portfolio;

        [DataMember]
        [Display(Name = nameof(Strings.BusinessProcess), ResourceType = typeof(Strings))]
        public string Portfolio
        {
            get => portfolio;
            set
            {
                if (string.Equals(portfolio, value, StringComparison.Ordinal)) return;
                portfolio = value;
                OnPropertyChanged(nameof(Portfolio));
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
                // Ticks-only comparison means values with equal ticks but a different Kind are
                // treated as unchanged.
                if (DateTime.Equals(editedTimestamp, value)) return;
                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        /// <summary>
        /// Perspective carries no validation attribute, so these annotations do not flag a value
        /// left at its default.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PortfolioPerspective perspective;

        [DataMember]
        [Display(Name = nameof(Strings.Perspective), ResourceType = typeof(Strings))]
        public PortfolioPerspective Perspective
        {
            get => perspective;
            set
            {
                if (perspective == value) return;
                perspective = value;
                OnPropertyChanged(nameof(Perspective));
            }
        }
    }
}

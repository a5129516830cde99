/*
 * Serialized detail entry carrying a name, a sort value, several boolean flags, a numeric factor
 * and edit metadata. Every setter returns early when the new value equals the stored one, so
 * OnPropertyChanged runs only on real changes. CheckListOptionEdit holds arrays of this type.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class CheckListOptionDetail : DataValidatingModel, IEntity, IEntity<int>
    {
        #region Fields
        private int _id;
        private string _name;
        private int _order;
        private bool _defaultOption;
        private bool _outOfServiceOption;
        private bool _appearInReport;
        private double _factor;
        private int _editedBy;
        private string _editedByName;
        private DateTime _editedTimestamp;
        private bool _isCommentRequired;
        private bool _hasFeedback;
        #endregion

        #region Properties
        [DataMember(Order = 1)]
        public int ID { get => _id; set { if (_id == value) return; _id = value; OnPropertyChanged(nameof(ID)); } }
        /// <summary>
        /// Plain Required defaults to AllowEmptyStrings false, so empty or whitespace-only names
        /// fail just as null does; MaxLength is 20 here, tighter than the 50 allowed for an option
        /// name.
        /// </summary>
        [Required]
        [MaxLength(20)]
        [DataMember(Order = 2)]
        public string Name { get => _name; set { if (string.Equals(_name, value, StringComparison.Ordinal)) return; _name = value; OnPropertyChanged(nameof(Name)); } }
        [DataMember(Order = 3)]
        public int Order { get => _order; set { if (_order == value) return; _order = value; OnPropertyChanged(nameof(Order)); } }
        [DataMember(Order = 4)]
        public bool DefaultOption { get => _defaultOption; set { if (_defaultOption == value) return; _defaultOption = value; OnPropertyChanged(nameof(DefaultOption)); } }
        [DataMember(Order = 5)]
        public bool OutOfServiceOption { get => _outOfServiceOption; set { if (_outOfServiceOption == value) return; _outOfServiceOption = value; OnPropertyChanged(nameof(OutOfServiceOption)); } }
        [DataMember(Order = 6)]
        public bool AppearInReport { get => _appearInReport; set { if (_appearInReport == value) return; _appearInReport = value; OnPropertyChanged(nameof(AppearInReport)); } }
        /// <summary>
        /// Compared with ==, so assigning NaN over NaN still notifies, while 0.0 and -0.0 count as
        /// equal and do not.
        /// </summary>
        [DataMember(Order = 7)]
        public double Factor { get => _factor; set { if (_factor == value) return; _factor = value; OnPropertyChanged(nameof(Factor)); } }
        /// <summary>
        /// A plain int, unlike the nullable EditedBy on CheckListLastStatus, so an unset editor
        /// reads as 0 rather than null.
        /// </summary>
        [DataMember(Order = 8)]
        public int EditedBy { get => _editedBy; set { if (_editedBy == value) return; _editedBy = value; OnPropertyChanged(nameof(EditedBy)); } }
        [DataMember(Order = 9)]
        public string EditedByName { get => _editedByName; set { if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return; _editedByName = value; OnPropertyChanged(nameof(EditedByName)); } }
        /// <summary>
        /// DateTime.Equals compares ticks only and ignores Kind, so replacing a local time with a
        /// UTC value of the same ticks raises no change.
        /// </summary>
        [DataMember(Order = 10)]
        public DateTime EditedTimestamp { get => _editedTimestamp; set { if (DateTime.Equals(_editedTimestamp, value)) return; _editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } }
        [DataMember(Order = 11)]
        public bool IsCommentRequired { get => _isCommentRequired; set { if (_isCommentRequired == value) return; _isCommentRequired = value; OnPropertyChanged(nameof(IsCommentRequired)); } }
        [DataMember(Order = 12)]
        public bool HasFeedback { get => _hasFeedback; set { if (_hasFeedback == value) return; _hasFeedback = value; OnPropertyChanged(nameof(HasFeedback)); } }
        #endregion
    }
}

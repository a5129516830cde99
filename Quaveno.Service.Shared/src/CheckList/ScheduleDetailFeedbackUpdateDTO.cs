/*
 * Carries an update to the feedback on one schedule detail: its ID, the schedule detail it belongs
 * to, the chosen option, a timestamp and its comments. Every setter assigns and raises a
 * property-change notification only when the value differs. Two implicit conversions link it to
 * neighbouring types: one builds it from a ShutdownRouteFeedbackDetail, copying each comment into
 * a new Comment, and the other reduces it to a ScheduleDetailFeedbackUpdateResultDTO that keeps
 * only the ID and timestamp.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Entities;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Core;
using GalraTec;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class ScheduleDetailFeedbackUpdateDTO : DataValidatingModel
    {
        private int _ID;
        private int _ScheduleDetailID;
        private int? _SelectedOptionID;
        private int _CheckListOptionID;
        private DateTime? _Timestamp;
        /// <summary>
        /// Starts as an empty list, so Comments is non-null on a new instance until a caller
        /// assigns null through the setter.
        /// </summary>
        private IList<Comment> _Comments = new List<Comment>();

        [DataMember]
        public int ID
        {
            get { return _ID; }
            set
            {
                // The equality guard keeps repeated assignments of the same value from raising
                // notifications. Every setter in these classes uses the same compare, assign,
                // notify order.
                if (_ID == value)
                    return;

                _ID = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// The conversion from ShutdownRouteFeedbackDetail turns a null ScheduleDetailID into 0, so
        /// such an instance carries the default value this attribute is attached against.
        /// </summary>
        [DataMember]
        [RequireNonDefault]
        [Display(Name = "Schedule", ResourceType = typeof(Strings))]
        public int ScheduleDetailID
        {
            get { return _ScheduleDetailID; }
            set
            {
                if (_ScheduleDetailID == value)
                    return;

                _ScheduleDetailID = value;
                OnPropertyChanged("ScheduleDetailID");
            }
        }

        [DataMember]
        [Display(Name = "Status", ResourceType = typeof(Strings))]
        public int? SelectedOptionID
        {
            get { return _SelectedOptionID; }
            set
            {
                if (_SelectedOptionID == value)
                    return;

                _SelectedOptionID = value;
                OnPropertyChanged("SelectedOptionID");
            }
        }

        /// <summary>
        /// Neither conversion below sets this, so an instance built from a
        /// ShutdownRouteFeedbackDetail keeps 0 here.
        /// </summary>
        [DataMember]
        [Display(Name = "Status", ResourceType = typeof(Strings))]
        public int CheckListOptionID
        {
            get { return _CheckListOptionID; }
            set
            {
                if (_CheckListOptionID == value)
                    return;

                _CheckListOptionID = value;
                OnPropertyChanged("CheckListOptionID");
            }
        }

        [DataMember]
        public DateTime? Timestamp
        {
            get { return _Timestamp; }
            set
            {
                if (_Timestamp == value)
                    return;
                _Timestamp = value;
                OnPropertyChanged("Timestamp");
            }
        }

        [DataMember]
        public IList<Comment> Comments
        {
            get { return _Comments; }
            set
            {
                // For a List this is a reference comparison: assigning a different list with
                // identical contents still raises the notification.
                if (Equals(_Comments, value))
                    return;
                _Comments = value;
                OnPropertyChanged("Comments");
            }
        }

        /// <summary>
        /// Only ID and Timestamp are carried over. A null Timestamp falls back to the default
        /// UniversalDateTime value instead of staying null.
        /// </summary>
        public static implicit operator ScheduleDetailFeedbackUpdateResultDTO(ScheduleDetailFeedbackUpdateDTO dto) =>
            new ScheduleDetailFeedbackUpdateResultDTO() {ID = dto.ID, Timestamp = dto.Timestamp ?? default(UniversalDateTime)};

        /// <summary>
        /// A null ScheduleDetailID becomes 0 and a null Comments becomes an empty list. For
        /// example, a model with both null yields ScheduleDetailID 0 and no comments. Each comment
        /// is copied field by field into a new Comment, so editing the DTO's comments leaves the
        /// model's Comment objects unchanged. CheckListOptionID is not set.
        /// </summary>
        public static implicit operator ScheduleDetailFeedbackUpdateDTO(ShutdownRouteFeedbackDetail model) => new ScheduleDetailFeedbackUpdateDTO()
        {
            UniqueIdentifier = model.UniqueIdentifier,
            ID = model.ID,
            ScheduleDetailID = model.ScheduleDetailID ?? 0,
            Comments = (model.Comments ?? new List<Comment>()).Select(c => new Comment()
            {
                UniqueIdentifier = c.UniqueIdentifier,
                ID = c.ID,
                Content = c.Content,
                EditedBy = c.EditedBy,
                SubjectID = c.SubjectID,
                EditedTimestamp = c.EditedTimestamp
            }).ToList(),
            SelectedOptionID = model.SelectedOptionID,
            Timestamp = model.Timestamp
        };
    }
}

/*
 * Carries a brief view of one lecture across a data contract: its ID, name, completion flag,
 * optional flag, duration and view count, serialized in the order set by each DataMember Order.
 * Every setter follows one pattern. It returns early when the new value equals the stored one.
 * Otherwise it stores the value and calls OnPropertyChanged with the property's own name, so
 * listeners hear only of real changes. CourseSectionBriefDTO reads IsLectureCompleted, Optional,
 * Duration and Views to build its section totals.
 */
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Elearning
{
    [DataContract]
    public class CourseLectureBriefDTO : DataValidatingModel
    {
        private int id;
        private string name;
        private bool isLectureCompleted;
        private bool optional;
        private float duration;
        private int views;

        [DataMember(Order = 1)]
        public int ID
        {
            get => id;

            set
            {
                if (id == value)
                {
                    return;
                }

                id = value;
                OnPropertyChanged("ID");
            }
        }

        [DataMember(Order = 2)]
        public string Name
        {
            get => name;

            set
            {
                // string.Equals treats two nulls as equal and compares ordinal content, so an
                // equal string held in a different instance raises no notification.
                if (string.Equals(name, value))
                {
                    return;
                }

                name = value;
                OnPropertyChanged("Name");
            }
        }

        [DataMember(Order = 3)]
        public bool IsLectureCompleted
        {
            get => isLectureCompleted;

            set
            {
                if (isLectureCompleted == value)
                {
                    return;
                }

                isLectureCompleted = value;
                OnPropertyChanged("IsLectureCompleted");
            }
        }

        [DataMember(Order = 4)]
        public bool Optional
        {
            get => optional;

            set
            {
                if (optional == value)
                {
                    return;
                }

                optional = value;
                OnPropertyChanged("Optional");
            }
        }

        [DataMember(Order = 5)]
        public float Duration
        {
            get => duration;

            set
            {
                // Exact float comparison: assigning 1.5 over 1.5 is skipped, but any difference,
                // however small, is stored and notified.
                if (duration == value)
                {
                    return;
                }

                duration = value;
                OnPropertyChanged("Duration");
            }
        }

        [DataMember(Order = 6)]
        public int Views
        {
            get => views;

            set
            {
                if (views == value)
                {
                    return;
                }

                views = value;
                OnPropertyChanged("Views");
            }
        }
    }
}

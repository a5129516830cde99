/*
 * Holds one scheduled run of a course as a change-notifying data contract, and works out what the
 * current user may do with it. Every property setter stores into a hidden backing field and raises
 * OnPropertyChanged with the property's name only when the value actually differs. The schedule,
 * capacity, subscription and editor data are serialized. Vacancies and the per-user flags are
 * excluded from serialization and are filled by CheckSubscriptionAvailability from
 * CourseSubscriptions, Instructors, the subscription window and the current local date. Nothing
 * recomputes those flags on its own, so that method has to be called again whenever its inputs or
 * the user change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Elearning
{
    [DataContract]
    public class CourseAvailability : DataValidatingModel
    {
        /// <summary>
        /// Backing fields are hidden from the debugger, so watch windows show only the public
        /// properties, which return the same values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int __id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int __courseId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime __startTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime __endTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime __subscriptionStartTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime __subscriptionEndTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int __capacity;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int __vacancies;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool __isSubscriptionAvailable;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool __isUnsubscriptionAvailable;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool __isCurrentUserAlreadySubscribed;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool __isCurrentUserSubscriptionConfirmed;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool __isCurrentUserInstructor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool __isQuestionsTabAvailableToCurrentUser;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SubscriptionType __subscriptionType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int __editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string __editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime __editedTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICollection<CourseSubscription> __courseSubscriptions;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICollection<CourseInstructor> __instructors;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICollection<CourseSubscriptionDetailDTO> __subscriptionDetails;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string __description;

        /// <summary>
        /// Order fixes the sequence of elements in the contract, so it does not depend on member
        /// names. The display label comes from the Course entry of GalraTec.Strings rather than
        /// from a literal.
        /// </summary>
        [DataMember(Order = 1)]
        [Display(Name = nameof(GalraTec.Strings.Course), ResourceType = typeof(GalraTec.Strings))]
        public int ID
        {
            get
            {
                return this.__id;
            }
            set
            {
                // Returning early on an equal value means listeners get no change notification for
                // no-op assignments, such as a binding writing back the value it just read. Every
                // setter below follows the same pattern.
                if (this.__id == value)
                {
                    return;
                }
                this.__id = value;
                this.OnPropertyChanged("ID");
            }
        }

        [DataMember(Order = 2)]
        public int CourseId
        {
            get
            {
                return this.__courseId;
            }
            set
            {
                if (this.__courseId == value)
                {
                    return;
                }
                this.__courseId = value;
                this.OnPropertyChanged("CourseId");
            }
        }

        /// <summary>
        /// IsRequired makes the data contract deserializer reject input that lacks this element,
        /// instead of leaving the default value.
        /// </summary>
        [DataMember(Order = 3, IsRequired = true)]
        [Display(Name = nameof(GalraTec.Strings.StartTimestamp), ResourceType = typeof(GalraTec.Strings))]
        public DateTime StartTimestamp
        {
            get
            {
                return this.__startTimestamp;
            }
            set
            {
                // DateTime.Equals compares ticks only, so two values with the same clock time but
                // a different Kind count as equal and raise no notification.
                if (DateTime.Equals(this.__startTimestamp, value))
                {
                    return;
                }
                this.__startTimestamp = value;
                this.OnPropertyChanged("StartTimestamp");
            }
        }

        [DataMember(Order = 4, IsRequired = true)]
        [Display(Name = nameof(GalraTec.Strings.EndTimestamp), ResourceType = typeof(GalraTec.Strings))]
        public DateTime EndTimestamp
        {
            get
            {
                return this.__endTimestamp;
            }
            set
            {
                if (DateTime.Equals(this.__endTimestamp, value))
                {
                    return;
                }
                this.__endTimestamp = value;
                this.OnPropertyChanged("EndTimestamp");
            }
        }

        /// <summary>
        /// The {0:d} format shows only the short date, although CheckSubscriptionAvailability
        /// compares the full value, including the time of day.
        /// </summary>
        [DataMember(Order = 5, IsRequired = true)]
        [Display(Name = nameof(GalraTec.Strings.SubscriptionStart), ResourceType = typeof(GalraTec.Strings))]
        [DisplayFormat(DataFormatString = "{0:d}")]
        public DateTime SubscriptionStartTimestamp
        {
            get
            {
                return this.__subscriptionStartTimestamp;
            }
            set
            {
                if (DateTime.Equals(this.__subscriptionStartTimestamp, value))
                {
                    return;
                }
                this.__subscriptionStartTimestamp = value;
                this.OnPropertyChanged("SubscriptionStartTimestamp");
            }
        }

        [DataMember(Order = 6, IsRequired = true)]
        [Display(Name = nameof(GalraTec.Strings.SubscriptionFinish), ResourceType = typeof(GalraTec.Strings))]
        [DisplayFormat(DataFormatString = "{0:d}")]
        public DateTime SubscriptionEndTimestamp
        {
            get
            {
                return this.__subscriptionEndTimestamp;
            }
            set
            {
                if (DateTime.Equals(this.__subscriptionEndTimestamp, value))
                {
                    return;
                }
                this.__subscriptionEndTimestamp = value;
                this.OnPropertyChanged("SubscriptionEndTimestamp");
            }
        }

        [DataMember(Order = 7, IsRequired = true)]
        [Display(Name = nameof(GalraTec.Strings.Capacity), ResourceType = typeof(GalraTec.Strings))]
        public int Capacity
        {
            get
            {
                return this.__capacity;
            }
            set
            {
                if (this.__capacity == value)
                {
                    return;
                }
                this.__capacity = value;
                this.OnPropertyChanged("Capacity");
            }
        }

        /// <summary>
        /// This is excluded from serialization, so a deserialized instance holds zero here until
        /// CheckSubscriptionAvailability computes it or a caller assigns it. A value of zero makes
        /// IsSubscriptionAvailable false.
        /// </summary>
        [IgnoreDataMember]
        [Display(Name = nameof(GalraTec.Strings.Vacancies), ResourceType = typeof(GalraTec.Strings))]
        public int Vacancies
        {
            get
            {
                return this.__vacancies;
            }
            set
            {
                if (this.__vacancies == value)
                {
                    return;
                }
                this.__vacancies = value;
                this.OnPropertyChanged("Vacancies");
            }
        }

        /// <summary>
        /// Like the other flags below, this is never serialized and only has meaning after
        /// CheckSubscriptionAvailability has run for a specific user.
        /// </summary>
        [IgnoreDataMember]
        public bool IsSubscriptionAvailable
        {
            get
            {
                return this.__isSubscriptionAvailable;
            }
            set
            {
                if (this.__isSubscriptionAvailable == value)
                {
                    return;
                }
                this.__isSubscriptionAvailable = value;
                this.OnPropertyChanged("IsSubscriptionAvailable");
            }
        }

        [IgnoreDataMember]
        public bool IsUnsubscriptionAvailable
        {
            get
            {
                return this.__isUnsubscriptionAvailable;
            }
            set
            {
                if (this.__isUnsubscriptionAvailable == value)
                {
                    return;
                }
                this.__isUnsubscriptionAvailable = value;
                this.OnPropertyChanged("IsUnsubscriptionAvailable");
            }
        }

        [IgnoreDataMember]
        public bool IsCurrentUserAlreadySubscribed
        {
            get
            {
                return this.__isCurrentUserAlreadySubscribed;
            }
            set
            {
                if (this.__isCurrentUserAlreadySubscribed == value)
                {
                    return;
                }
                this.__isCurrentUserAlreadySubscribed = value;
                this.OnPropertyChanged("IsCurrentUserAlreadySubscribed");
            }
        }

        [IgnoreDataMember]
        public bool IsCurrentUserSubscriptionConfirmed
        {
            get
            {
                return this.__isCurrentUserSubscriptionConfirmed;
            }
            set
            {
                if (this.__isCurrentUserSubscriptionConfirmed == value)
                {
                    return;
                }
                this.__isCurrentUserSubscriptionConfirmed = value;
                this.OnPropertyChanged("IsCurrentUserSubscriptionConfirmed");
            }
        }

        [IgnoreDataMember]
        public bool IsCurrentUserInstructor
        {
            get
            {
                return this.__isCurrentUserInstructor;
            }
            set
            {
                if (this.__isCurrentUserInstructor == value)
                {
                    return;
                }
                this.__isCurrentUserInstructor = value;
                this.OnPropertyChanged("IsCurrentUserInstructor");
            }
        }

        [IgnoreDataMember]
        public bool IsQuestionsTabAvailableToCurrentUser
        {
            get
            {
                return this.__isQuestionsTabAvailableToCurrentUser;
            }
            set
            {
                if (this.__isQuestionsTabAvailableToCurrentUser == value)
                {
                    return;
                }
                this.__isQuestionsTabAvailableToCurrentUser = value;
                this.OnPropertyChanged("IsQuestionsTabAvailableToCurrentUser");
            }
        }

        [DataMember(Order = 8, IsRequired = true)]
        [Display(Name = nameof(GalraTec.Strings.SubscriptionType), ResourceType = typeof(GalraTec.Strings))]
        public SubscriptionType SubscriptionType
        {
            get
            {
                return this.__subscriptionType;
            }
            set
            {
                if (this.__subscriptionType == value)
                {
                    return;
                }
                this.__subscriptionType = value;
                this.OnPropertyChanged("SubscriptionType");
            }
        }

        [DataMember(Order = 9)]
        public int EditedBy
        {
            get
            {
                return this.__editedBy;
            }
            set
            {
                if (this.__editedBy == value)
                {
                    return;
                }
                this.__editedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }

        [DataMember(Order = 10)]
        [Display(Name = nameof(GalraTec.Strings.EditedBy), ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName
        {
            get
            {
                return this.__editedByName;
            }
            set
            {
                if (string.Equals(this.__editedByName, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.__editedByName = value;
                this.OnPropertyChanged("EditedByName");
            }
        }

        [DataMember(Order = 11)]
        [Display(Name = nameof(GalraTec.Strings.EditedTimestamp), ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp
        {
            get
            {
                return this.__editedTimestamp;
            }
            set
            {
                if (DateTime.Equals(this.__editedTimestamp, value))
                {
                    return;
                }
                this.__editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }

        /// <summary>
        /// Collection setters compare through the getter with object.Equals, which is reference
        /// equality unless the collection type overrides Equals. Assigning a different instance
        /// that holds the same items still notifies. Adding or removing items in the existing
        /// instance does not notify.
        /// </summary>
        [DataMember(Order = 12, IsRequired = true)]
        public ICollection<CourseSubscription> CourseSubscriptions
        {
            get
            {
                return this.__courseSubscriptions;
            }
            set
            {
                if (object.Equals(this.CourseSubscriptions, value))
                {
                    return;
                }
                this.__courseSubscriptions = value;
                this.OnPropertyChanged("CourseSubscriptions");
            }
        }

        [DataMember(Order = 13)]
        public ICollection<CourseInstructor> Instructors
        {
            get
            {
                return this.__instructors;
            }
            set
            {
                if (object.Equals(this.Instructors, value))
                {
                    return;
                }
                this.__instructors = value;
                this.OnPropertyChanged("Instructors");
            }
        }

        /// <summary>
        /// This is not serialized and is not read by CheckSubscriptionAvailability; it only holds,
        /// with notification, whatever a caller assigns.
        /// </summary>
        [IgnoreDataMember]
        public ICollection<CourseSubscriptionDetailDTO> SubscriptionDetails
        {
            get
            {
                return this.__subscriptionDetails;
            }
            set
            {
                if (object.Equals(this.SubscriptionDetails, value))
                {
                    return;
                }
                this.__subscriptionDetails = value;
                this.OnPropertyChanged("SubscriptionDetails");
            }
        }

        [DataMember(Order = 14)]
        public string Description
        {
            get
            {
                return this.__description;
            }
            set
            {
                if (string.Equals(this.__description, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.__description = value;
                this.OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Recomputes Vacancies and the per-user flags for currentUserID from the current
        /// collections and today's local date. Pass shouldCheckVacancies as false to keep a
        /// Vacancies value assigned beforehand. The availability test then uses that stored value
        /// as it is, and on a freshly deserialized instance that value is zero.
        /// </summary>
        public void CheckSubscriptionAvailability(int currentUserID, bool shouldCheckVacancies = true)
        {
            // Both bounds are midnights of the local date. Anything earlier than tomorrow's
            // midnight has started by today, and anything at or after today's midnight has not
            // ended before today. So a subscription window starting at 23:00 today is already
            // open, and one ending at 00:00 today still counts as open for the rest of the day.
            var tomorrow = DateTime.Now.Date.AddDays(1);
            var now = DateTime.Now.Date;

            if (shouldCheckVacancies)
            {
                // Every entry in CourseSubscriptions takes a seat, whatever its status. With
                // Capacity 20 and 3 subscriptions, Vacancies is 17. With Capacity 2 and 3
                // subscriptions it is -1, which the check below treats as full. A null collection
                // leaves the full Capacity.
                Vacancies = CourseSubscriptions != null ? Capacity - CourseSubscriptions.Count() : Capacity;
            }

            // Subscribing needs all five conditions: the user has no entry yet, the type is not
            // Restrict, at least one seat is free, the window has started and the window has not
            // ended.
            IsSubscriptionAvailable = !CourseSubscriptions.Any(o => o.UserId == currentUserID) 
                && SubscriptionType != SubscriptionType.Restrict 
                && Vacancies > 0 
                && SubscriptionStartTimestamp < tomorrow 
                && SubscriptionEndTimestamp >= now;
            // This reads IsSubscriptionAvailable, so it must stay after that assignment.
            // Unsubscribing requires an existing entry for the user, a type other than Restrict
            // and the same open window. Once the window closes, a subscribed user can neither join
            // nor leave.
            IsUnsubscriptionAvailable = SubscriptionType != SubscriptionType.Restrict 
                && CourseSubscriptions.Any(o => o.UserId == currentUserID) 
                && SubscriptionStartTimestamp < tomorrow 
                && SubscriptionEndTimestamp >= now 
                && !IsSubscriptionAvailable; ;
            // This is true for an entry in any status, while the confirmed flag below needs
            // Approved. An entry with any other status therefore blocks subscribing again without
            // granting the questions tab.
            IsCurrentUserAlreadySubscribed = CourseSubscriptions.Any(o => o.UserId == currentUserID);
            // The null-conditional call yields null when Instructors is null, and comparing with
            // true turns that into false.
            IsCurrentUserInstructor = Instructors?.Any(o => o.UserID == currentUserID) == true;
            IsCurrentUserSubscriptionConfirmed = CourseSubscriptions.Any(o => o.UserId == currentUserID && o.Status == SubscriptionStatus.Approved);
            // This depends on the two flags just set, so it has to be computed last. Approved
            // subscribers and instructors of this availability get the questions tab.
            IsQuestionsTabAvailableToCurrentUser = IsCurrentUserSubscriptionConfirmed || IsCurrentUserInstructor;
        }

        /// <summary>
        /// Formats as Description followed by the start and end in parentheses. The d/MMM/yyyy
        /// pattern gives an unpadded day, the current culture's abbreviated month name and a
        /// four-digit year, and each slash becomes the culture's date separator. A null Description
        /// becomes an empty string in the interpolation.
        /// </summary>
        public override string ToString() => $"{Description}" +
            $" - ({StartTimestamp.ToString("d/MMM/yyyy")}" +
            $" - {EndTimestamp.ToString("d/MMM/yyyy")})";
    }
}

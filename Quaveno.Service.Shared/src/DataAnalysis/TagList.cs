using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.DataAnalysis.Enums;
using PropertyChanged;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.DataAnalysis
{
    /// <summary>
    /// Contains a full definition for DTO related to tag list entity.
    /// </summary>
    [DataContract]
    [AddINotifyPropertyChangedInterface]
    public class TagList : INotifyPropertyChanged, IItem, IEntity<int>, IUserDirectoryContent
    {
        /// <summary>
        /// Validators are only read by CanEdit. The constructor always sets them to non-null
        /// values. CanEdit falls back to default validators when they are null, as after
        /// deserialization skips the constructor.
        /// </summary>
        private readonly ITeamMemberValidator TeamMemberValidator;

        private readonly ITeamValidator TeamValidator;

        private IList<TagInfo> tagInfos;

        private IList<ITagListItemBase> tagInfoItems;

        private IList<TagExpression> tagExpressions;

        /// <summary>
        /// Starts as an empty list rather than null, so CanEdit passes an empty sequence to the
        /// validators when no teams were set.
        /// </summary>
        private IEnumerable<AssociatedTeam> teams = new List<AssociatedTeam>();

        private IEnumerable<AssociatedMember> teamMembers = new List<AssociatedMember>();

        private TrackerDTO tracker = new TrackerDTO();

        private IList<TagListFilter> filters = new List<TagListFilter>();

        private Configuration.UserDirectory directory;

        /// <summary>
        /// This is not serialized. It is rebuilt on the first read of AllItems from TagInfos and
        /// TagExpressions.
        /// </summary>
        [IgnoreDataMember]
        private ObservableCollection<ITagListItem> allItems;

        /// <summary>
        /// Initializes a new instance of the <see cref="TagList"/> class.
        /// </summary>
        public TagList(): this(null, null)
        {
        }

        /// <summary>
        /// Either validator may be null. In that case a default validator is created, so the
        /// parameterless constructor gives a fully usable instance.
        /// </summary>
        public TagList(ITeamMemberValidator teamMemberValidator, ITeamValidator teamValidator)
        {
            TeamMemberValidator = teamMemberValidator ?? new TeamMemberValidator();
            TeamValidator = teamValidator ?? new TeamValidator();
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Gets or sets the identifier for this instance
        /// </summary>
        [DataMember(Order = 1)]
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the name for this instance
        /// </summary>
        [DataMember(Order = 2)]
        [Required, MaxLength(50)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the user identifier linked to this instance.
        /// </summary>
        [DataMember(Order = 3)]
        public int UserID { get; set; }

        /// <summary>
        /// Gets or sets the value indicating if this instance is public.
        /// </summary>
        [DataMember(Order = 4)]
        public bool IsPublic { get; set; }

        /// <summary>
        /// Gets or sets the interpolation interval value. This is optional, and sometimes is autocalculated.
        /// </summary>
        [DataMember(Order = 5)]
        public TimeSpan InterpolationInterval { get; set; }

        /// <summary>
        /// Gets or sets the edition timestamp for this instance
        /// </summary>
        [DataMember(Order = 6)]
        public DateTime EditedTimestamp { get; set; }

        /// <summary>
        /// Gets or sets the list of tag info objects.
        /// </summary>
        [DataMember(Order = 7)]
        public IList<TagInfo> TagInfos 
        {
            get { return tagInfos; }
            set
            {
                // A same-reference or equal value returns early, so no notification is raised.
                // Because AllItems is derived from this list, it is notified first.
                if (object.Equals(TagInfos, value))
                {
                    return;
                }
                tagInfos = value;
                allItems = null;
                NotifyPropertyChanged(nameof(AllItems));
                NotifyPropertyChanged(nameof(TagInfos));
            }
        }

        /// <summary>
        /// Gets or sets the list of tag info objects.
        /// </summary>
        public IList<ITagListItemBase> TagInfoItems
        {
            get { return tagInfoItems; }
            set
            {
                // This list is not part of AllItems, so only its own name is notified.
                if (object.Equals(TagInfoItems, value))
                {
                    return;
                }
                tagInfoItems = value;
                NotifyPropertyChanged(nameof(TagInfoItems));
            }
        }

        /// <summary>
        /// Gets or sets the list of tag expression.
        /// </summary>
        [DataMember(Order = 8)]
        public IList<TagExpression> TagExpressions 
        {
            get { return tagExpressions; }
            set 
            {
                // Same rule as TagInfos. An unchanged value raises nothing, and a change notifies
                // AllItems before TagExpressions.
                if (object.Equals(TagExpressions, value))
                {
                    return;
                }
                tagExpressions = value;
                allItems = null;
                NotifyPropertyChanged(nameof(AllItems));
                NotifyPropertyChanged(nameof(TagExpressions));
            }
        }

        /// <summary>
        /// Gets or sets the QUAVENO object to which this instance is assigned to.
        /// </summary>
        [DataMember(Order = 9)]
        public TagListObject Object { get; set; }

        /// <summary>
        /// Gets or sets the directory identifier this list is assigned to.
        /// </summary>
        [DataMember(Order = 10)]
        public int? DirectoryID { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the tag list is marked as favorite.
        /// </summary>
        [DataMember(Order = 11)]
        public bool IsFavorite { get; set; }

        /// <summary>
        /// Gets or sets the type of the tag list.
        /// </summary>
        [DataMember(Order = 12)]
        public TagListType Type { get; set; }

        /// <summary>
        /// Gets or sets the collection of associated members, which has access to this Tag List.
        /// </summary>
        [DataMember(Order = 16)]
        public IEnumerable<AssociatedMember> TeamMembers 
        { 
            get
            {
                return teamMembers;
            }
            set
            {
                // Compared with object.Equals, so a different collection instance with the same
                // members still counts as a change and raises a notification.
                if (object.Equals(TeamMembers, value))
                {
                    return;
                }
                teamMembers = value;
                NotifyPropertyChanged(nameof(TeamMembers));
            }
        }

        /// <summary>
        /// Gets or sets the collection of associated teams, which has access to this Tag List.
        /// </summary>
        [DataMember(Order = 17)]
        public IEnumerable<AssociatedTeam> Teams
        {
            get
            {
                return teams;
            }
            set
            {
                if (object.Equals(Teams, value))
                {
                    return;
                }
                teams = value;
                NotifyPropertyChanged(nameof(Teams));
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether this List has any tracking configuration.
        /// </summary>
        [DataMember(Order = 18)]
        public bool HasTracking { get; set; }

        /// <summary>
        /// Gets or sets the tag list tracking info.
        /// </summary>
        [DataMember(Order = 19)]
        public TrackerDTO Tracker 
        {
            get { return tracker; }
            set
            {
                // This compares the backing field directly. Assigning the same TrackerDTO instance
                // raises nothing.
                if (object.Equals(tracker, value))
                {
                    return;
                }
                tracker = value;
                NotifyPropertyChanged(nameof(Tracker));
            }
        }

        #region Is or Getters and Is

        /// <summary>
        /// Indicates that this class can be edited by the user with the userId provided.
        /// </summary>
        /// <param name="externalUserID">The user external identifier being checked.</param>
        /// <returns>True if user can edit this object, otherwise false.</returns>
        public bool CanEdit(int externalUserID)
        {
            // A public list can be edited by any user, whatever the ownership or team membership.
            if (IsPublic)
            {
                return true;
            }

            var isOwner = UserID == externalUserID;

            // Directory is optional. Rights inherited from the directory apply only when one is
            // assigned.
            var hasDirectoryOwnerRights = Directory != null && Directory.CanEdit(externalUserID);

            // Member rights depend on the given user. Team rights are decided from Teams alone,
            // without the user identifier.
            var hasTeamMemberRights = (TeamMemberValidator ?? new TeamMemberValidator()).CanEdit(TeamMembers, externalUserID);

            var hasTeamRights = (TeamValidator ?? new TeamValidator()).CanEdit(Teams);

            var hasTeamRightsResult = hasTeamMemberRights || hasTeamRights;

            // Any one right is enough: ownership, directory rights or team rights.
            return isOwner || hasDirectoryOwnerRights || hasTeamRightsResult;
        }
        #endregion

        /// <summary>
        /// Gets or sets all items, tag info and tag expression within a single collection.
        /// </summary>
        [IgnoreDataMember]
        public ObservableCollection<ITagListItem> AllItems
        {
            // Built on first read and then kept in the field until TagInfos or TagExpressions
            // is assigned a new list. A null TagInfos or
            // TagExpressions counts as empty. Items from both lists are merged and sorted by
            // Order. For example, a tag with Order 2 and an expression with Order 1 appear as
            // expression, then tag. OrderBy is stable, so equal Order values keep tags before
            // expressions.
            get { return allItems ?? (allItems = new ObservableCollection<ITagListItem>(Enumerable.Empty<ITagListItem>().Concat(TagInfos ?? new TagInfo[0]).Concat(TagExpressions ?? new TagExpression[0]).OrderBy(o => o.Order))); }
        }

        /// <summary>
        /// Gets or sets the created by user name.
        /// </summary>
        [DataMember(Order = 13)]
        public string CreatedByName { get; set; }

        /// <summary>
        /// Gets or sets the not allowed tags.
        /// </summary>
        [DataMember(Order = 14)]
        public int NotAllowedTags { get; set; }

        /// <summary>
        /// Gets or sets the filters.
        /// </summary>
        [DataMember(Order = 15)]
        public IList<TagListFilter> Filters 
        {
            get { return filters; }
            set 
            {
                if (object.Equals(Filters, value))
                {
                    return;
                }
                filters = value;
                NotifyPropertyChanged(nameof(Filters));
            }
        }

        /// <summary>
        /// The directory to which this instance is assigned to.
        /// </summary>
        [DataMember(Order = 17, IsRequired = false)]
        public Configuration.UserDirectory Directory
        {
            get { return directory; }
            set
            {
                // Same early return as the other setters. Because CanEdit reads Directory,
                // changing it changes the edit rights for non-owners.
                if (object.Equals(directory, value))
                {
                    return;
                }
                directory = value;
                NotifyPropertyChanged(nameof(Directory));
            }
        }

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event for the given property.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected void NotifyPropertyChanged(string propertyName)
        {
            // The event is null when there are no subscribers, so raising it is then a no-op.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }

    /// <summary>
    /// Models options used for querying tag lists
    /// </summary>
    [DataContract]
    public class TagListQueryOptions
    {
        [DataMember(Order = 1)]
        public string SearchText { get; set; }
        [DataMember(Order = 2)]
        public string Types { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TagListQueryOptions"/> class.
        /// </summary>
        public TagListQueryOptions()
        {
        }
    }

    /// <summary>
    /// Models basic attributes of a tag list (used by customer area detail)
    /// </summary>
    [DataContract]
    [AddINotifyPropertyChangedInterface]
    public class TagListCustomerAreaDetail
    {
        [DataMember(Order = 1)]
        public int ID { get; set; }

        [DataMember(Order = 2)]
        [Required, MaxLength(200)]
        public string Name { get; set; }

        [DataMember(Order = 3)]
        public int CustomerProcessID { get; set; }

        [DataMember(Order = 4)]
        public string CustomerProcess { get; set; }

        [DataMember(Order = 5)]
        public int CustomerAreaID { get; set; }

        [DataMember(Order = 6)]
        public string CustomerArea { get; set; }
    }
}

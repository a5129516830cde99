/*
 * Defines the serializable reaction contracts. ReactionEdit is a single editable reaction with
 * audit fields. ReactionSummaryDTO holds a flags set of reaction kinds with derived Has* booleans.
 * ReactionSummary aggregates per-kind counts (ReactionSummaryItem) and per-user entries
 * (ReactionSummaryDetails). Every setter compares the incoming value with the stored one, and
 * writes and notifies only when they differ, so assigning the current value again is silent.
 * ReactionEdit notifies through its base class's OnPropertyChanged. The other four classes
 * implement INotifyPropertyChanged themselves, each with an identical RaisePropertyChanged helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PropertyChanged;
using System.Collections;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// A single user's reaction to a subject, with the time and user of the last edit. The Order
    /// values 1 to 5 fix the sequence of members in serialized output, so renumbering them changes
    /// the contract's layout.
    /// </summary>
    [DataContract()]
    public class ReactionEdit : Ralronix.Domain.Common.DataValidatingModel
    {
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int id;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int subjectID;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Quaveno.Service.Shared.Common.ReactionType reactionType;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime editedTimestamp;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int editedBy;
        
        [DataMember(Order=1)]
        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                // Change guard shared by every setter in this class: setting ID to 7 when it is
                // already 7 neither writes nor raises, so subscribers only see real changes.
                if ((this.id.Equals(value) != true))
                {
                    this.id = value;
                    // The notification goes through the base class rather than a local event, so
                    // any validation or bookkeeping the base ties to OnPropertyChanged runs here
                    // too.
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        [DataMember(Order=2)]
        public int SubjectID
        {
            get
            {
                return this.subjectID;
            }
            set
            {
                if ((this.subjectID.Equals(value) != true))
                {
                    this.subjectID = value;
                    this.OnPropertyChanged("SubjectID");
                }
            }
        }
        
        [DataMember(Order=3)]
        [Display(ResourceType=typeof(GalraTec.Strings), Name="Rating")]
        public Quaveno.Service.Shared.Common.ReactionType ReactionType
        {
            get
            {
                return this.reactionType;
            }
            set
            {
                if ((this.reactionType.Equals(value) != true))
                {
                    this.reactionType = value;
                    this.OnPropertyChanged("ReactionType");
                }
            }
        }
        
        [DataMember(Order=4)]
        [Display(ResourceType=typeof(GalraTec.Strings), Name="EditedTimestamp")]
        public System.DateTime EditedTimestamp
        {
            get
            {
                return this.editedTimestamp;
            }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind, so replacing a Local
                // timestamp with a Utc one of the same ticks raises no notification and keeps the
                // old Kind.
                if ((this.editedTimestamp.Equals(value) != true))
                {
                    this.editedTimestamp = value;
                    this.OnPropertyChanged("EditedTimestamp");
                }
            }
        }
        
        [DataMember(Order=5)]
        public int EditedBy
        {
            get
            {
                return this.editedBy;
            }
            set
            {
                if ((this.editedBy.Equals(value) != true))
                {
                    this.editedBy = value;
                    this.OnPropertyChanged("EditedBy");
                }
            }
        }
    }
    
    /// <summary>
    /// Per-subject reaction state where Reactions is a combinable flags value. The Has* properties
    /// are read-only views computed from it on every read. Count is stored independently and is not
    /// derived from the flags here.
    /// </summary>
    [DataContract()]
    public class ReactionSummaryDTO : System.ComponentModel.INotifyPropertyChanged
    {
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int id;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int count;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Quaveno.Service.Shared.Common.ReactionTypes reactions;
        
        /// <summary>
        /// Raised by RaisePropertyChanged, and only for values that actually changed.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                if ((this.id.Equals(value) != true))
                {
                    this.id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int Count
        {
            get
            {
                return this.count;
            }
            set
            {
                if ((this.count.Equals(value) != true))
                {
                    this.count = value;
                    this.RaisePropertyChanged("Count");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Quaveno.Service.Shared.Common.ReactionTypes Reactions
        {
            get
            {
                return this.reactions;
            }
            set
            {
                // For an enum, Equals compares the underlying values, so assigning the same flag
                // combination built in a different order is treated as no change.
                if ((this.reactions.Equals(value) != true))
                {
                    this.reactions = value;
                    // The Has* properties have no setters and no backing fields, so the only way
                    // bound views learn they changed is this list of raised names. Any new derived
                    // property must be added here, or it will show stale values.
                    this.RaisePropertyChanged("HasLike");
                    this.RaisePropertyChanged("HasTopFavorite");
                    this.RaisePropertyChanged("HasInsight");
                    this.RaisePropertyChanged("HasGetThingsDone");
                    this.RaisePropertyChanged("HasReadLater");
                    this.RaisePropertyChanged("Reactions");
                }
            }
        }
        
        /// <summary>
        /// Kept out of the contract: receivers recompute the five Has* values from the serialized
        /// Reactions.
        /// </summary>
        [IgnoreDataMember()]
        public bool HasLike
        {
            get
            {
                // HasFlag is true only when every bit of the argument is set in Reactions. With
                // Reactions = Like | ReadLater, HasLike and HasReadLater are true and the other
                // three are false.
                return this.Reactions.HasFlag(Quaveno.Service.Shared.Common.ReactionTypes.Like);
            }
        }
        
        [IgnoreDataMember()]
        public bool HasTopFavorite
        {
            get
            {
                return this.Reactions.HasFlag(Quaveno.Service.Shared.Common.ReactionTypes.TopFavorite);
            }
        }
        
        [IgnoreDataMember()]
        public bool HasInsight
        {
            get
            {
                return this.Reactions.HasFlag(Quaveno.Service.Shared.Common.ReactionTypes.Insight);
            }
        }
        
        [IgnoreDataMember()]
        public bool HasGetThingsDone
        {
            get
            {
                return this.Reactions.HasFlag(Quaveno.Service.Shared.Common.ReactionTypes.GetThingsDone);
            }
        }
        
        [IgnoreDataMember()]
        public bool HasReadLater
        {
            get
            {
                return this.Reactions.HasFlag(Quaveno.Service.Shared.Common.ReactionTypes.ReadLater);
            }
        }
        
        /// <summary>
        /// Copying the event into a local before the null check means a handler removed between the
        /// check and the call cannot cause a null invocation.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Aggregated reactions for one subject: a total Count, a Description, per-kind totals in
    /// Items, and per-user rows in ItemDetails. No member has an Order, so the serializer uses its
    /// default ordering by name.
    /// </summary>
    [DataContract()]
    public class ReactionSummary : System.ComponentModel.INotifyPropertyChanged
    {
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int subjectID;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int count;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string description;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.ICollection<Quaveno.Service.Shared.Common.ReactionSummaryItem> items;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.ICollection<Quaveno.Service.Shared.Common.ReactionSummaryDetails> itemDetails;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [DataMemberAttribute()]
        public int SubjectID
        {
            get
            {
                return this.subjectID;
            }
            set
            {
                if ((this.subjectID.Equals(value) != true))
                {
                    this.subjectID = value;
                    this.RaisePropertyChanged("SubjectID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int Count
        {
            get
            {
                return this.count;
            }
            set
            {
                if ((this.count.Equals(value) != true))
                {
                    this.count = value;
                    this.RaisePropertyChanged("Count");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                // The static string.Equals accepts null on either side. Going from null to ""
                // counts as a change and raises; null to null does not.
                if ((string.Equals(this.description, value) != true))
                {
                    this.description = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Collections.Generic.ICollection<Quaveno.Service.Shared.Common.ReactionSummaryItem> Items
        {
            get
            {
                return this.items;
            }
            set
            {
                // For collections, object.Equals is a reference comparison unless the collection
                // type overrides Equals. Assigning a new list with the same contents still raises,
                // while adding to or removing from the current collection raises nothing here.
                if ((object.Equals(this.Items, value) != true))
                {
                    this.items = value;
                    this.RaisePropertyChanged("Items");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Collections.Generic.ICollection<Quaveno.Service.Shared.Common.ReactionSummaryDetails> ItemDetails
        {
            get
            {
                return this.itemDetails;
            }
            set
            {
                // Same reference rule as Items: mutating the existing ItemDetails collection in
                // place produces no notification from this class.
                if ((object.Equals(this.ItemDetails, value) != true))
                {
                    this.itemDetails = value;
                    this.RaisePropertyChanged("ItemDetails");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// One user's entry in a ReactionSummary, pairing the user's ID and name with the reaction kind
    /// they chose.
    /// </summary>
    [DataContract()]
    public class ReactionSummaryDetails : System.ComponentModel.INotifyPropertyChanged
    {
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int userID;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string username;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Quaveno.Service.Shared.Common.ReactionType reaction;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [DataMemberAttribute()]
        public int UserID
        {
            get
            {
                return this.userID;
            }
            set
            {
                if ((this.userID.Equals(value) != true))
                {
                    this.userID = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Username
        {
            get
            {
                return this.username;
            }
            set
            {
                // Null-tolerant string comparison, so clearing Username to null raises once, and a
                // second null assignment is silent.
                if ((string.Equals(this.username, value) != true))
                {
                    this.username = value;
                    this.RaisePropertyChanged("Username");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Quaveno.Service.Shared.Common.ReactionType Reaction
        {
            get
            {
                return this.reaction;
            }
            set
            {
                if ((this.reaction.Equals(value) != true))
                {
                    this.reaction = value;
                    this.RaisePropertyChanged("Reaction");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// One row of per-kind totals in a ReactionSummary: how many reactions of the kind given by
    /// Reaction were counted.
    /// </summary>
    [DataContract()]
    public class ReactionSummaryItem : System.ComponentModel.INotifyPropertyChanged
    {
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int count;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Quaveno.Service.Shared.Common.ReactionType reaction;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [DataMemberAttribute()]
        public int Count
        {
            get
            {
                return this.count;
            }
            set
            {
                if ((this.count.Equals(value) != true))
                {
                    this.count = value;
                    this.RaisePropertyChanged("Count");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Quaveno.Service.Shared.Common.ReactionType Reaction
        {
            get
            {
                return this.reaction;
            }
            set
            {
                if ((this.reaction.Equals(value) != true))
                {
                    this.reaction = value;
                    this.RaisePropertyChanged("Reaction");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

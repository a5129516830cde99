/*
 * Holds one user's membership in a group as a data contract whose fourteen members are serialized
 * in the order given by their DataMember attributes. Each setter follows the same pattern: it
 * compares the incoming value with the current one, returns early when they match, and otherwise
 * stores the value and calls the inherited OnPropertyChanged with the property's name. Username
 * holds no state of its own and forwards to Name. The two list properties are compared by
 * reference, not by their contents.
 */
namespace Quaveno.Service.Shared.Logbook
{
    using Quaveno.Service.Shared.Configuration;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Ralronix.Domain.Common;
    using Ralronix.Domain.Interface;
    using Quaveno.Service.Shared.Abstract;
    using Quaveno.Service.Shared.Common;
    
    
    /// <summary>
    /// This is one user's membership in a group, with a role. AllMills and AllCountries widen the
    /// user's scope beyond the Mills and Countries lists.
    /// </summary>
    [DataContractAttribute()]
    public class GroupUserDTO : DataValidatingModel, IUserDescription
    {
        
        private int id;
        
        private int groupId;
        
        private int userId;
        
        private double rating;
        
        private GroupUserRole role;
        
        private int editedBy;
        
        private System.DateTime editedTimestamp;
        
        private bool allMills;
        
        private bool allCountries;
        
        /// <summary>
        /// This field has no initializer, so Countries reads null until a list is assigned or
        /// deserialized.
        /// </summary>
        private System.Collections.Generic.IList<AssociatedItem> countries;
        
        /// <summary>
        /// Like countries, this starts as null until a list is set.
        /// </summary>
        private System.Collections.Generic.IList<AssociatedItem> mills;
        
        private string name;
        
        private string email;
        
        [DataMemberAttribute(Order=1)]
        public int ID {
            get {
                return this.id;
            }
            set {
                // This early return means assigning the current value raises no event. For
                // example, setting ID from 5 to 5 returns here, while setting it from 5 to 6
                // stores the value and notifies.
                if ((this.id == value)) {
                    return;
                }
                this.id = value;
                this.OnPropertyChanged("ID");
            }
        }
        
        [DataMemberAttribute(Order=2)]
        public int GroupID {
            get {
                return this.groupId;
            }
            set {
                if ((this.groupId == value)) {
                    return;
                }
                this.groupId = value;
                this.OnPropertyChanged("GroupID");
            }
        }
        
        [DataMemberAttribute(Order=3)]
        public int UserID {
            get {
                return this.userId;
            }
            set {
                if ((this.userId == value)) {
                    return;
                }
                this.userId = value;
                this.OnPropertyChanged("UserID");
            }
        }
        
        /// <summary>
        /// This is kept for older clients, and its value always comes from Name. Both members are
        /// serialized, so on deserialization the later member, Name at order 13, sets the final
        /// value.
        /// </summary>
        [DataMemberAttribute(Order=4)]
        [ObsoleteAttribute("As of 12/27/2019 use Name instead.")]
        public string Username {
            get {
                return this.Name;
            }
            set {
                // The getter reads Name, so this compares with Name. Because the Name setter
                // already raises "Username", the event is raised twice.
                if ((string.Equals(this.Username, value, StringComparison.Ordinal) == true)) {
                    return;
                }
                // The value is assigned through the Name property rather than the field, so Name's
                // ordinal check and its notifications run as well.
                this.Name = value;
                this.OnPropertyChanged("Username");
            }
        }
        
        [DataMemberAttribute(Order=5)]
        public double Rating {
            get {
                return this.rating;
            }
            set {
                // Because this uses double ==, NaN never equals itself. Assigning NaN while the
                // value is already NaN therefore still stores it and raises "Rating" each time.
                if ((this.rating == value)) {
                    return;
                }
                this.rating = value;
                this.OnPropertyChanged("Rating");
            }
        }
        
        [DataMemberAttribute(Order=6)]
        public GroupUserRole Role {
            get {
                return this.role;
            }
            set {
                // Role is compared by its underlying enum value, so any change between two roles
                // raises the event.
                if ((this.role == value)) {
                    return;
                }
                this.role = value;
                this.OnPropertyChanged("Role");
            }
        }
        
        [DataMemberAttribute(Order=7)]
        public int EditedBy {
            get {
                return this.editedBy;
            }
            set {
                if ((this.editedBy == value)) {
                    return;
                }
                this.editedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }
        
        [DataMemberAttribute(Order=8)]
        public System.DateTime EditedTimestamp {
            get {
                return this.editedTimestamp;
            }
            set {
                // DateTime.Equals compares ticks only and ignores Kind. A Utc value and a Local
                // value with the same ticks count as equal, so the stored Kind stays unchanged and
                // no event is raised.
                if ((System.DateTime.Equals(this.editedTimestamp, value) == true)) {
                    return;
                }
                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }
        
        [DataMemberAttribute(Order=9)]
        public bool AllMills {
            get {
                return this.allMills;
            }
            set {
                // The flag is stored independently of Mills. This setter neither reads nor changes
                // the list.
                if ((this.allMills == value)) {
                    return;
                }
                this.allMills = value;
                this.OnPropertyChanged("AllMills");
            }
        }
        
        [DataMemberAttribute(Order=10)]
        public bool AllCountries {
            get {
                return this.allCountries;
            }
            set {
                // Like AllMills, this flag is not checked against the Countries list.
                if ((this.allCountries == value)) {
                    return;
                }
                this.allCountries = value;
                this.OnPropertyChanged("AllCountries");
            }
        }
        
        [DataMemberAttribute(Order=11)]
        public System.Collections.Generic.IList<AssociatedItem> Countries {
            get {
                return this.countries;
            }
            set {
                // Only a new list instance raises the event. Adding or removing items in the
                // current list raises nothing.
                if ((object.Equals(this.Countries, value) == true)) {
                    return;
                }
                this.countries = value;
                this.OnPropertyChanged("Countries");
            }
        }
        
        [DataMemberAttribute(Order=12)]
        public System.Collections.Generic.IList<AssociatedItem> Mills {
            get {
                return this.mills;
            }
            set {
                // This works the same way as Countries. object.Equals treats two nulls as equal,
                // so null to null returns early, while null to a list, or a list to null, raises
                // "Mills".
                if ((object.Equals(this.Mills, value) == true)) {
                    return;
                }
                this.mills = value;
                this.OnPropertyChanged("Mills");
            }
        }
        
        [DataMemberAttribute(Order=13)]
        public string Name {
            get {
                return this.name;
            }
            set {
                // The comparison is ordinal and case-sensitive. Changing "abc" to "ABC" raises
                // both events, and so does changing null to "", because they are not equal.
                if ((string.Equals(this.name, value, StringComparison.Ordinal) == true)) {
                    return;
                }
                this.name = value;
                // "Username" is raised first so that bindings to the older property refresh as
                // well.
                this.OnPropertyChanged("Username");
                this.OnPropertyChanged("Name");
            }
        }
        
        [DataMemberAttribute(Order=14)]
        public string Email {
            get {
                return this.email;
            }
            set {
                // Email uses the same ordinal check as Name, so a change in case alone counts as a
                // change and raises "Email".
                if ((string.Equals(this.email, value, StringComparison.Ordinal) == true)) {
                    return;
                }
                this.email = value;
                this.OnPropertyChanged("Email");
            }
        }
    }
}

/*
 * Holds one note-to-group link with a rating, edit audit values and the groups that can be chosen,
 * as a data contract whose setters raise change notification. Each setter returns early when the
 * value is unchanged, and otherwise stores it and passes the property name to the inherited
 * OnPropertyChanged. Setting Group also copies its ID into GroupID, so one assignment can raise
 * two notifications. Group, EditedBy and EditedTimestamp are serialized through their backing
 * fields rather than their properties.
 */
namespace Quaveno.Service.Shared.Logbook
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Ralronix.Domain.Common;
    
    
    [DataContractAttribute()]
    public class GroupNote : DataValidatingModel
    {
        
        private int id;
        
        private int groupId;
        
        private int noteId;
        
        private double rating;
        
        /// <summary>
        /// Serialized as the field, so deserialization fills it without running the Group setter:
        /// no notification is raised and GroupID is not re-derived from it.
        /// </summary>
        [DataMemberAttribute(Order=9)]
        private GroupDTO _group;
        
        private IEnumerable<GroupDTO> availableGroups;
        
        private bool isEditable;
        
        [DataMemberAttribute(Order=12)]
        private int _editedBy;
        
        [DataMemberAttribute(Order=13)]
        private System.DateTime _editedTimestamp;
        
        [DataMemberAttribute(Order=1)]
        public int ID {
            get {
                return this.id;
            }
            set {
                if ((this.id == value)) {
                    return;
                }
                this.id = value;
                this.OnPropertyChanged("ID");
            }
        }
        
        [DataMemberAttribute(Order=6)]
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
        
        [DataMemberAttribute(Order=7)]
        public int NoteID {
            get {
                return this.noteId;
            }
            set {
                if ((this.noteId == value)) {
                    return;
                }
                this.noteId = value;
                this.OnPropertyChanged("NoteID");
            }
        }
        
        [DataMemberAttribute(Order=8)]
        public double Rating {
            get {
                return this.rating;
            }
            set {
                // Uses ==, so a NaN rating never compares equal, and assigning NaN again still
                // raises a notification.
                if ((this.rating == value)) {
                    return;
                }
                this.rating = value;
                this.OnPropertyChanged("Rating");
            }
        }
        
        public GroupDTO Group {
            get {
                return this._group;
            }
            set {
                if ((this._group != value)) {
                    this._group = value;
                    this.OnPropertyChanged("Group");
                    // Assigning null clears Group but leaves GroupID at its previous value. A
                    // non-null group with ID 7 sets GroupID to 7 through its setter, which
                    // notifies only if GroupID was not already 7.
                    if ((value != null)) {
                        this.GroupID = value.ID;
                    }
                }
            }
        }
        
        [DataMemberAttribute(Order=10)]
        public IEnumerable<GroupDTO> AvailableGroups {
            get {
                return this.availableGroups;
            }
            set {
                // object.Equals treats two nulls as equal and otherwise defers to the current
                // sequence's Equals, so a different instance holding the same groups still counts
                // as a change unless that Equals says otherwise.
                if ((object.Equals(this.AvailableGroups, value) == true)) {
                    return;
                }
                this.availableGroups = value;
                this.OnPropertyChanged("AvailableGroups");
            }
        }
        
        [DataMemberAttribute(Order=11)]
        public bool IsEditable {
            get {
                return this.isEditable;
            }
            set {
                if ((this.isEditable == value)) {
                    return;
                }
                this.isEditable = value;
                this.OnPropertyChanged("IsEditable");
            }
        }
        
        public int EditedBy {
            get {
                return this._editedBy;
            }
            set {
                if ((this._editedBy != value)) {
                    this._editedBy = value;
                    this.OnPropertyChanged("EditedBy");
                }
            }
        }
        
        public System.DateTime EditedTimestamp {
            get {
                return this._editedTimestamp;
            }
            set {
                if ((this._editedTimestamp != value)) {
                    this._editedTimestamp = value;
                    this.OnPropertyChanged("EditedTimestamp");
                }
            }
        }
    }
}

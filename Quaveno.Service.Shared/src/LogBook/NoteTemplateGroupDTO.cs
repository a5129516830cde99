/*
 * Links a group to a note template by ID, with a rating, editor, timestamp, editable flag and the
 * linked group object. Setters skip unchanged values and otherwise notify. Assigning Group also
 * announces the derived Name and copies the group's ID into GroupID.
 */
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Logbook
{
    [DataContract]
    public class NoteTemplateGroupDTO : DataValidatingModel
    {
        private int iD;
        private int groupID;
        private int templateID;
        private double rating;
        private int editedBy;
        private DateTime editedTimestamp;
        private bool isEditable;

        [DataMember(Order = 1)]
        public int ID { get => iD; set { if (iD == value) return; iD = value; OnPropertyChanged(nameof(ID)); } }

        [DataMember(Order = 2)]
        public int GroupID { get => groupID; set { if (groupID == value) return; groupID = value; OnPropertyChanged(nameof(GroupID)); } }

        [DataMember(Order = 3)]
        public int TemplateID { get => templateID; set { if (templateID == value) return; templateID = value; OnPropertyChanged(nameof(TemplateID)); } }

        [DataMember(Order = 4)]
        public double Rating { get => rating; set { if (rating == value) return; rating = value; OnPropertyChanged(nameof(Rating)); } }

        [DataMember(Order = 5)]
        public int EditedBy { get => editedBy; set { if (editedBy == value) return; editedBy = value; OnPropertyChanged(nameof(EditedBy)); } }

        [DataMember(Order = 6)]
        public DateTime EditedTimestamp { get => editedTimestamp; set { if (DateTime.Equals(editedTimestamp, value)) return; editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } }

        /// <summary>
        /// The serialized member is this field, not the Group property, so deserialization fills it
        /// directly. The setter's notifications and GroupID sync do not run then; GroupID arrives
        /// through its own member.
        /// </summary>
        [DataMember(Order = 7)]
        private GroupDTO _group;

        public GroupDTO Group
        {
            get
            {
                return this._group;
            }
            set
            {
                if (this._group != value)
                {
                    this._group = value;
                    // Name is computed from Group, so its change is announced here along with
                    // Group's.
                    this.OnPropertyChanged("Name");
                    this.OnPropertyChanged("Group");

                    // Setting Group to null leaves GroupID at its last value.
                    if (value != null)
                        GroupID = value.ID;
                }
            }
        }
        [DataMember(Order = 8)]
        public bool IsEditable { get => isEditable; set { if (isEditable == value) return; isEditable = value; OnPropertyChanged(nameof(IsEditable)); } }

        /// <summary>
        /// Not serialized; it is null whenever no group is set.
        /// </summary>
        public string Name { get => Group?.Name; }
    }
}

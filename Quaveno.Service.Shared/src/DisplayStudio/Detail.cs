/*
 * Serializable record that ties a stored object to a process display by IDs and an object type,
 * holds the object's content as a string, and records who edited it and when. Each setter returns
 * early when the new value equals the old one. Otherwise it stores the value and raises a change
 * notification named by a string literal, so bound views see no event for a no-op assignment.
 * Because the names are literals rather than nameof, renaming a property without its string leaves
 * listeners waiting on the old name.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.DisplayStudio {
    [DataContract]
    public class Detail : DataValidatingModel {
        private int id;

        private int processDisplayID;

        private int objectID;

        private ObjectType objectType;

        /// <summary>
        /// Backs Object; the setter compares it ordinally, so a change in letter case alone counts
        /// as a change, and null against null does not.
        /// </summary>
        private string @object;

        private int editedBy;

        private DateTime editedTimestamp;

        [DataMember]
        public int ID {
            get => id;

            set {
                if (id == value)
                    return;
                id = value;
                OnPropertyChanged("ID");
            }
        }

        [DataMember]
        public int ProcessDisplayID {
            get => processDisplayID;

            set {
                if (processDisplayID == value)
                    return;
                processDisplayID = value;
                OnPropertyChanged("ProcessDisplayID");
            }
        }

        [DataMember]
        public int ObjectID {
            get => objectID;

            set {
                if (objectID == value)
                    return;
                objectID = value;
                OnPropertyChanged("ObjectID");
            }
        }

        [DataMember]
        public ObjectType ObjectType {
            get => objectType;

            set {
                if (objectType == value)
                    return;
                objectType = value;
                OnPropertyChanged("ObjectType");
            }
        }

        [DataMember]
        public string Object {
            get => @object;

            set {
                if (string.Equals(@object, value, StringComparison.Ordinal))
                    return;
                @object = value;
                OnPropertyChanged("Object");
            }
        }

        [DataMember]
        public int EditedBy {
            get => editedBy;

            set {
                if (editedBy == value)
                    return;
                editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        [DataMember]
        public DateTime EditedTimestamp {
            get => editedTimestamp;

            set {
                // DateTime.Equals compares ticks and ignores Kind, so the same clock value with a
                // different Kind raises no change and is not stored.
                if (DateTime.Equals(editedTimestamp, value))
                    return;
                editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}

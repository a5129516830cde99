/*
 * Holds one serialisable record tying an object to a process display, with the object's type, a
 * string payload in Object, and who edited it and when. Each setter returns early when the new
 * value equals the stored one, so OnPropertyChanged fires only on a real change.
 */
using System;
using Ralronix.Domain.Common;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// This class contains the details about the process display's objects and edited history
    /// </summary>
    [DataContract]
    public class Detail : DataValidatingModel
    {
        private int id;
        private int processDisplayID;
        private int objectID;
        private ObjectType objectType;
        /// <summary>
        /// The @ prefix is needed because object is a C# keyword; this field backs the string
        /// property Object.
        /// </summary>
        private string @object;
        private int editedBy;
        private DateTime editedTimestamp;

        #region Public Members

        [DataMember]
        public int ID
        {
            get => id;

            set
            {
                if (id == value) return;

                id = value;
                OnPropertyChanged("ID");
            }
        }

        [DataMember]
        public int ProcessDisplayID
        {
            get => processDisplayID;

            set
            {
                if (processDisplayID == value) return;

                processDisplayID = value;
                OnPropertyChanged("ProcessDisplayID");
            }
        }

        [DataMember]
        public int ObjectID
        {
            get => objectID;

            set
            {
                if (objectID == value) return;

                objectID = value;
                OnPropertyChanged("ObjectID");
            }
        }

        [DataMember]
        public ObjectType ObjectType
        {
            get => objectType;

            set
            {
                if (objectType == value) return;

                objectType = value;
                OnPropertyChanged("ObjectType");
            }
        }

        [DataMember]
        public string Object
        {
            get => @object;

            set
            {
                // Ordinal comparison: null to null is no change, but null to an empty string is
                // one and raises the event.
                if (string.Equals(@object, value, StringComparison.Ordinal)) return;

                @object = value;
                OnPropertyChanged("Object");
            }
        }

        [DataMember]
        public int EditedBy
        {
            get => editedBy;

            set
            {
                if (editedBy == value) return;

                editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get => editedTimestamp;

            set
            {
                // DateTime.Equals compares ticks only and ignores Kind, so a value with the same
                // ticks but a different Kind counts as unchanged and is not stored.
                if (DateTime.Equals(editedTimestamp, value)) return;

                editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        #endregion
    }
}

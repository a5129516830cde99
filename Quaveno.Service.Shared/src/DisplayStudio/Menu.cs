/*
 * A trending menu entry identified by an integer ID and a name. It also records which user last
 * edited it, that user's display name and the time of the edit. Every property raises a
 * notification only when its value differs from the stored one.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using Ralronix.Domain.Interface;
using Ralronix.Domain.Common;

using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Trending menu class
    /// </summary>
    [DataContract]
    public class Menu : DataValidatingModel, IItem, IEntity<int>, IName
    {
        /// <summary>
        /// ID
        /// </summary>
        int iD;

        [DataMember]
        public int ID
        {
            get
            {
                return iD;
            }

            set
            {
                if (iD != value)
                {
                    iD = value;
                    OnPropertyChanged("ID");
                }
            }
        }




        /// <summary>
        /// Name of collection
        /// </summary>
        string name;

        [DataMember]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                // The comparison is ordinal, so renaming only by letter case counts as a change.
                if (String.Equals(name, value, System.StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged("Name");
            }
        }


        /// <summary>
        /// ID of the User who last edited this menupoint
        /// </summary>
        int editedBy;

        [DataMember]
        public int EditedBy
        {
            get
            {
                return editedBy;
            }

            set
            {
                if (editedBy != value)
                {
                    editedBy = value;
                    OnPropertyChanged("EditedBy");
                }
            }
        }



        /// <summary>
        /// Name of the User who last edited this chart
        /// </summary>
        string editedByName;

        /// <summary>
        /// Not marked [DataMember], so under the DataContract only the numeric EditedBy is
        /// serialized. The display name has to be filled in separately after loading.
        /// </summary>
        public string EditedByName
        {
            get
            {
                return editedByName;
            }

            set
            {
                if (String.Equals(editedByName, value, System.StringComparison.Ordinal)) return;
                editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }


        /// <summary>
        /// Timestamp of the last changes of this User
        /// </summary>
        DateTime editedTimestamp;

        [DataMember]
        public DateTime EditedTimestamp
        {
            get
            {
                return editedTimestamp;
            }

            set
            {
                // DateTime equality compares ticks only. A value that differs from the stored one
                // only in DateTimeKind is treated as unchanged and is not stored.
                if (editedTimestamp != value)
                {
                    editedTimestamp = value;
                    OnPropertyChanged("EditedTimestamp");
                }
            }
        }
    }
}

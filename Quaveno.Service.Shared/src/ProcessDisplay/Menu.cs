/*
 * A named menu entity with an integer ID and edit tracking: who edited it, that user's display
 * name, and when. Each setter stores and announces only real changes.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;

using Quaveno.Service.Shared.Common;

using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    [DataContract]
    public class Menu : DataValidatingModel, IItem, IEntity<int>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DataMember]
        public int ID
        {
            get => this.id;

            set
            {
                // The ID is the key exposed through IEntity<int>. Changing it raises a
                // notification like any other field.
                if (this.id == value)
                {
                    return;
                }

                this.id = value;
                this.OnPropertyChanged("ID");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        [DataMember]
        public string Name
        {
            get => this.name;

            set
            {
                if (string.Equals(this.name, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.name = value;
                this.OnPropertyChanged("Name");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;

        [DataMember]
        public int EditedBy
        {
            get => this.editedBy;

            set
            {
                if (this.editedBy == value)
                {
                    return;
                }

                this.editedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;

        /// <summary>
        /// Has no [DataMember], so under the [DataContract] this name is left out of serialization.
        /// After a round trip it has to be filled in again, for example from EditedBy.
        /// </summary>
        public string EditedByName
        {
            get => this.editedByName;

            set
            {
                if (string.Equals(this.editedByName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.editedByName = value;
                this.OnPropertyChanged("EditedByName");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;

        [DataMember]
        public DateTime EditedTimestamp
        {
            get => this.editedTimestamp;

            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. A local and a UTC
                // timestamp with the same ticks therefore count as unchanged.
                if (this.editedTimestamp.Equals(value))
                {
                    return;
                }

                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}

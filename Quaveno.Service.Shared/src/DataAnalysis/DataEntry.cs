namespace Quaveno.Service.Shared.DataAnalysis
{
    using System;
    using System.Runtime.Serialization;
    using Ralronix.Domain.Common;

    /// <summary>
    /// Represents a data entry in an ingestor.
    /// </summary>
    [DataContract]
    public class DataEntry : DataValidatingModel
    {
        private int id;
        private DateTime timestamp;
        private double value;
        private int editedBy;
        private DateTime editedTimestamp;

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [DataMember(Order = 1)]
        public int ID
        {
            get => id;
            set
            {
                if (id == value)
                {
                    return;
                }

                id = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>The timestamp.</value>
        [DataMember(Order = 2)]
        public DateTime Timestamp
        {
            get => timestamp;
            set
            {
                // Ticks-only comparison: a timestamp that differs only in Kind is not stored and
                // raises no notification.
                if (DateTime.Equals(timestamp, value))
                {
                    return;
                }

                timestamp = value;
                OnPropertyChanged("Timestamp");
            }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        [DataMember(Order = 3)]
        public double Value
        {
            get => value;
            set
            {
                // this.value is the field and value is the setter argument; the getter returns the
                // field because a property has no local named value. Exact double comparison means
                // NaN always notifies.
                if (this.value == value)
                {
                    return;
                }

                this.value = value;
                OnPropertyChanged("Value");
            }
        }

        /// <summary>
        /// Gets or sets the edited by.
        /// </summary>
        /// <value>The edited by.</value>
        [DataMember(Order = 4)]
        public int EditedBy
        {
            get => editedBy;
            set
            {
                if (editedBy == value)
                {
                    return;
                }

                editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        /// <summary>
        /// Gets or sets the edited timestamp.
        /// </summary>
        /// <value>The edited timestamp.</value>
        [DataMember(Order = 5)]
        public DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                // Same ticks-only rule as Timestamp; the old Kind is kept when only the Kind
                // differs.
                if (DateTime.Equals(editedTimestamp, value))
                {
                    return;
                }

                editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}

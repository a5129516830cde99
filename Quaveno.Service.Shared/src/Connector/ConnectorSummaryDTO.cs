/*
 * Describes one connector by four integer counts: its ID, its drivers, its total tags and its
 * enabled tags. Each setter stores a value and raises OnPropertyChanged from the
 * DataValidatingModel base only when the new value differs from the stored one.
 */
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Connector
{
    public class ConnectorSummaryDTO : DataValidatingModel
    {
        /// <summary>
        /// The backing fields start at 0, so a fresh instance reports zero drivers and zero tags
        /// until each is set.
        /// </summary>
        private int id;
        private int driversCount;
        private int totalTags;
        private int enabledTags;

        [DataMember]
        public int ID
        {
            get { return this.id; }
            set
            {
                // Because the value is checked first, setting ID to 5 when it is already 5 raises
                // no event.
                if (this.id != value)
                {
                    this.id = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        [DataMember]
        public int DriversCount
        {
            get { return this.driversCount; }
            set
            {
                if (this.driversCount != value)
                {
                    this.driversCount = value;
                    this.OnPropertyChanged("DriversCount");
                }
            }
        }

        [DataMember]
        public int TotalTags
        {
            get { return this.totalTags; }
            set
            {
                if (this.totalTags != value)
                {
                    this.totalTags = value;
                    this.OnPropertyChanged("TotalTags");
                }
            }
        }

        [DataMember]
        public int EnabledTags
        {
            get { return this.enabledTags; }
            set
            {
                if (this.enabledTags != value)
                {
                    this.enabledTags = value;
                    this.OnPropertyChanged("EnabledTags");
                }
            }
        }


    }
}

/*
 * Describes an energy limit period for one energy measurement, bounded by StartTimestamp and
 * EndTimestamp, with per-day-of-week limits and last-edit details. Setters report through the
 * inherited OnPropertyChanged only when the new value differs from the stored one.
 */
using System;
using Ralronix.Domain.Common;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Quaveno.Service.Shared.EMS
{
    [DataContract]
    public class EnergyLimits : DataValidatingModel
    {
        [DataMember]
        public int ID { get { return this.id; } set { if (this.id == value) return; this.id = value; this.OnPropertyChanged("ID"); } }

        /// <summary>
        /// EnergyMeasurementId is a plain int with no validation attribute, so an unset value stays
        /// 0.
        /// </summary>
        [DataMember]
        public int EnergyMeasurementId { get { return this.energyMeasurementId; } set { if (this.energyMeasurementId == value) return; this.energyMeasurementId = value; this.OnPropertyChanged("EnergyMeasurementId"); } }

        [DataMember]
        public DateTime StartTimestamp { get { return this.startTimestamp; } set { if (DateTime.Equals(this.startTimestamp, value)) return; this.startTimestamp = value; this.OnPropertyChanged("StartTimestamp"); } }

        /// <summary>
        /// Nothing here checks that EndTimestamp falls after StartTimestamp; any pair of values is
        /// stored.
        /// </summary>
        [DataMember]
        public DateTime EndTimestamp { get { return this.endTimestamp; } set { if (DateTime.Equals(this.endTimestamp, value)) return; this.endTimestamp = value; this.OnPropertyChanged("EndTimestamp"); } }

        /// <summary>
        /// Without [DataMember], LimitsByDayWeek is skipped by data-contract serialization and
        /// stays null after deserialization. For collections without their own equality,
        /// object.Equals compares references. A new collection holding the same items therefore
        /// still notifies, while adding or removing items in place raises nothing.
        /// </summary>
        public ICollection<EnergyLimitsByDayOfWeek> LimitsByDayWeek { get { return this.limitsByDayWeek; } set { if (object.Equals(this.LimitsByDayWeek, value)) return; this.limitsByDayWeek = value; this.OnPropertyChanged("LimitsByDayWeek"); } }

        [DataMember]
        public int? EditedBy { get { return this.editedBy; } set { if (this.EditedBy == value) return; this.editedBy = value; this.OnPropertyChanged("EditedBy"); } }

        [DataMember]
        public string EditedByName { get { return this.editedByName; } set { if (string.Equals(this.editedByName, value, StringComparison.Ordinal)) return; this.editedByName = value; this.OnPropertyChanged("EditedByName"); } }

        [DataMember]
        public DateTime EditedTimestamp { get { return this.editedTimestamp; } set { if (DateTime.Equals(this.editedTimestamp, value)) return; this.editedTimestamp = value; this.OnPropertyChanged("EditedTimestamp"); } }

        private int id;
        private int energyMeasurementId;
        private DateTime startTimestamp;
        private DateTime endTimestamp;
        private ICollection<EnergyLimitsByDayOfWeek> limitsByDayWeek;
        private int? editedBy;
        private string editedByName;
        private DateTime editedTimestamp;
    }
}

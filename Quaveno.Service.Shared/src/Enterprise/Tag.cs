/*
 * Models an enterprise tag with its identity, name, description, engineering range and units, mill
 * and a sync flag, serialized in the fixed order 1 to 9. Each setter compares the incoming value
 * with its backing field and returns on a match. Otherwise it stores the value and calls the
 * inherited OnPropertyChanged with the property name, so listeners hear only about real changes.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Enterprise
{
    [DataContract]
    public class Tag : DataValidatingModel, IDescribedItem, IName
    {
        [DataMember(Order = 1)]
        public int ID
        {
            get { return this.id; }

            set
            {
                if (this.id == value)
                    return;

                this.id = value;
                this.OnPropertyChanged("ID");
            }
        }

        [DataMember(Order = 2)]
        public string Name
        {
            get { return this.name; }

            set
            {
                // The comparison is ordinal and case-sensitive, so "Tank" to "TANK" is a change,
                // while null to null is not.
                if (string.Equals(this.name, value, StringComparison.Ordinal))
                    return;

                this.name = value;
                this.OnPropertyChanged("Name");
            }
        }

        [DataMember(Order = 3)]
        public string Description
        {
            get { return this.description; }

            set
            {
                if (string.Equals(this.description, value, StringComparison.Ordinal))
                    return;

                this.description = value;
                this.OnPropertyChanged("Description");
            }
        }

        [DataMember(Order = 4)]
        public Guid Guid
        {
            get { return this.guid; }

            set
            {
                // Guid equality compares all 16 bytes, so only a different identifier counts as a
                // change.
                if (this.guid == value)
                    return;

                this.guid = value;
                this.OnPropertyChanged("Guid");
            }
        }

        [DataMember(Order = 5)]
        public double EngLow
        {
            get { return this.engLow; }

            set
            {
                // Doubles are compared with ==, and NaN never equals itself, so assigning NaN
                // while NaN is stored raises a notification every time. Assigning -0.0 over 0.0
                // counts as no change.
                if (this.engLow == value)
                    return;

                this.engLow = value;
                this.OnPropertyChanged("EngLow");
            }
        }

        [DataMember(Order = 6)]
        public double EngHigh
        {
            get { return this.engHigh; }

            set
            {
                // EngHigh is stored independently of EngLow; no check keeps it above the low end.
                if (this.engHigh == value)
                    return;

                this.engHigh = value;
                this.OnPropertyChanged("EngHigh");
            }
        }

        [DataMember(Order = 7)]
        public string EngUnits
        {
            get { return this.engUnits; }

            set
            {
                if (string.Equals(this.engUnits, value, StringComparison.Ordinal))
                    return;

                this.engUnits = value;
                this.OnPropertyChanged("EngUnits");
            }
        }

        [DataMember(Order = 8)]
        public string Mill
        {
            get { return this.mill; }

            set
            {
                if (string.Equals(this.mill, value, StringComparison.Ordinal))
                    return;

                this.mill = value;
                this.OnPropertyChanged("Mill");
            }
        }

        [DataMember(Order = 9)]
        public bool ToSync
        {
            get { return toSync; }

            set
            {
                if (this.toSync == value)
                    return;

                this.toSync = value;
                this.OnPropertyChanged("ToSync");
            }
        }

        /// <summary>
        /// The getters read and the setters compare these backing fields; writing a field directly
        /// skips OnPropertyChanged.
        /// </summary>
        private int id;
        private string name;
        private string description;
        private Guid guid;
        private double engLow;
        private double engHigh;
        private string engUnits;
        private string mill;
        /// <summary>
        /// ToSync starts false, as the bool default would anyway; its setter notifies only when the
        /// flag flips.
        /// </summary>
        private bool toSync = false;
    }
}

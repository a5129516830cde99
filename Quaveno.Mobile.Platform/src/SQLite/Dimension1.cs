/*
 * Declares five classes, Dimension1 to Dimension5, with the same properties and the same
 * DataMember attributes. Each one holds an ID, a name, a DimensionType and who edited it and when,
 * plus one nullable option id. A change made to one class is not carried over to the others.
 */
using System;
using System.Runtime.Serialization;

using Quaveno.Service.Shared.Common;

namespace Quaveno.Mobile.Platform.SQLite
{
    /// <summary>
    /// ID and Name carry explicit DataMember orders 1 and 2, and ID is marked required. The other
    /// members have no order set.
    /// </summary>
    public class Dimension1
    {
        [DataMember(Order = 1, IsRequired = true)]
        public int ID { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember]
        public DimensionType Type { get; set; }

        /// <summary>
        /// Nullable, so a record can have no editor id while EditedByName still holds a value.
        /// </summary>
        [DataMember]
        public int? EditedBy { get; set; }

        [DataMember]
        public string EditedByName { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an unset value is DateTime.MinValue and not null.
        /// </summary>
        [DataMember]
        public DateTime EditedTimestamp { get; set; }

        /// <summary>
        /// The only property with no DataMember attribute.
        /// </summary>
        public int? SelectedCheckListOptionId { get; set; }
    }

    public class Dimension2
    {
        [DataMember(Order = 1, IsRequired = true)]
        public int ID { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember]
        public DimensionType Type { get; set; }

        [DataMember]
        public int? EditedBy { get; set; }

        [DataMember]
        public string EditedByName { get; set; }

        [DataMember]
        public DateTime EditedTimestamp { get; set; }

        public int? SelectedCheckListOptionId { get; set; }
    }

    public class Dimension3
    {
        [DataMember(Order = 1, IsRequired = true)]
        public int ID { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember]
        public DimensionType Type { get; set; }

        [DataMember]
        public int? EditedBy { get; set; }

        [DataMember]
        public string EditedByName { get; set; }

        [DataMember]
        public DateTime EditedTimestamp { get; set; }

        public int? SelectedCheckListOptionId { get; set; }
    }

    public class Dimension4
    {
        [DataMember(Order = 1, IsRequired = true)]
        public int ID { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember]
        public DimensionType Type { get; set; }

        [DataMember]
        public int? EditedBy { get; set; }

        [DataMember]
        public string EditedByName { get; set; }

        [DataMember]
        public DateTime EditedTimestamp { get; set; }

        public int? SelectedCheckListOptionId { get; set; }
    }

    /// <summary>
    /// Same members and attributes as Dimension1. Edits to one class have to be copied by hand to
    /// all five.
    /// </summary>
    public class Dimension5
    {
        [DataMember(Order = 1, IsRequired = true)]
        public int ID { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember]
        public DimensionType Type { get; set; }

        [DataMember]
        public int? EditedBy { get; set; }

        [DataMember]
        public string EditedByName { get; set; }

        [DataMember]
        public DateTime EditedTimestamp { get; set; }

        public int? SelectedCheckListOptionId { get; set; }
    }
}

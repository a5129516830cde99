using System.Runtime.Serialization;
using System;

namespace Quaveno.Service.Shared.Edp
{
    /// <summary>
    /// Defines an input parameter.
    /// </summary>
    [DataContract]
    public class Input : IVar
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [DataMember(Order = 1)]
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the unique tag identifier.
        /// </summary>
        /// <value>
        /// The unique tag identifier.
        /// </value>
        [DataMember(Order = 2)]
        public int TagID { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [DataMember(Order = 3)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the engineering units.
        /// </summary>
        /// <value>
        /// The engineering units.
        /// </value>
        [DataMember(Order = 4)]
        public string EngUnits { get; set; }

        /// <summary>
        /// Gets or sets the alias.
        /// </summary>
        /// <value>
        /// The alias.
        /// </value>
        [DataMember(Order = 5)]
        public string Alias { get; set; }

        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        /// <value>
        /// The order.
        /// </value>
        [DataMember(Order = 6)]
        public byte Order { get; set; }

        /// <summary>
        /// Gets or sets the edited by.
        /// </summary>
        /// <value>
        /// The edited by.
        /// </value>
        [DataMember(Order = 7)]
        public int EditedBy { get; set; }

        /// <summary>
        /// Gets or sets the edited timestamp.
        /// </summary>
        /// <value>
        /// The edited timestamp.
        /// </value>
        [DataMember(Order = 8)]
        public DateTime EditedTimestamp { get; set; }
    }
}

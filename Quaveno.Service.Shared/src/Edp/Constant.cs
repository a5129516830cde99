using System.Runtime.Serialization;
using System;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Edp
{
    /// <summary>
    /// Defines a constant parameter.
    /// </summary>
    [DataContract]
    public class Constant : IConst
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
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [DataMember(Order = 2)]
        [Required]
        [MaxLength(50)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the engineering units.
        /// </summary>
        /// <value>
        /// The engineering units.
        /// </value>
        [DataMember(Order = 3)]
        [Required]
        [MaxLength(20)]
        public string EngUnits { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        [DataMember(Order = 4)]
        [Required]
        public double Value { get; set; }

        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        /// <value>
        /// The order.
        /// </value>
        [DataMember(Order = 5)]
        public byte Order { get; set; }

        /// <summary>
        /// Gets or sets the edited by.
        /// </summary>
        /// <value>
        /// The edited by.
        /// </value>
        [DataMember(Order = 6)]
        public int EditedBy { get; set; }

        /// <summary>
        /// Gets or sets the edited timestamp.
        /// </summary>
        /// <value>
        /// The edited timestamp.
        /// </value>
        [DataMember(Order = 7)]
        public DateTime EditedTimestamp { get; set; }
    }
}

/*
 * Carries one tag's descriptive and engineering data as plain auto-properties and implements
 * ITagInfo; it raises no change notifications. Data annotations cap the lengths of names,
 * descriptions and units, and mark several fields as required.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class SimpleTagInfo : ITagInfo
    {
        [DataMember]
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// Required rejects null, empty or whitespace-only text. MaxLength caps Name at 100
        /// characters, both descriptions at 150 and EngUnits at 20.
        /// </summary>
        [DataMember]
        [Required]
        [MaxLength(100)]
        public string Name
        {
            get;
            set;
        }

        [DataMember]
        [Required]
        [MaxLength(150)]
        public string Description
        {
            get;
            set;
        }

        [DataMember]
        [MaxLength(150)]
        public string Description2
        {
            get;
            set;
        }

        [DataMember]
        [Required]
        [MaxLength(20)]
        public string EngUnits
        {
            get;
            set;
        }

        /// <summary>
        /// No check keeps EngLow below EngHigh, or the lower specification limit below the upper
        /// one.
        /// </summary>
        [DataMember]
        public double EngLow
        {
            get;
            set;
        }

        [DataMember]
        public double EngHigh
        {
            get;
            set;
        }

        [DataMember]
        public bool Enabled
        {
            get;
            set;
        }

        [DataMember]
        public bool IsKpiEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Because the two type ids are nullable, they fail Required when null, which is what gives
        /// the attribute effect here.
        /// </summary>
        [DataMember]
        [Required]
        public int? TagTypeID
        {
            get;
            set;
        }

        [DataMember]
        [Required]
        public int? DataTypeID
        {
            get;
            set;
        }

        [DataMember]
        public float Value
        {
            get;
            set;
        }

        [DataMember]
        public int? TrackingReferenceStep
        {
            get;
            set;
        }

        /// <summary>
        /// DataGroupID and DataGroupName have no DataMember, so under the class's DataContract they
        /// are left out of serialization and arrive as 0 and null on the receiving side.
        /// </summary>
        public int DataGroupID
        {
            get;
            set;
        }

        public string DataGroupName
        {
            get;
            set;
        }

        [DataMember]
        [Required]
        public bool IsArchived
        {
            get;
            set;
        }

        [DataMember]
        public double ProcessVariableLowerSpecificationLimit
        {
            get;
            set;
        }

        [DataMember]
        public double ProcessVariableUpperSpecificationLimit
        {
            get;
            set;
        }

        [DataMember]
        public string Area
        {
            get;
            set;
        }
    }
}

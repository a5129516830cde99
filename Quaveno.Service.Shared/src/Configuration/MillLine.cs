/*
 * Describes a mill line as a serializable, validated data-contract model: its identity and name,
 * an optional production figure with its ProductionEU text, the responsible user, and who last
 * edited it and when. Validation comes from data-annotation attributes, and field labels are
 * looked up by key in the Strings resources.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract, TrackChanges(true)]
    public class MillLine : DataValidatingModel, IItem, IEntity, IEntity<int>
    {
        #region PROPERTIES
        /// <summary>
        /// ID is used to identify a MillLine
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// Name is used to identify a MillLine
        /// </summary>
        [DataMember, Required(AllowEmptyStrings=false), MaxLength(50), Display(ResourceType = typeof(Strings), Name = "MillLine")]
        public string Name { get; set; }

        [DataMember, Display(ResourceType = typeof(Strings), Name = "Production")]
        public float? Production { get; set; }

        [DataMember, Display(ResourceType = typeof(Strings), Name = "ProductionEU")]
        public string ProductionEU { get; set; }

        /// <summary>
        /// The range starts at 1, so an unset ResponsibleID, which is 0 by default, fails
        /// validation and reports the XFieldIsRequired message rather than a range message.
        /// </summary>
        [DataMember, Display(ResourceType = typeof(Strings), Name = "Responsible")]
        [Range(1, double.MaxValue, ErrorMessageResourceType = typeof(Strings), ErrorMessageResourceName = "XFieldIsRequired")]
        public int ResponsibleID { get; set; }

        /// <summary>
        /// Shares the Responsible label with ResponsibleID, but only the numeric id carries a
        /// validation rule; this string has none.
        /// </summary>
        [DataMember, Display(ResourceType = typeof(Strings), Name = "Responsible")]
        public string Responsible { get; set; }

        [DataMember, Display(ResourceType = typeof(Strings), Name = "EditedBy")]
        public int EditedBy { get; set; }

        [DataMember, Display(ResourceType = typeof(Strings), Name = "EditedBy")]
        public string EditedByName { get; set; }

        [DataMember, Display(ResourceType = typeof(Strings), Name = "EditedTimestamp")]
        public DateTime EditedTimestamp { get; set; }
        #endregion
    }
}

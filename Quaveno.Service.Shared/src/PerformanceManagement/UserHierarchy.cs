/*
 * Describes one link between two users, a superior (IDUserUp) and a subordinate (IDUserDown), with
 * a relationship type, comments and the last editor. It is a data contract serialized in the Order
 * given and also implements the domain's item, entity and name interfaces. Validation attributes
 * guard the subordinate and the comments, and the weaver adds change notification.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;

using Quaveno.Service.Shared.Common;

using PropertyChanged;

namespace Quaveno.Service.Shared.PerformanceManagement
{
    [AddINotifyPropertyChangedInterface()]
    [DataContract()]
    public class UserHierarchy : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        [DataMember(Order = 1, IsRequired = true)]
        public int ID { get; set; }

        /// <summary>
        /// Shares the SuperiorUser resource key with SuperiorUserName, so both show the same label;
        /// it carries no Range attribute, unlike IDUserDown.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        [Display(Name = "SuperiorUser", ResourceType = typeof(GalraTec.Strings))]
        public int IDUserUp { get; set; }

        [DataMember(Order = 3)]
        [Display(Name = "SuperiorUser", ResourceType = typeof(GalraTec.Strings))]
        public string SuperiorUserName { get; set; }

        /// <summary>
        /// The Range lower bound of 1 rejects the int default of 0, so an unset subordinate fails
        /// validation with the XFieldIsRequired message.
        /// </summary>
        [DataMember(Order = 4, IsRequired = true)]
        [Required]
        [Display(Name = "User", ResourceType = typeof(GalraTec.Strings))]
        [Range(1, int.MaxValue, ErrorMessageResourceType = typeof(GalraTec.Strings), ErrorMessageResourceName = "XFieldIsRequired")]
        public int IDUserDown { get; set; }

        [DataMember(Order = 5)]
        [Display(Name = "Name", ResourceType = typeof(GalraTec.Strings))]
        public string Name { get; set; }

        [DataMember(Order = 6)]
        [Display(Name = "RelationshipType", ResourceType = typeof(GalraTec.Strings))]
        public UserRelationshipType RelationshipType { get; set; }

        /// <summary>
        /// MaxLength fails validation for comments longer than 1000 characters and does not reject
        /// a null value.
        /// </summary>
        [DataMember(Order = 7)]
        [MaxLength(1000)]
        [Display(Name = "Comments", ResourceType = typeof(GalraTec.Strings))]
        public string Comments { get; set; }

        [DataMember(Order = 8)]
        public int EditedBy { get; set; }

        [DataMember(Order = 9)]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName { get; set; }

        [DataMember(Order = 10)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp { get; set; }
    }
}

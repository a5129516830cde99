/*
 * Data contract for a kind of work permit user. It holds a name of up to 50 characters, a required
 * abbreviation of up to 5, and who last edited the record and when. Only ID, Name and Abbreviation
 * sit in the DB-mapped region; the edit fields follow it.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.SWP
{
    [DataContract]
    public class WorkPermitUsersType: DataValidatingModel, IItem, IEntity, IName
    {
        #region DB mapped members
        [DataMember(Order = 1)]
        public int ID { get; set; }

        [DataMember(Order = 2, IsRequired = true)]
        [MaxLength(50)]
        [Display(Name = nameof(Strings.UserType), ResourceType = typeof(Strings))]
        public string Name { get; set; }

        [DataMember(Order = 3, IsRequired = true)]
        [MaxLength(5)]
        [Display(Name = nameof(Strings.Abbreviation), ResourceType = typeof(Strings))]
        public string Abbreviation { get; set; }
        #endregion

        /// <summary>
        /// Serialization orders jump from 3 to 6 here. Order values only rank members, so the gap
        /// does not change their sequence.
        /// </summary>
        [DataMember(Order = 6)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy { get; set; }

        [DataMember(Order = 7)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName { get; set; }

        [DataMember(Order = 8)]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp { get; set; }
    }
}

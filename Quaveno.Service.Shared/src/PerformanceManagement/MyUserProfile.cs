/*
 * Carries one user's assignment to a user profile, with a priority and the last editor, as a data
 * contract whose members serialize in the Order given. The PropertyChanged weaver adds change
 * notification to every auto-property. Each Display Name is a resource key looked up in
 * GalraTec.Strings for the localized label.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using Ralronix.Domain.Common;

using PropertyChanged;

namespace Quaveno.Service.Shared.PerformanceManagement
{
    [AddINotifyPropertyChangedInterface()]
    [DataContract()]
    public class MyUserProfile : DataValidatingModel
    {
        [DataMember(Order = 1)]
        public int ID { get; set; }

        /// <summary>
        /// IsRequired makes data-contract deserialization fail when this member is absent; optional
        /// members such as UserID fall back to 0 instead.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        public int UserProfileID { get; set; }

        [DataMember(Order = 3)]
        [Display(Name = "UserProfile", ResourceType = typeof(GalraTec.Strings))]
        public string UserProfileName { get; set; }

        [DataMember(Order = 4, IsRequired = true)]
        [Display(Name = "Priority", ResourceType = typeof(GalraTec.Strings))]
        public double Priority { get; set; }

        [DataMember(Order = 5)]
        public int UserID { get; set; }

        [DataMember(Order = 6)]
        [Display(Name = "Username", ResourceType = typeof(GalraTec.Strings))]
        public string Username { get; set; }

        [DataMember(Order = 7)]
        public int EditedBy { get; set; }

        [DataMember(Order = 8)]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName { get; set; }

        /// <summary>
        /// Non-nullable, so a record received without a timestamp holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        [DataMember(Order = 9)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp { get; set; }
    }
}

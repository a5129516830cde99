/*
 * Approval states are numbered 0 to 2. The display keys PendingApproval and NotApproved differ
 * from the member names Pending_Approve and Not_Approved.
 */
using System.ComponentModel.DataAnnotations;
using  GalraTec;

namespace Quaveno.Service.Shared.Elearning
{
    public enum SubscriptionStatus
    {
        [Display(Name = "PendingApproval", ResourceType = typeof(Strings))]
        Pending_Approve = 0,
        [Display(Name = "Approved", ResourceType = typeof(Strings))]
        Approved,
        [Display(Name = "NotApproved", ResourceType = typeof(Strings))]
        Not_Approved,
    }
}

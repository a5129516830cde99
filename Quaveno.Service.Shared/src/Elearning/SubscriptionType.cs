/*
 * Subscription modes are Open_Manual (0), Open_Auto (1) and Restrict (2), shown through the keys
 * SubscriptionOpenManual, SubscriptionOpenAuto and SubscriptionRestricted.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Elearning
{
    public enum SubscriptionType
    {
        [Display(Name = "SubscriptionOpenManual", ResourceType = typeof(Strings))]
        Open_Manual = 0,
        [Display(Name = "SubscriptionOpenAuto", ResourceType = typeof(Strings))]
        Open_Auto,
        [Display(Name = "SubscriptionRestricted", ResourceType = typeof(Strings))]
        Restrict,
    }

}

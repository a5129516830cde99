/*
 * Public is 0 and Private is 1. Resource keys are given through Display Description, not Display
 * Name as in the other enums.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.DataMining.Enums
{
    public enum MiningModelPrivacy
    {
        [Display(Description = "Public", ResourceType = typeof(Strings))]
        Public = 0,
        [Display(Description = "Private", ResourceType = typeof(Strings))]
        Private = 1
    }
}

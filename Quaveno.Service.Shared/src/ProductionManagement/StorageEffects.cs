/*
 * Names storage limit effects as Flags values; ChangeHardMaximum (3) is the union of the soft
 * minimum and soft maximum bits.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ProductionManagement
{
    [Flags]
    public enum StorageEffects
    {
        /// <summary>
        /// Zero is the empty set, so HasFlag(ChangeHardMinimum) is true for any value.
        /// </summary>
        [Display(Name = "ChangeHardMinimum", ResourceType = typeof(GalraTec.Strings))]
        ChangeHardMinimum = 0,
        [Display(Name = "ChangeSoftMinimum", ResourceType = typeof(GalraTec.Strings))]
        ChangeSoftMinimum = 0b01,          // Bit 0

        [Display(Name = "ChangeSoftMaximum", ResourceType = typeof(GalraTec.Strings))]
        ChangeSoftMaximum = 0b010,         // Bit 1

        [Display(Name = "ChangeHardMaximum", ResourceType = typeof(GalraTec.Strings))]
        ChangeHardMaximum = 0b0011,          // Bits 0 and 1
    }
}

/*
 * Names the effects an alteration can have on a producing element as Flags values, where some
 * members reuse other members' bits.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ProductionManagement
{
    [Flags]
    public enum ProducingEffects
    {
        /// <summary>
        /// Zero is the empty flag set, so HasFlag(Outage) is true for every value; test it with
        /// equality.
        /// </summary>
        [Display(Name = "Outage", ResourceType = typeof(GalraTec.Strings))]
        Outage = 0,

        [Display(Name = "IncreaseProduction", ResourceType = typeof(GalraTec.Strings))]
        IncreaseProduction = 0b01,          // Bit 0

        [Display(Name = "DecreaseProduction", ResourceType = typeof(GalraTec.Strings))]
        DecreaseProduction = 0b010,         // Bit 1

        /// <summary>
        /// Value 3 is IncreaseProduction | DecreaseProduction, so that combination formats as
        /// FreezeProduction.
        /// </summary>
        [Display(Name = "FreezeProduction", ResourceType = typeof(GalraTec.Strings))]
        FreezeProduction = 0b0011,          // Bits 0 and 1

        [Display(Name = "ChangeMinProduction", ResourceType = typeof(GalraTec.Strings))]
        ChangeMinProduction = 0b0100,       // Bit 2

        /// <summary>
        /// Value 5 holds the ChangeMinProduction and IncreaseProduction bits, so
        /// HasFlag(ChangeMinProduction) is true for it.
        /// </summary>
        [Display(Name = "ChangeMaxProduction", ResourceType = typeof(GalraTec.Strings))]
        ChangeMaxProduction = 0b0101,       // Bit 2 and Bit 0

        [Display(Name = "OutageStrategy", ResourceType = typeof(GalraTec.Strings))]
        OutageStrategy = 0b01000,           // Bit 3      

        [Display(Name = "ChangeRateOfChanges", ResourceType = typeof(GalraTec.Strings))]
        ChangeRateOfChanges = 0b01001       // Bit 3 and Bit 0
    }
}

using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.OEE.Enums
{
    /// <summary>
    /// Production Variable Type Enumeration
    /// An enumeration of types for Production Variables
    /// This is different from the variable data types, which are: 
    /// Measurement, BinaryStatus, Trend, Counter or LookUpTable
    /// </summary>
    public enum MPA_ProductionVariableType
    {
        /// <summary>
        /// The Name values are keys into the shared resource strings, not display text; renaming a
        /// key without adding it to the resources breaks the lookup.
        /// </summary>
        [Display(Name = "MPA_PV_Output", ResourceType = typeof(GalraTec.Strings))]
        Output = 0,

        /// <summary>
        /// Control reuses a general resource key rather than an MPA_PV_ prefixed one, so changing
        /// that shared string changes this label too.
        /// </summary>
        [Display(Name = "Control", ResourceType = typeof(GalraTec.Strings))]
        Control = 1,

        [Display(Name = "MPA_PV_Internal", ResourceType = typeof(GalraTec.Strings))]
        Internal = 2,

        [Display(Name = "Consumption", ResourceType = typeof(GalraTec.Strings))]
        Consumption = 3,

        [Display(Name = "MPA_PV_Input", ResourceType = typeof(GalraTec.Strings))]
        Input = 4,

        [Display(Name = "Environmental", ResourceType = typeof(GalraTec.Strings))]
        Environmental = 5
    }
}

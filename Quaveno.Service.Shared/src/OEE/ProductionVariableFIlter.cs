using Quaveno.Service.Shared.OEE.Enums;

namespace Quaveno.Service.Shared.OEE
{
    /// <summary>
    /// Filter to use for information.
    /// </summary>
    public class ProductionVariableFilter
    {
        /// <summary>
        /// Returns a new instance on every access, so changing one Empty filter never affects
        /// another.
        /// </summary>
        public static ProductionVariableFilter Empty => new ProductionVariableFilter();

        /// <summary>
        /// Identification of the production to which the information is filtered.
        /// </summary>
        public int? ProductionID { get; set; }

        /// <summary>
        /// Filter information by variable type.
        /// </summary>
        public MPA_ProductionVariableType[] VariableTypes { get; set; }

        /// <summary>
        /// Null leaves this criterion unset; only true or false selects a value.
        /// </summary>
        public bool? UseForManagement { get; set; }

        public bool? IsEnabled { get; set; }

    }
}

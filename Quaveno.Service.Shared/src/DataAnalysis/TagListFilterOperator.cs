namespace Quaveno.Service.Shared.DataAnalysis
{
    /// <summary>
    /// Used as contants for serialization process in nhb and in angular frontend. Any changin should acount for it.
    /// </summary>
    public enum TagListFilterOperator
    {
        /// <summary>
        /// Numbered 0 to 6 by order, so append new operators after Between.
        /// </summary>
        Equal,
        Bigger,
        BiggerOrEqual,
        Lower,
        LowerOrEqual,
        Different,
        Between,
    }
}

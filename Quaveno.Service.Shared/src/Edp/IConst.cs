namespace Quaveno.Service.Shared.Edp
{
    /// <summary>
    /// Represents a Constant parameter in the EDP calculation.
    /// </summary>
    public interface IConst : IParam
    {

        /// <summary>
        /// Gets or sets the value of the constant parameter in a double precision floating-point format.
        /// </summary>
        /// <value>The value.</value>
       double Value { get; set; }
    }
}

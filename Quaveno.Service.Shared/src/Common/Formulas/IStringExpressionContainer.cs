/*
 * Holds a formula expression as settable plain text.
 */
namespace Quaveno.Service.Shared.Common.Formulas
{
    public interface IStringExpressionContainer
    {
        string Expression { get; set; }
    }
}

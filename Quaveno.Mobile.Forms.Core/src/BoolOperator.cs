/*
 * Names five ways to combine boolean values, including the negated forms.
 */
namespace Quaveno.Mobile.Forms.Core
{
    public enum BoolOperator
    {
        And,
        Nand,
        Or,
        Nor,
        Xor
    }
}

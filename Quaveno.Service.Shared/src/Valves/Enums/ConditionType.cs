/*
 * Comparison kinds stored as byte values 1 to 3. Display names show the operator symbol, and Order
 * sets list positions 1 to 3; 0 matches no member.
 */
namespace Quaveno.Service.Shared.Valves.Enums
{
    public enum ConditionType : byte
    {
        [System.ComponentModel.DataAnnotations.Display(Name = "<= Lower than or equals to", Order = 1, Description = "Lower than or equals to")] LowerLimit = 1,
        [System.ComponentModel.DataAnnotations.Display(Name = ">= Greater than or equals to", Order = 2, Description = "Greater than or equals to")] UpperLimit = 2,
        [System.ComponentModel.DataAnnotations.Display(Name = "== Equals", Order = 3, Description = "Equals")] Equals = 3,
    }
}

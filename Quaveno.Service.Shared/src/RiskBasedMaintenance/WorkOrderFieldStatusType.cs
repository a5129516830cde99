/*
 * Work order field statuses with explicit values 0 to 4, so stored numbers stay fixed.
 */
namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    public enum WorkOrderFieldStatusType
    {
        UnderConsideration = 0,
        Approved = 1,
        Doing = 2,
        Done = 3,
        Closed = 4,
    }
}

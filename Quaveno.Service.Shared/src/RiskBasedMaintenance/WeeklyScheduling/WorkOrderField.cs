namespace Quaveno.Service.Shared.RiskBasedMaintenance.WeeklyScheduling
{
    public enum WorkOrderField
    {
        /// <summary>
        /// No explicit values: Gartetix is 0 and Revision is 1, so order matters for stored data.
        /// </summary>
        Gartetix,
        Revision
    } 
}

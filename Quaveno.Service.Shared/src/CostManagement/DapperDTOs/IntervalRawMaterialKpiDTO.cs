/*
 * Carries one timestamped sample for a raw material whose three float values are nullable, so a
 * row may lack any of them.
 */
using System;

namespace Quaveno.Service.Shared.CostManagement.DapperDTOs
{
    public class IntervalRawMaterialKpiDTO
    {
        public int IdRawMaterial { get; set; }
        public DateTime TimeStamp { get; set; }
        public float? AbsSpecificRawMaterial { get; set; }
        public float? AbsMinimum { get; set; }
        public float? AbsMaximum { get; set; }
    }
}

/*
 * Carries one row tying two tag ids to a raw material, with tag name, description, timestamp, and
 * nullable value and impact that stay null when unset.
 */
using System;

namespace Quaveno.Service.Shared.CostManagement.DapperDTOs
{
    public class RawMaterialForManagementVariablesDTO
    {
        public int HisPerformanceKpiIdTag { get; set; }
        public int IdTag { get; set; }
        public int IdRawMaterial { get; set; }
        public string TagName { get; set; }
        public string Description { get; set; }
        public float? Value { get; set; }
        public float? Impact { get; set; }
        public DateTime Timestamp { get; set; }
    }
}

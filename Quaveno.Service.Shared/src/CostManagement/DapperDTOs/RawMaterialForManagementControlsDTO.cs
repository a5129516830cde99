/*
 * Carries one row tying a tag and an id to a raw material, with name, description and timestamp,
 * plus three nullable floats that stay null when no value was supplied.
 */
using System;

namespace Quaveno.Service.Shared.CostManagement.DapperDTOs
{
    public class RawMaterialForManagementControlsDTO
    {
        public int IdTag { get; set; }
        public int Id { get; set; }
        public int IdRawMaterial { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public float? AbsAutomaticModeTime { get; set; }
        public float? AbsProcessVariableVariability { get; set; }
        public float? NormalProcessVariableVariability { get; set; }
        public DateTime Timestamp { get; set; }
    }
}

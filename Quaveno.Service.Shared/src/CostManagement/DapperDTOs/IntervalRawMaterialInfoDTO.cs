/*
 * Carries one raw material row with its unit, type and float baseline and target values, as plain
 * settable properties with no logic.
 */
namespace Quaveno.Service.Shared.CostManagement.DapperDTOs
{
    public class IntervalRawMaterialInfoDTO
    {
        public int IdRawMaterial { get; set; }
        public string SpecificUnit { get; set; }
        public int IdRawMaterialType { get; set; }
        public string RawMaterial { get; set; }
        public string RawMaterialType { get; set; }
        public float BaselineValue { get; set; }
        public float TargetValue { get; set; }
    }
}

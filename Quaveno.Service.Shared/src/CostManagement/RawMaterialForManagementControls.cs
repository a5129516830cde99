/*
 * Plain data holder for one control in RawMaterialForManagement.Controls, using auto-properties
 * without change notification, so edits to its values do not call OnPropertyChanged anywhere.
 */
namespace Quaveno.Service.Shared.CostManagement
{
    /// <summary>
    /// An raw material for management control.
    /// </summary>
    public class RawMaterialForManagementControls
    {
        public int Id { get; set; }

        public string Name  { get; set; }

        public string Description { get; set; }

        public float? AutomaticModeTime { get; set; } 

        public float? ProcessVariableVariability { get; set; }

        public float? NormalProcessVariableVariability { get; set; }
    }
}

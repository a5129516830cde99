namespace Quaveno.Service.Shared.CostManagement
{
    /// <summary>
    /// An raw material for management variable.
    /// </summary>
    public class RawMaterialForManagementVariables
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public float? KPI { get; set; }

        public float? Factor { get; set; }
    }
}

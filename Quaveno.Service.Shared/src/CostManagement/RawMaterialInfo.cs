namespace Quaveno.Service.Shared.CostManagement
{
    /// <summary>
    /// An information for the raw material.
    /// </summary>
    public class RawMaterialInfo
    {
        public string Name { get; set; }

        public float? Value { get; set; }

        public string SpecificUnit { get; set; }
    }
}

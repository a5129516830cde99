namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    /// <summary>
    /// Sensor is 0 and is the only member.
    /// </summary>
    public enum AssetType
    {
        Sensor,                 //Attached to components
    }
}

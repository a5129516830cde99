namespace Quaveno.Service.Shared.DataMining
{
    /// <summary>
    /// Type of a value in a mining distribution (the values of the mining content's VALUETYPE column).
    /// </summary>
    public enum ValueType
    {
        Continuous = 3,
        Discrete = 4,
        Coefficient = 7,
        RegressorStatistics = 9
    }
}

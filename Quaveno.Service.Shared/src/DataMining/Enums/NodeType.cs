namespace Quaveno.Service.Shared.DataMining
{
    /// <summary>
    /// Type of a mining content node (the values of the mining content's NODE_TYPE column).
    /// </summary>
    public enum NodeType
    {
        Distribution = 4,
        NNetInputNode = 21,
        NNetHiddenNode = 22,
        NNetOutputNode = 23
    }
}

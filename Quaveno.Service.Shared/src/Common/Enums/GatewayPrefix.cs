namespace Quaveno.Service.Shared.Common.Enums
{
    /// <summary>
    /// Enumerates the prefixes of the available gateways
    /// </summary>
    public enum GatewayPrefix
    {
        /// <summary>
        /// The Description text is the prefix string itself; the members start at 1, so 0 is not a
        /// defined prefix.
        /// </summary>
        [System.ComponentModel.Description("metrisx")]
        RalronixX = 1,
        [System.ComponentModel.Description("assistant")]
        Assistant = 2
    }
}

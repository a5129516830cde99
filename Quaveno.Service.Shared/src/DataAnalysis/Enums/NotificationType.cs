namespace Quaveno.Service.Shared.DataAnalysis.Enums
{
    /// <summary>   Values that represent NotificationType. </summary>
    public enum NotificationType
    {
        /// <summary>   The connector lost connection. It will send a message by e-mail or push notification. </summary>
        ConnectorLostConnection = 1,
    }
}

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Values are implicit from 0; the parameters listed for each command are given as names only,
    /// and RestartService expects the service name as written in ServiceType.
    /// </summary>
    public enum CommandsType
    {
        /// <summary>
        /// Reboot the host machine.
        /// Parameters:
        /// <list type="unordered">
        /// <item>DelayInSeconds</item>
        /// </list>
        /// </summary>
        RestartHost,
        
        /// <summary>
        /// Restart the monitoring service.
        /// Parameters:
        /// <list type="unordered">
        /// <item>Service (name of service as defined in the ServiceType enum)</item>
        /// <item>DelayInSeconds</item>
        /// </list>
        /// </summary>
        RestartService,

        /// <summary>
        /// Initiates an update for the targeted monitoring service.
        /// </summary>
        UpdateService
    }
}

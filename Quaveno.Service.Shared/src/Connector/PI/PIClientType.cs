using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Connector.PI
{
    /// <summary>
    /// Enumerates the different possiblities to implement a PI client
    /// </summary>
    public enum PIClientType : short
    {
        /// <summary>
        /// Uses the Web API to access data from PI systems
        /// </summary>
        [EnumMember()]
        WebAPI = 0,

        /// <summary>
        /// Uses the AF SDK to access data from PI systems
        /// </summary>
        [EnumMember()]
        AFSDK = 1,

        /// <summary>
        /// Uses the OLE DB to access data from PI systems
        /// </summary>
        [EnumMember()]
        OleDB = 2,

        /// <summary>
        /// Uses the PI Legacy SDK to access data from PI systems
        /// </summary>
        [EnumMember()]
        LegacySDK = 3
    }
}

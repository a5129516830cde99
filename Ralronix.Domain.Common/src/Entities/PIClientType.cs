/*
 * Lists the PI client kinds, stored as short with fixed numbers 0 to 3.
 */
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    public enum PIClientType : short
    {
        [EnumMember]
        WebAPI = 0,
        [EnumMember]
        AFSDK = 1,
        [EnumMember]
        OleDB = 2,
        [EnumMember]
        LegacySDK = 3
    }
}

/*
 * File formats backed by short, 0 to 7 in declared order, matching DataPackageType name for name.
 */
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    public enum FileType : short
    {
        [EnumMember]
        Proto,

        [EnumMember]
        GzProto,

        [EnumMember]
        Json,

        [EnumMember]
        GzJson,

        [EnumMember]
        CSV,

        [EnumMember]
        XLS,

        [EnumMember]
        XLSX,

        [EnumMember]
        TXT
    }
}

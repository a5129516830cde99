/*
 * Package formats backed by short, numbered 0 to 7 in declared order; matches FileType member for
 * member.
 */
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    public enum DataPackageType : short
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

/*
 * Byte-backed value kinds: Double 0, Boolean 1, Integer 2, String 3.
 */
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    [DataContract]
    public enum DataType : byte
    {
        [EnumMember]
        Double,

        [EnumMember]
        Boolean,

        [EnumMember]
        Integer,

        [EnumMember]
        String
    }
}

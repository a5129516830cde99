/*
 * Picks the X or Y axis, both marked as data contract members.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Pumps.Enums
{
    public enum ReferencePointAxis
    {
        [EnumMember]
        AxisX = 1,

        [EnumMember]
        AxisY = 2
    }
}

/*
 * Kinds of objects, with explicit values so each keeps its number whatever the declaration order.
 */
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    [DataContract]
    public enum ObjectType
    {
        /// <summary>
        /// Project is 0, so a default ObjectType field reads as Project, not None.
        /// </summary>
        [EnumMember]
        Project = 0,

        [EnumMember]
        Controller = 1,

        [EnumMember]
        Hub = 2,

        [EnumMember]
        Subscription = 3,

        [EnumMember]
        DataPoints = 4,

        [EnumMember]
        Folder = 5,

        [EnumMember]
        Application = 6,

        [EnumMember]
        Blocks = 7,

        [EnumMember]
        Connections = 8,

        [EnumMember]
        Task = 9,

        [EnumMember]
        Link = 10,

        [EnumMember]
        LocalVarible = 11,

        [EnumMember]
        Monitor = 12,

        [EnumMember]
        MonitorItem = 13,

        [EnumMember]
        Property = 14,

        [EnumMember]
        GlobalVariable = 15,

        /// <summary>
        /// None sits at 1000, far above the rest; Block continues the sequence at 16 despite
        /// following it, because explicit values ignore position.
        /// </summary>
        [EnumMember]
        None = 1000,

        [EnumMember]
        Block = 16,

        [EnumMember]
        DSBlock = 17,

        [EnumMember]
        ControllerBlock = 18,

        [EnumMember]
        Variable = 19
    }
}

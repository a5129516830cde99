/*
 * Plain data contract with an alias ID, a delay group ID, a name and a constant flag, and with no
 * change notification.
 */
namespace Quaveno.Service.Shared.FiberOnlineIndex
{
    using System.Runtime.Serialization;

    [DataContract]
    public class TagAlias
    {
        [DataMember]
        public int TagAliasID { get; set; }

        [DataMember]
        public int DelayGroupID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool IsConstant { get; set; }
    }
}

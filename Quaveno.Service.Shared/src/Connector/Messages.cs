/*
 * Defines message structs that each carry a SenderId and a typed Value, and those implementing
 * IGroupMessage also name a Group. Payloads range from a KeyDataPackage and an OpcSession, through
 * plain strings and a timestamp, to raw byte arrays.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Connector.Realtime;
using Quaveno.Service.Shared.Opc;

namespace Quaveno.Service.Shared.Connector
{
    /// <summary>
    /// A default instance of any of these structs has a null SenderId and Group and a default
    /// Value, so readers cannot assume the strings are set.
    /// </summary>
    public struct ChangeDataMessage : IGroupMessage<KeyDataPackage>
    {
        [DataMember]
        public string SenderId { get; set; }

        [DataMember]
        public string Group { get; set; }

        [DataMember]
        public KeyDataPackage Value { get; set; }
    }

    public struct DefineGroupMessage : IGroupMessage<OpcSession>
    {
        [DataMember]
        public string SenderId { get; set; }

        [DataMember]
        public string Group { get; set; }

        [DataMember]
        public OpcSession Value { get; set; }
    }

    /// <summary>
    /// Join and leave messages have an identical shape, and only the struct type tells them apart.
    /// </summary>
    public struct JoinGroupMessage : IGroupMessage<string>
    {
        [DataMember]
        public string SenderId { get; set; }

        [DataMember]
        public string Group { get; set; }

        [DataMember]
        public string Value { get; set; }
    }

    public struct LeaveGroupMessage : IGroupMessage<string>
    {
        [DataMember]
        public string SenderId { get; set; }

        [DataMember]
        public string Group { get; set; }

        [DataMember]
        public string Value { get; set; }
    }

    public struct BroadcastHeartBeatMessage : IGroupMessage<DateTime>
    {
        [DataMember]
        public string SenderId { get; set; }

        [DataMember]
        public string Group { get; set; }

        [DataMember]
        public DateTime Value { get; set; }
    }

    /// <summary>
    /// Copying this struct copies only the array reference, so two copies share the same bytes, and
    /// a change made through one shows through the other.
    /// </summary>
    public struct DomainDeployMessage : IGroupMessage<byte[]>
    {
        [DataMember]
        public string SenderId { get; set; }

        [DataMember]
        public string Group { get; set; }

        [DataMember]
        public byte[] Value { get; set; }
    }

    public struct DomainReportMessage : IGroupMessage<byte[]>
    {
        [DataMember]
        public string SenderId { get; set; }

        [DataMember]
        public string Group { get; set; }

        [DataMember]
        public byte[] Value { get; set; }
    }

    /// <summary>
    /// Query and answer implement IMessage rather than IGroupMessage, so they carry no Group
    /// member.
    /// </summary>
    public struct GroupQueryMessage : IMessage<string>
    {
        [DataMember]
        public string SenderId { get; set; }

        [DataMember]
        public string Value { get; set; }
    }

    public struct GroupAnswerMessage : IMessage<string>
    {
        [DataMember]
        public string SenderId { get; set; }

        [DataMember]
        public string Value { get; set; }
    }

}

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Represents the different supported serialization content formats.
    /// </summary>
    public enum ContentSerializationFormat : byte
    {
        /// <summary>
        /// Represents a JSON serialized format.
        /// </summary>
        Json = 0,

        /// <summary>
        /// Represents a BSON serialized format.
        /// </summary>
        Bson = 1,

        /// <summary>
        /// Represents a ProtoBuffer serialized format.
        /// </summary>
        Protobuf = 2
    }
}

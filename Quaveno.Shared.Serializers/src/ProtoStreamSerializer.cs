/*
 * Adapts protobuf-net to the serializer interface. The byte-array overloads route through a
 * MemoryStream into the stream overloads.
 */
using ProtoBuf;
using System.IO;

namespace Quaveno.Shared.Serializers
{
    public class ProtoStreamSerializer : ISerializer<Stream>
    {
        public T Deserialize<T>(Stream from, SerializerSettings settings)
        {
            return Serializer.Deserialize<T>(from);
        }

        public T Deserialize<T>(byte[] from, SerializerSettings settings)
        {
            using (var ms = new MemoryStream(from))
            {
                return Deserialize<T>(ms, settings);
            }
        }

        /// <summary>
        /// ToArray copies only the bytes written, not the buffer's spare capacity.
        /// </summary>
        public byte[] Serialize<T>(T value, SerializerSettings settings)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, value, settings);
                return ms.ToArray();
            }
        }

        public void Serialize<T>(Stream to, T values, SerializerSettings settings)
        {
            Serializer.Serialize(to, values);
        }
    }
}

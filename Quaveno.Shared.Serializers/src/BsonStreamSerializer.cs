/*
 * Reads and writes BSON on a stream the caller keeps owning, using the same shared JsonSerializer
 * as JsonStreamSerializer, so both formats follow one serializer configuration.
 */
using Newtonsoft.Json;
using System.IO;
using Newtonsoft.Json.Bson;

namespace Quaveno.Shared.Serializers
{
    public class BsonStreamSerializer : ISerializer<Stream>
    {
        public T Deserialize<T>(Stream from, SerializerSettings settings)
        {
            // CloseInput = false leaves the caller's stream open after the reader is disposed.
            using (var reader = new BsonDataReader(from) { CloseInput = false })
            {
                return JsonStreamSerializer.Serializer.Deserialize<T>(reader);
            }
        }

        public void Serialize<T>(Stream to, T values, SerializerSettings settings)
        {
            using (var writer = new BsonDataWriter(to) { CloseOutput = false })
            {
                JsonStreamSerializer.Serializer.Serialize(writer, values);
            }
        }
    }

}

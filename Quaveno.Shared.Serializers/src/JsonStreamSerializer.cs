/*
 * Reads and writes UTF-8 JSON text through one static Newtonsoft serializer that
 * BsonStreamSerializer also uses.
 */
using Newtonsoft.Json;
using System.IO;
using System.Text;

namespace Quaveno.Shared.Serializers
{
    public class JsonStreamSerializer : ISerializer<Stream>
    {
        /// <summary>
        /// One instance is shared by all calls and by BsonStreamSerializer. Serialize sets its
        /// Formatting, so the last JSON write's formatting stays in effect for later writes, BSON
        /// included.
        /// </summary>
        public static JsonSerializer Serializer { get; } = new JsonSerializer();

        public T Deserialize<T>(Stream from, SerializerSettings settings)
        {
            // leaveOpen keeps the caller's stream open after reading.
            using (var sr = new StreamReader(from, Encoding.UTF8, false, 4096, leaveOpen: true))
            {
                using (var jtr = new JsonTextReader(sr))
                {
                    return Serializer.Deserialize<T>(jtr);
                }
            }
        }

        public void Serialize<T>(Stream to, T values, SerializerSettings settings)
        {
            using (var sw = new StreamWriter(to, Encoding.UTF8))
            {
                using (var jsw = new JsonTextWriter(sw))
                {
                    // use settings
                    Serializer.Formatting = settings.Formatting;
                    // serialize
                    Serializer.Serialize(jsw, values);
                }
            }
        }
    }
}

/*
 * Wraps any other stream serializer in GZip compression, so the inner serializer only sees
 * uncompressed bytes; FileSerializer uses it for the .gz-json and .gz-proto extensions.
 */
using System.IO;
using System.IO.Compression;

namespace Quaveno.Shared.Serializers
{
    public class GZipStreamSerializer : ISerializer<Stream>
    {
        private readonly ISerializer<Stream> serializer;

        public GZipStreamSerializer(ISerializer<Stream> serializer)
        {
            this.serializer = serializer;
        }

        public T Deserialize<T>(Stream from, SerializerSettings settings)
        {
            using (var zip = new GZipStream(from, CompressionMode.Decompress))
            {
                return serializer.Deserialize<T>(zip, settings);
            }
        }

        public void Serialize<T>(Stream to, T values, SerializerSettings settings)
        {
            // Disposing the GZipStream writes the end of the compressed data, so the inner
            // serializer must finish inside this block.
            using (var zip = new GZipStream(to, CompressionMode.Compress))
            {
                serializer.Serialize(zip, values, settings);
            }
        }
    }
}

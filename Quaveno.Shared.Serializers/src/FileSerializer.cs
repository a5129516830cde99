/*
 * Chooses a stream serializer by the file's extension and runs it over a FileStream on that file.
 * The lookup uses the default string comparer, so it is exact and case-sensitive: ".JSON" finds
 * nothing. An unknown extension throws ArgumentException before any file is opened or created.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Quaveno.Shared.Serializers
{
    public class FileSerializer : ISerializer<FileInfo>
    {
        /// <summary>
        /// Keys carry the leading dot, as FileInfo.Extension returns it. The compound keys work
        /// because Extension starts at the last dot, so "data.gz-json" yields ".gz-json" and is
        /// read as JSON inside GZip.
        /// </summary>
        private static readonly IDictionary<string, ISerializer<Stream>> serializers = new Dictionary<string, ISerializer<Stream>>
        {
            { ".txt", new StringSerializer() },
            { ".csv", new StringSerializer() },
            { ".xls", new SpreadSheetSerializer() },
            { ".xlsx", new XMLSpreadSheetSerializer() },
            { ".json", new JsonStreamSerializer() },
            { ".proto", new ProtoStreamSerializer() },
            { ".gz-json", new GZipStreamSerializer(new JsonStreamSerializer()) },
            { ".gz-proto", new GZipStreamSerializer(new ProtoStreamSerializer()) }
        };

        public T Deserialize<T>(FileInfo from, SerializerSettings settings)
        {
            if (serializers.TryGetValue(from.Extension, out var serializer))
            {
                using (var stream = new FileStream(from.FullName, FileMode.Open, FileAccess.Read))
                {
                    return serializer.Deserialize<T>(stream, settings);
                }
            }

            throw new ArgumentException($"No serializer for extension {from.Extension}");
        }

        public void Serialize<T>(FileInfo to, T values, SerializerSettings settings)
        {
            if (serializers.TryGetValue(to.Extension, out var serializer))
            {
                // FileMode.Create truncates an existing file, so its old content is replaced even
                // if serialization then fails.
                using (var stream = new FileStream(to.FullName, FileMode.Create, FileAccess.ReadWrite))
                {
                    serializer.Serialize(stream, values, settings);
                }
                return;
            }

            throw new ArgumentException($"No serializer for extension {to.Extension}");
        }
    }
}

using Newtonsoft.Json;
using Quaveno.Shared.Serializers.Utils;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Quaveno.Shared.Serializers
{
    public class StringSerializer : ISerializer<Stream>
    {

        /// <summary>
        /// Reads semicolon-separated UTF-8 text and matches columns from an optional title row.
        /// </summary>
        public T Deserialize<T>(Stream from, SerializerSettings settings)
        {
            using (var sr = new StreamReader(from, Encoding.UTF8, false, 4096, leaveOpen: true))
            {
                // load stream data
                var contentLines = FileSystem.LoadStringLines(sr, settings).ToList();
                // load first line as options to map the CSV 
                var parseMap = FileSystem.LoadDeserializerParseMap(settings.ColumnMap, settings.ColumnDefinition, settings.HasTitleRow ? contentLines[0].ToList() : null);
                // skip first line
                if (settings.HasTitleRow) contentLines.RemoveAt(0);
                // parse stream into object
                return FileSystem.ParseStreamDataToObject<T>(contentLines, parseMap);
            }
        }

        public void Serialize<T>(Stream to, T values, SerializerSettings settings)
        {
            // Disposing the writer also closes the target stream.
            using (var sw = new StreamWriter(to, Encoding.UTF8))
            {
                // Convert object to list of strings to be saved in CSV
                var contentLines = FileSystem.ParseObjectToStreamData<T>(values, settings);
                // write header in the beggining
                if (settings.HasTitleRow)
                    contentLines.Insert(0, FileSystem.GetTitleRow(settings));
                // Save output
                FileSystem.SaveStringLines(sw, contentLines, settings);
            }
        }
    }
}

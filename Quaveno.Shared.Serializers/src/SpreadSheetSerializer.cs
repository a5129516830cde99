using Newtonsoft.Json;
using Quaveno.Shared.Serializers.Utils;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;

namespace Quaveno.Shared.Serializers
{
    public class SpreadSheetSerializer : ISerializer<Stream>
    {
        public T Deserialize<T>(Stream from, SerializerSettings settings)
        {
            // load stream data
            var contentLines = FileSystem.LoadWorkbookLines<HSSFWorkbook>(from, settings).ToList();
            // load first line as options to map the CSV 
            var parseMap = FileSystem.LoadDeserializerParseMap(settings.ColumnMap, settings.ColumnDefinition, settings.HasTitleRow ? contentLines[0].ToList() : null);
            // skip first line
            if (settings.HasTitleRow) contentLines.RemoveAt(0);
            // parse stream into object
            return FileSystem.ParseStreamDataToObject<T>(contentLines, parseMap);
        }

        public void Serialize<T>(Stream to, T values, SerializerSettings settings)
        {
            // Convert object to list of strings to be saved in CSV
            var contentLines = FileSystem.ParseObjectToStreamData<T>(values, settings);
            // write header in the beginning
            if (settings.HasTitleRow)
                contentLines.Insert(0, FileSystem.GetTitleRow(settings));
            // Save output
            FileSystem.SaveWorkbookLines<HSSFWorkbook>(to, contentLines, settings);
        }
    }
}

/*
 * Options passed to every serializer: offsets, title row and column map for the text and
 * spreadsheet paths, Formatting for the JSON writer.
 */
using Newtonsoft.Json;

namespace Quaveno.Shared.Serializers
{
    public class SerializerSettings
    {
        public int ColumnOffset { get; set; }

        public int RowOffset { get; set; }

        public ColumnDefinitionType ColumnDefinition { get; set; }

        public bool HasTitleRow { get; set; }

        public SerializedPropertyItem[] ColumnMap { get; set; }

        public Formatting Formatting { get; set; }
    }
}

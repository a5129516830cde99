/*
 * Round-trips two SerializerRow rows through the file, BSON, string and spreadsheet serializers
 * and checks that they come back unchanged. Settings gives every run a title row and a column map
 * read from the row type, with each custom title set to "Column " plus the property name. The
 * column definition decides which of the two names the title row holds. In Auto mode some tests
 * reverse the map so that its order no longer follows the properties. Other tests check that a
 * missing column and an unknown file extension are rejected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Quaveno.Shared.Serializers;
using Quaveno.Shared.Serializers.Attributes;
using Quaveno.Shared.Serializers.Exceptions;
using Quaveno.Shared.Serializers.Utils;
using Xunit;

namespace Quaveno.Tests.Foundation
{
    /// <summary>
    /// Both properties carry DataMember with an explicit order and the RalronixSerialization
    /// attribute, and LoadHeadersFromType reads the column map from this type.
    /// </summary>
    [DataContract]
    public class SerializerRow
    {
        [DataMember(Order = 1), RalronixSerialization]
        public string Name { get; set; }

        [DataMember(Order = 2), RalronixSerialization]
        public double Value { get; set; }
    }

    public class SerializerTests
    {
        /// <summary>
        /// This list is shared by every test and never changed. The fractional and negative values
        /// make number formatting part of each round trip.
        /// </summary>
        static readonly List<SerializerRow> Rows = new List<SerializerRow>
        {
            new SerializerRow { Name = "pump", Value = 1.5 },
            new SerializerRow { Name = "valve", Value = -2 },
        };

        // Custom titles differ from the property names; in CustomName mode the title row holds the custom titles.
        static SerializerSettings Settings(ColumnDefinitionType columnDefinition = ColumnDefinitionType.Auto) => new SerializerSettings
        {
            HasTitleRow = true,
            ColumnDefinition = columnDefinition,
            ColumnMap = FileSystem.LoadHeadersFromType(typeof(List<SerializerRow>)).Select(cm => { cm.CustomName = "Column " + cm.Name; return cm; }).ToArray(),
        };

        /// <summary>
        /// A fresh GUID per call keeps files from parallel or earlier runs from colliding.
        /// </summary>
        static string TempFile(string extension) => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);

        /// <summary>
        /// FileSerializer chooses the format from the extension alone. The two gz- cases add
        /// compression over JSON and protobuf.
        /// </summary>
        [Theory]
        [InlineData(".csv")]
        [InlineData(".xls")]
        [InlineData(".xlsx")]
        [InlineData(".json")]
        [InlineData(".proto")]
        [InlineData(".gz-json")]
        [InlineData(".gz-proto")]
        public void FileSerializerRoundTripsByExtension(string extension)
        {
            var file = new FileInfo(TempFile(extension));
            // The finally block deletes the temporary file even when serializing or an assertion
            // fails.
            try
            {
                new FileSerializer().Serialize(file, Rows, Settings(ColumnDefinitionType.CustomName));
                var back = new FileSerializer().Deserialize<List<SerializerRow>>(file, Settings(ColumnDefinitionType.CustomName));
                // Rows are compared as ordered name and value pairs, so a change in row order
                // fails too.
                Assert.Equal(Rows.Select(r => (r.Name, r.Value)), back.Select(r => (r.Name, r.Value)));
            }
            finally { file.Delete(); }
        }

        [Fact]
        public void BsonRoundTripsAndLeavesTheStreamOpen()
        {
            // The stream is never disposed here. Setting Position afterwards would throw if
            // Serialize had closed it, which is how the test checks that the stream stays open.
            var stream = new MemoryStream();
            new BsonStreamSerializer().Serialize(stream, Rows[0], Settings());
            stream.Position = 0;
            var back = new BsonStreamSerializer().Deserialize<SerializerRow>(stream, Settings());
            Assert.Equal(("pump", 1.5), (back.Name, back.Value));
        }

        [Fact]
        public void MissingRequiredColumnIsReported()
        {
            // The text holds only a Name column, so the Value property has nothing to bind to.
            var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes("Name\npump\n"));
            var error = Assert.Throws<RalronixSerializationException>(() => new StringSerializer().Deserialize<List<SerializerRow>>(stream, Settings()));
            // The error message has to name the missing column.
            Assert.Contains("Value", error.Message);
        }

        [Fact]
        public void StringTitleRowReadsBackUnderCustomNamesAndOutOfIndexOrderMaps()
        {
            // Two runs, one per mode: custom titles, then Auto with a reversed map.
            foreach (var settings in new[] { Settings(ColumnDefinitionType.CustomName), Settings() })
            {
                // Reversing the map in Auto mode makes the columns differ from index order, and
                // reading back must still match by title.
                if (settings.ColumnDefinition == ColumnDefinitionType.Auto) settings.ColumnMap = settings.ColumnMap.Reverse().ToArray();
                var stream = new MemoryStream();
                new StringSerializer().Serialize(stream, Rows, settings);
                // The read goes through a new stream over the written bytes, so it starts at
                // position 0 without rewinding the writer's stream.
                var back = new StringSerializer().Deserialize<List<SerializerRow>>(new MemoryStream(stream.ToArray()), settings);
                Assert.Equal(Rows.Select(r => (r.Name, r.Value)), back.Select(r => (r.Name, r.Value)));
            }
        }

        [Fact]
        public void SpreadSheetTitleRowReadsBackUnderCustomNamesAndOutOfIndexOrderMaps()
        {
            // Each spreadsheet serializer is run under both settings, four round trips in all.
            foreach (var serializer in new ISerializer<Stream>[] { new SpreadSheetSerializer(), new XMLSpreadSheetSerializer() })
            foreach (var settings in new[] { Settings(ColumnDefinitionType.CustomName), Settings() })
            {
                if (settings.ColumnDefinition == ColumnDefinitionType.Auto) settings.ColumnMap = settings.ColumnMap.Reverse().ToArray();
                var stream = new MemoryStream();
                serializer.Serialize(stream, Rows, settings);
                var back = serializer.Deserialize<List<SerializerRow>>(new MemoryStream(stream.ToArray()), settings);
                Assert.Equal(Rows.Select(r => (r.Name, r.Value)), back.Select(r => (r.Name, r.Value)));
            }
        }

        [Fact]
        public void UnknownExtensionThrows()
        {
            // .bin is not among the handled extensions, so Serialize throws before any row is
            // written.
            Assert.Throws<ArgumentException>(() => new FileSerializer().Serialize(new FileInfo(TempFile(".bin")), Rows, Settings()));
        }
    }
}

/*
 * Holds the shared helpers behind the delimited-text and spreadsheet serializers. Reading turns a
 * stream into rows of strings with the RowOffset and ColumnOffset skipped.
 * LoadDeserializerParseMap then resolves each ColumnMap entry to a column index, and
 * ParseStreamDataToObject fills new objects by reflection, converting each cell with ChangeType.
 * Writing runs the other way: ParseObjectToStreamData reads properties into rows ordered by
 * ColumnMap.Index, GetTitleRow can prepend headers, and the save methods pad the output by the
 * same offsets. LoadHeadersFromType builds a ColumnMap from attributes on a type.
 */
using Newtonsoft.Json;
using Quaveno.Shared.Serializers.Attributes;
using Quaveno.Shared.Serializers.Exceptions;
using Quaveno.Shared.Serializers.Enums;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Quaveno.Shared.Serializers.Utils {
  public static class FileSystem {
    internal static IEnumerable<string[]> LoadStringLines(StreamReader reader, SerializerSettings settings, int? lines = null) {
      var lineCount = 0;
      while (reader.ReadLine() is var line && line != null) {
        lineCount++;
        if (lineCount <= settings.RowOffset) {
          continue;
        }
        if (lines.HasValue && lineCount > lines) {
          yield break;
        }
        // Fields are split on ';' with no quoting, then the first ColumnOffset fields are dropped,
        // so "x;a;b" with offset 1 gives ["a","b"].
        yield return line.Split(';').Skip(settings.ColumnOffset).ToArray();
      }
    }

    internal static void SaveStringLines(StreamWriter writer, List<string[]> lines, SerializerSettings settings) {
      if (settings.RowOffset > 0) {
        // insert blank spaces for top row offset
        var blankSpaceItem = Enumerable.Repeat(string.Empty, lines.FirstOrDefault()?.Length ?? 0).ToArray();
        foreach (var _ in Enumerable.Range(0, settings.RowOffset)) {
          writer.WriteLine(ParseStringWithColumnOffset(blankSpaceItem, settings.ColumnOffset));
        }
      }
      // insert lines
      foreach (var line in lines) {
        writer.WriteLine(ParseStringWithColumnOffset(line, settings.ColumnOffset));
      }
      writer.Flush();
    }

    /// <summary>
    /// The leading columnOffset slots stay null, which string.Join writes as empty, so ["a","b"]
    /// with offset 1 becomes ";a;b".
    /// </summary>
    private static string ParseStringWithColumnOffset(string[] item, int columnOffset) {
      // add empty space
      var newItem = new string[item.Length + columnOffset];
      // shift array to the right
      item.CopyTo(newItem, columnOffset);
      // build string
      return string.Join(";", newItem);
    }

    internal static IEnumerable<string[]> LoadWorkbookLines<T>(Stream stream, SerializerSettings settings, int? lines = null) {
      // T must be a workbook type with a constructor that takes a Stream, and only the first sheet
      // is read.
      var wkbook = (NPOI.SS.UserModel.IWorkbook)Activator.CreateInstance(typeof(T), stream);
      var sheet = wkbook.GetSheetAt(0);
      // endRow is an inclusive zero-based row index, so a given lines value names the last row to
      // read, not a count.
      var endRow = lines ?? sheet.LastRowNum;
      // read rows and pass into lines
      for (var rowNo = settings.RowOffset; rowNo <= endRow; rowNo++) {
        var row = sheet.GetRow(rowNo);
        // A missing row yields an empty array so row positions stay aligned. Any later column
        // lookup on it throws IndexOutOfRangeException.
        if (row == null) {
          yield return Array.Empty<string>();
          continue;
        }
        var cells = new List<string>();
        // LastCellNum is one past the last cell index, so each row's length follows its own last
        // cell.
        for (var cellNo = settings.ColumnOffset; cellNo < row.LastCellNum; cellNo++) {
          var cell = row.GetCell(cellNo, NPOI.SS.UserModel.MissingCellPolicy.RETURN_NULL_AND_BLANK);
          cells.Add(cell.GetFormattedCellValue());
        }
        // pass on lines
        yield return cells.ToArray();
      }
    }

    internal static void SaveWorkbookLines<T>(Stream stream, List<string[]> lines, SerializerSettings settings) {
      // Builds a new workbook with one sheet using the parameterless constructor. Every value is
      // written as a string cell, shifted by RowOffset and ColumnOffset.
      var wkbook = (NPOI.SS.UserModel.IWorkbook)Activator.CreateInstance(typeof(T));
      var sheet = wkbook.CreateSheet();
      // create rows and copy values
      for (var rowNo = 0; rowNo < lines.Count; rowNo++) {
        var row = sheet.CreateRow(rowNo + settings.RowOffset);
        for (var cellNo = 0; cellNo < lines[rowNo].Length; cellNo++) {
          var cell = row.CreateCell(cellNo + settings.ColumnOffset);
          cell.SetCellValue(lines[rowNo][cellNo]);
        }
      }
      wkbook.Write(stream);
    }

    /// <summary>
    /// Builds a ColumnMap for a type. Each included property gets the next index, and Name doubles
    /// as CustomName.
    /// </summary>
    public static List<SerializedPropertyItem> LoadHeadersFromType(Type type) {
      var dType = GetTemplateType(type);
      return FlattenTypeToList(dType);
    }

    /// <summary>
    /// Returns the element type for arrays and the first type argument for any generic type
    /// (Dictionary&lt;K,V&gt; gives K); otherwise it returns the type itself.
    /// </summary>
    private static Type GetTemplateType(Type type) {
      var dType = type.GetTypeInfo();
      if (dType.IsArray) {
        return type.GetElementType();
      } else if (dType.IsGenericType) {
        // get the first generic type argument
        return type.GetGenericArguments().FirstOrDefault();
      }
      return type;
    }

    private static List<SerializedPropertyItem> FlattenTypeToList(Type classType) {
      var newItem = new List<SerializedPropertyItem>();
      var index = 0;
      // A property is included if any of its attributes is not Ignore, and properties without the
      // attribute are left out entirely.
      var props = classType.GetProperties()
        .Where(ppt => ppt
          .GetCustomAttributes<RalronixSerializationAttribute>()
          .Any(att => att.SerializationType != RalronixSerializationType.Ignore));
      foreach (var pt in props) {
        var serializationType = pt.GetCustomAttribute<RalronixSerializationAttribute>().SerializationType;
        var type = pt.PropertyType;
        // For a generic property, the recorded type is the first type argument, or, when that
        // argument is a reference type, the type of the argument's first property.
        if (pt.PropertyType.IsGenericType) {
          type = pt.PropertyType.GetGenericArguments().FirstOrDefault();
          if (!type.IsValueType)
            type = type.GetProperties().FirstOrDefault().PropertyType;
        }
        // Index follows the order GetProperties returns, and Required is true only for the
        // Required serialization type.
        newItem.Add(new SerializedPropertyItem(pt.Name, type.FullName, pt.Name, index, serializationType == RalronixSerializationType.Required));
        index++;
      }
      return newItem;
    }

    /// <summary>
    /// Maps each entry's Name to (required, column index). IndexPosition takes Index directly,
    /// while the name modes look the name up in the header line.
    /// </summary>
    internal static Dictionary<string, (bool required, int index)> LoadDeserializerParseMap(
      SerializedPropertyItem[] columnMap,
      ColumnDefinitionType columnDefinition,
      List<string> headerLine = null) {
      var notFoundRequiredColumn = new List<string>();
      // populate headers
      if (headerLine == null && columnDefinition != ColumnDefinitionType.IndexPosition)
        headerLine = columnMap.Select(cm => columnDefinition == ColumnDefinitionType.CustomName ? cm.CustomName : cm.Name).ToList();
      var newParse = new Dictionary<string, (bool required, int index)>();
      foreach (var cm in columnMap) {
        var colIdx = columnDefinition switch
        {
          ColumnDefinitionType.IndexPosition => cm.Index,
          ColumnDefinitionType.CustomName => headerLine?.IndexOf(cm.CustomName) ?? 0,
          _ => headerLine?.IndexOf(cm.Name) ?? 0,
        };
        // check for incorrect headers
        if (colIdx < 0) {
          if (cm.Required && !notFoundRequiredColumn.Contains(cm.Name)) {
            notFoundRequiredColumn.Add(cm.Name);
          }
        } else {
          // add map
          newParse.Add(cm.Name, (cm.Required, colIdx));
        }
      }
      // check for errors
      if (notFoundRequiredColumn.Any())
        throw new RalronixSerializationException(new Dictionary<string, ICollection<string>> {
          { $"RalronixSerializerColumnDefinitionError", new List<string> { $"The following properties are required: {string.Join(", ", notFoundRequiredColumn)}" } }
        });
      return newParse;
    }

    /// <summary>
    /// For generic T it returns the List itself, so T must be assignable from List&lt;element&gt;,
    /// and arrays get a copy. For any other type only the first row is returned, and an empty input
    /// throws ArgumentOutOfRangeException.
    /// </summary>
    internal static T ParseStreamDataToObject<T>(List<string[]> contentLines, Dictionary<string, (bool required, int index)> parseMap) {
      var dType = typeof(T).GetTypeInfo();
      var templateType = GetTemplateType(typeof(T));
      var parsedItems = GetParsedItemsFromDictionary(templateType, contentLines, parseMap);
      return dType.IsGenericType ? (T)(object)parsedItems :
                 dType.IsArray ? (T)(object)ToTypedArray(parsedItems, templateType) :
                 (T)parsedItems[0];
    }

    private static Array ToTypedArray(IList items, Type elementType) {
      var array = Array.CreateInstance(elementType, items.Count);
      items.CopyTo(array, 0);
      return array;
    }

    /// <summary>
    /// dInstance serves only to resolve properties by name, and every line gets a fresh item.
    /// </summary>
    private static IList GetParsedItemsFromDictionary(Type templateType, List<string[]> contentLines, Dictionary<string, (bool, int)> parseMap) {
      var dInstance = Activator.CreateInstance(templateType);
      var typedList = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(templateType));
      var parseErrorDictionary = new Dictionary<string, ICollection<string>>();

      // Each item is added even when its line has errors, but all errors are gathered and thrown
      // together after the last line. The reported line is the zero-based position in
      // contentLines, counted after the title row and offset rows are removed.
      foreach (var csvLine in contentLines) {
        // prepare to check parse errors
        var parseErrors = new List<string>();
        // create item
        var dItem = Activator.CreateInstance(templateType);
        foreach (var parserItem in parseMap) {
          var dInstanceProperty = dInstance.GetType().GetProperty(parserItem.Key);
          try {
            // A generic, non-Nullable property receives the cell converted to the first property
            // type of its first type argument, the same type FlattenTypeToList records.
            if (dInstanceProperty.PropertyType.IsGenericType && Nullable.GetUnderlyingType(dInstanceProperty.PropertyType) == null) {
              var dNestedGenericTypeProperty = dInstanceProperty.PropertyType.GetGenericArguments().FirstOrDefault().GetProperties().FirstOrDefault().PropertyType;
              dInstanceProperty.SetValue(dItem, ChangeType(csvLine[parserItem.Value.Item2], dNestedGenericTypeProperty));
            } else if (dInstanceProperty.PropertyType == typeof(object)) {
              // use the original string instead of a generic converted string
              string value = string.IsNullOrEmpty(csvLine[parserItem.Value.Item2]) ? null : csvLine[parserItem.Value.Item2];
              // An object property keeps the raw cell text, and an empty cell is stored as null.
              dInstanceProperty.SetValue(dItem, value);
            } else {
              // An empty cell for an int property makes Convert.ChangeType throw FormatException,
              // which the catch below records.
              dInstanceProperty.SetValue(dItem, ChangeType(csvLine[parserItem.Value.Item2], dInstanceProperty.PropertyType));
            }
          } catch (IndexOutOfRangeException) {
            // This catches a line shorter than the mapped index. Only required columns report it,
            // so optional ones keep their default value.
            if (parserItem.Value.Item1) parseErrors.Add(dInstanceProperty.Name);
          } catch (Exception ex) {
            if (parserItem.Value.Item1) parseErrors.Add($"{ex.Message} - Property: {dInstanceProperty.Name}");
          }
        }
        // add item to list
        typedList.Add(Convert.ChangeType(dItem, templateType));
        // add errors associated with current line
        if (parseErrors.Any())
          parseErrorDictionary
            .Add($"RalronixSerializerParseObjectError{parseErrorDictionary.Count}",
              new List<string> { $"{string.Join(Environment.NewLine + "  ", parseErrors)} - Line: {contentLines.IndexOf(csvLine)}" });
      }
      // check for errors
      if (parseErrorDictionary.Any())
        throw new RalronixSerializationException(parseErrorDictionary);
      // return newly created items
      return typedList;
    }

    /// <summary>
    /// Conversions are tried in order. A value already of the target type comes back unchanged.
    /// Enums are parsed by name from strings or converted from numbers. Bad Guid text gives
    /// Guid.Empty, and a non-IConvertible value is returned as is. The rest goes through
    /// Convert.ChangeType with the invariant culture, so "1.5" becomes 1.5 in any locale.
    /// </summary>
    public static object ChangeType(object value, Type type) {
      if (value == null && type.IsGenericType)
        return Activator.CreateInstance(type);
      else if (value == null) return null;

      if (type == value.GetType())
        return value;

      if (type.IsEnum) {
        if (value is string)
          return Enum.Parse(type, value as string);
        else
          return Enum.ToObject(type, value);
      }

      if (!type.IsInterface && type.IsGenericType) {
        var innerType = type.GetGenericArguments()[0];
        // For int? and "5", the inner call yields 5 and the int? constructor wraps it.
        var innerValue = ChangeType(value, innerType);
        return Activator.CreateInstance(type, new object[] { innerValue });
      }

      if (value is string && type == typeof(Guid))
        return Guid.TryParse(value as string, out Guid guidVal) ? guidVal : Guid.Empty;

      if (value is string && type == typeof(Version))
        return new Version(value as string);

      if (!(value is IConvertible))
        return value;

      return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Collections and arrays are enumerated into a list of the template type, and any other value
    /// becomes a one-element list.
    /// </summary>
    internal static List<string[]> ParseObjectToStreamData<T>(T contentItems, SerializerSettings settings) {
      var templateType = GetTemplateType(typeof(T));
      var typedList = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(templateType));
      var dType = typeof(T).GetTypeInfo();

      if (dType.IsGenericType || dType.IsArray) {
        foreach (var item in contentItems as IEnumerable) typedList.Add(item);
      } else {
        typedList.Add(Convert.ChangeType(contentItems, templateType, System.Globalization.CultureInfo.InvariantCulture));
      }

      return GetParsedLinesFromItems<T>(templateType, typedList, settings);
    }

    private static List<string[]> GetParsedLinesFromItems<T>(Type templateType, IList contentItems, SerializerSettings settings) {
      var newParse = new List<string[]>();
      foreach (var item in contentItems) {
        var lineBytes = new List<string>();
        var dProps = templateType.GetProperties();
        // Columns follow GetMapProperties and are looked up by property Name, so they line up with
        // GetTitleRow. Null values become empty strings, and Nullable values are converted to
        // their underlying type first.
        foreach (var property in GetMapProperties(settings)) {
          var prop = dProps.Where(ap => ap.Name == property).FirstOrDefault();
          var value = prop.GetValue(item);
          var parsedValue = value == null ? null : Convert.ChangeType(value, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType, System.Globalization.CultureInfo.InvariantCulture);
          lineBytes.Add(parsedValue?.ToString() ?? string.Empty);
        }
        newParse.Add(lineBytes.ToArray());
      }
      return newParse;
    }

    /// <summary>
    /// The title row, in the order of the data columns, with the names that
    /// LoadDeserializerParseMap looks for: the custom names in CustomName mode, else the property
    /// names.
    /// </summary>
    internal static string[] GetTitleRow(SerializerSettings settings) =>
      settings.ColumnMap.OrderBy(cm => cm.Index).Select(cm => settings.ColumnDefinition == ColumnDefinitionType.CustomName ? cm.CustomName : cm.Name).ToArray();

    /// <summary>
    /// Every ColumnDefinition mode takes the same arm: property names ordered by Index.
    /// </summary>
    private static List<string> GetMapProperties(SerializerSettings settings) {
      return settings.ColumnDefinition switch
      {
        _ => settings.ColumnMap.OrderBy(cm => cm.Index).Select(cm => cm.Name).ToList(),
      };
    }
  }
}

/*
 * Turns augmented-reality command text of the form type.name.option into parsed label data, and
 * builds the JavaScript call text that updates a tag label. TagLabelDefinition can be built from a
 * live ITag, which yields a valid label carrying value, unit and limits, or from parsed data
 * alone, which yields an invalid label with only name and option. In both cases JavascriptMethod
 * serializes a new TagData each time it is invoked, so a tag-based label reflects the tag's values
 * at call time rather than at construction.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.ProcessEquipment;
using Newtonsoft.Json;

namespace Quaveno.Mobile.ProcessEquipment.Services
{
    public static class AugmentedRealityHelper
    {
        /// <summary>
        /// Name and Option are greedy, so the last dot separates them: "tag.a.b.c" gives Name "a.b"
        /// and Option "c"; "tag.." matches with both empty.
        /// </summary>
        public static Regex TagRegex { get; } = new Regex(@"^(?'Type'tag|tag2|motor)\.(?'Name'.*)\.(?'Option'.*)$", RegexOptions.IgnoreCase);

        /// <summary>
        /// Two nulls compare as unequal, because any null gives false.
        /// </summary>
        public static bool CompareStrings(string a, string b)
        {
            if (a == null || b == null)
                return false;

            return a.Equals(b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Converts a String in a List<String> based on the received divisor
        /// </summary>
        public static List<string> DivideString(string original, char divisor)
        {
            // Seeding one empty entry means an empty input returns [""], and each divisor starts a
            // new entry: "a,,b," split on ',' gives ["a", "", "b", ""].
            var dividedStrings = new List<string>() { "" };
            var curIndex = 0;

            foreach (var curChar in original)
            {
                if (curChar != divisor)
                {
                    dividedStrings[curIndex] += curChar.ToString();

                    continue;
                }

                curIndex++;

                dividedStrings.Add("");
            }

            return dividedStrings;
        }

        public static TagLabelDefinitionData GetTagLabelDefinition(string commandText)
        {
            var matches = TagRegex.Match(commandText);

            // A non-matching command yields the default struct: Prefix Tag, with Name and Sufix
            // null.
            if (!matches.Success)
                return new TagLabelDefinitionData();

            var type = matches.Groups["Type"].Value;
            var name = matches.Groups["Name"].Value;
            var option = matches.Groups["Option"].Value;

            return new TagLabelDefinitionData(type, name, option);
        }

        public static T GetEnumeratedCommand<T>(string command)
        {
            var tType = typeof(T);

            // A non-enum T gets default(T) rather than an exception.
            if (!tType.GetTypeInfo().IsEnum)
                return default(T);

            // Names are compared ignoring case and the first match wins. With no match, the enum's
            // zero value is returned, so an unknown type such as "motor" becomes Tag.
            foreach (T allowedCommand in Enum.GetValues(tType))
                if (CompareStrings(command, Enum.GetName(tType, allowedCommand)))
                    return allowedCommand;

            return default(T);
        }
    }

    public enum WikitudeCommandPrefix
    {
        TagsIdentifier,
        Detail
    }

    /// <summary>
    /// This enum must contain all types of objects supported by the Wikitude extension (e.g. tag, tag2)
    /// </summary>
    public enum WikitudeObjectPrefix
    {
        Tag,
        Tag2
    }

    public class TagLabelDefinition
    {
        public Func<string> JavascriptMethod { get; private set; }

        private const string MethodBase = "UpdateTagLabel({0})";

        public TagLabelDefinition(ITag tagViewModel, string labelOption, bool useExtendedTagName = false)
        {
            // The tag is read when the lambda runs, not here, and the JSON becomes the single
            // argument of UpdateTagLabel.
            JavascriptMethod = () => string.Format(MethodBase, JsonConvert.SerializeObject(new TagData(tagViewModel, labelOption, useExtendedTagName)));
        }

        public TagLabelDefinition(TagLabelDefinitionData tld)
        {
            // Only the name and option are carried; the unit and value stay null and every limit
            // serializes as 0.
            JavascriptMethod = () => string.Format(MethodBase, JsonConvert.SerializeObject(new TagData
            {
                Name = tld.Name,
                IsValid = false,
                Option = tld.Sufix
            }));

        }
    }

    /// <summary>
    /// Json.NET serializes these property names unchanged, so they form the object shape that
    /// UpdateTagLabel receives.
    /// </summary>
    struct TagData
    {
        public string Name { get; set; }
        public string Unit { get; }
        public string Value { get; }
        public double LEL { get; }
        public double UEL { get; }
        public double LNL { get; }
        public double UNL { get; }
        public double LSL { get; }
        public double USL { get; }
        public bool IsValid { get; set; }
        public string Option { get; set; }

        public TagData(ITag tag, string option, bool useExtendedTagName = false)
        {
            IsValid = true;
            Name = useExtendedTagName ? tag.ExtendedTagName : tag.Name;
            // One decimal place in the current culture: 12.34 becomes "12.3".
            Value = tag.Value.ToString("0.0");
            UEL = tag.UEL;
            LEL = tag.LEL;
            USL = tag.USL;
            LSL = tag.LSL;
            UNL = tag.UNL;
            LNL = tag.LNL;
            Unit = tag.Unit;
            Option = option;
        }
    }

    public struct TagLabelDefinitionData
    {
        public readonly WikitudeObjectPrefix Prefix;
        public readonly string Name;
        public readonly string Sufix;

        public TagLabelDefinitionData(string type, string name, string option)
        {
            Prefix = AugmentedRealityHelper.GetEnumeratedCommand<WikitudeObjectPrefix>(type);
            Name = name;
            // Upper-cased with the current culture, so "tag.P1.value" stores Sufix "VALUE".
            Sufix = option.ToUpper();
        }
    }
}

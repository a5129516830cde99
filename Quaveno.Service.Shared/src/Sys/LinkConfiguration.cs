/*
 * Maps between addresses and Link enum members using URI templates that are declared as
 * LinkAttribute on each member and collected once by reflection into a static table. Resolve,
 * Match and ParseLink go from an address to its matching templates and extracted placeholder
 * values, which are wrapped in Castable for deserialization on demand. ParseValues goes the other
 * way: it serializes the supplied values and substitutes them into every template whose
 * placeholders are all covered. LinkAttribute compiles each "{name}" template into a regex with
 * one named group per placeholder, and keeps an absolute form of the template for output.
 * JsonSerializer is the Newtonsoft-backed serializer that the default matcher uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Quaveno.Service.Shared.Sys
{
    public class LinkConfiguration
    {
        private readonly Link link;
        private readonly LinkAttribute[] attributes;

        /// <summary>
        /// Null attributes become an empty array, so members without templates can still be
        /// enumerated.
        /// </summary>
        public LinkConfiguration(Link link, LinkAttribute[] attributes)
        {
            this.link = link;
            this.attributes = attributes ?? new LinkAttribute[0];
        }

        public Link Link => link;

        public LinkAttribute[] Attributes => attributes;
    }

    /// <summary>
    /// Result of reading an address: the owning link, the template that matched and its placeholder
    /// values by name.
    /// </summary>
    public class LinkPayload
    {
        private readonly Link link;
        private readonly LinkAttribute attribute;
        private readonly IDictionary<string, ICastable> parameters;

        public LinkPayload(Link link, LinkAttribute attribute, IDictionary<string, ICastable> parameters)
        {
            this.link = link;
            this.attribute = attribute;
            this.parameters = parameters;
        }

        public virtual Link Link => link;
        public virtual LinkAttribute Attribute => attribute;
        public virtual IDictionary<string, ICastable> Parameters => parameters;

        public override string ToString() => $"{{Link: {Link}, Attribute: {Attribute}}}";
    }

    public class LinkMatcher
    {
        public const string IndentifierToken = "id";
        public const string PayloadToken = "payload";
        public const string OptionsToken = "options";

        private readonly ISerializer serializer;

        private static LinkMatcher @default;
        /// <summary>
        /// Created on first access with a default-settings JsonSerializer, then reused.
        /// </summary>
        public static LinkMatcher Default => @default ?? (@default = new LinkMatcher(new JsonSerializer()));

        public LinkMatcher(ISerializer serializer)
        {
            this.serializer = serializer;
        }

        /// <summary>
        /// A flat list of templates from all links whose pattern occurs in the address; the owning
        /// Link is not kept.
        /// </summary>
        public LinkAttribute[] Resolve(string uri)
        {
            return links
                .SelectMany(setup => setup.Attributes, (setup, attribute) => new {setup, attribute})
                .Where(a => a.attribute.IsMatch(uri))
                .Select(a => a.attribute)
                .ToArray();
        }

        /// <summary>
        /// Keeps only links with at least one matching template, and for each link only the
        /// templates that match.
        /// </summary>
        public LinkConfiguration[] Match(string uri)
        {
            return links.Select(cfg => new
                {
                    cfg = cfg, attributes = cfg.Attributes.Where(att => att.IsMatch(uri)).ToArray()
                })
                .Where(a => a.attributes.Any())
                .Select(a => new LinkConfiguration(a.cfg.Link, a.attributes))
                .ToArray();
        }

        /// <summary>
        /// Ordered by the length of the adjusted template, longest first, so the most specific
        /// matching template leads.
        /// </summary>
        public LinkPayload[] ParseLink(string uri)
        {
            return Match(uri)
                .SelectMany(cfg => cfg.Attributes, (cfg, att) => new {cfg, att})
                .OrderByDescending(a => a.att.Uri.Length)
                .Select(a => new {a, values = a.att.Parse(uri)})
                .Select(a => new {a, parameters = a.values.ToDictionary(o => o.Key, o => (ICastable) new Castable(o.Value, serializer))})
                .OrderByDescending(a => a.a.a.att.Uri.Length)
                .Select(a => new LinkPayload(a.a.a.cfg.Link, a.a.a.att, a.parameters))
                .ToArray();
        }

        /// <summary>
        /// A template qualifies when each of its placeholders has a key, so one without
        /// placeholders always qualifies. Every value is serialized, even if unused; with JSON, 42
        /// becomes 42 and "abc" keeps its quotes.
        /// </summary>
        public string[] ParseValues(Link link, IDictionary<string, object> values)
        {
            return links.Where(cfg => cfg.Link == link)
                .SelectMany(cfg => cfg.Attributes, (cfg, att) => new {cfg, att})
                .Where(a => a.att.Parameters.All(parameter => values.ContainsKey(parameter)))
                .Select(a => new {a, package = values.ToDictionary(o => o.Key, o => serializer.Serialize(o.Value))})
                .Select(a => a.a.att.Parse(a.package))
                .ToArray();
        }

        #region Utility

        /// <summary>
        /// Built once when the type is first used. Each Link member is looked up as a field by
        /// name, and all of its LinkAttribute instances are collected; members without one get an
        /// empty array. An attribute constructor that throws on a bad template surfaces here.
        /// </summary>
        private static readonly LinkConfiguration[] links =
            Enum.GetValues(typeof(Link)).Cast<Link>().Select(link => new {link, str = Convert.ToString(link)})
                .Select(a => new {a, field = typeof(Link).GetRuntimeField(a.str)})
                .Select(
                    a => new
                    {
                        a, attributes = a.field.GetCustomAttributes(true).Where(att => att is LinkAttribute)
                            .Select(att => att as LinkAttribute)
                            .ToArray()
                    })
                .Select(a => new LinkConfiguration(a.a.a.link, a.attributes))
                .ToArray();

        #endregion
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true, Inherited = true)]
    public class LinkAttribute : Attribute
    {
        public const string RalronixScheme = "ralronix";
        private const string parameterPattern = "\\{(?<s>\\w+)\\}";
        private readonly System.Text.RegularExpressions.Regex uriRegex;
        private readonly string uri;

        /// <summary>
        /// Each placeholder becomes a named group of zero or more of these characters. The A-z
        /// range also spans the ASCII signs between Z and a, such as _ and ^. Letters, digits, -,
        /// ., ~ and % cover everything Uri.EscapeDataString emits, so an address built by
        /// Parse(dictionary) can be read back.
        /// </summary>
        private readonly Func<string, string> valuePattern =
            name => "(?<" + name + @">[A-z0-9\s:\/\%\~\.\-]*)";

        private readonly string[] parameters = new string[0];

        /// <summary>
        /// The regex is built from the template as given, not the adjusted one. A relative template
        /// therefore matches unanchored anywhere in the input, including inside a ralronix absolute
        /// address.
        /// </summary>
        public LinkAttribute(string uri)
        {
            //ensure it is absolute as an RFC3987 IRI is expected, which requires the presence of an absolute Uri
            this.uri = AdjustUrl(uri);
            // Regex.Escape turns { into \{ but leaves } unchanged, so {id} appears as \{id}. The
            // replace below escapes the placeholder the same way, so it finds that text.
            var pattern = System.Text.RegularExpressions.Regex.Escape(uri);
            var parameterRegex = new System.Text.RegularExpressions.Regex(parameterPattern);
            if (!parameterRegex.IsMatch(uri))
                uriRegex = new System.Text.RegularExpressions.Regex(pattern);
            else
            {
                // Group 0 is the whole placeholder, such as {id}, and group 1 is its bare name,
                // id.
                var matches = parameterRegex.Matches(uri).Cast<System.Text.RegularExpressions.Match>().ToArray();
                var info = matches
                    .Select(match => new
                    {
                        value = match.Groups[0]?.Value, name = match.Groups[1]?.Value
                    })
                    .ToArray();

                parameters = info
                    .Select(o => o.name)
                    .ToArray();
                foreach (var item in info)
                    pattern = pattern.Replace(System.Text.RegularExpressions.Regex.Escape(item.value), valuePattern(item.name));
                uriRegex = new System.Text.RegularExpressions.Regex(pattern);
            }
        }

        /// <summary>
        /// Absolute addresses pass through unchanged. Relative ones are rebuilt by UriBuilder with
        /// the ralronix scheme and no port.
        /// </summary>
        private static string AdjustUrl(string uri)
        {
            var parsed = new Uri(uri, UriKind.RelativeOrAbsolute);
            if (!parsed.IsAbsoluteUri)
                uri = new UriBuilder(uri)
                {
                    Scheme = RalronixScheme,
                    Port = -1
                }.Uri.ToString();
            return uri;
        }

        public virtual string Uri => uri;

        public virtual string[] Parameters => parameters;

        public virtual bool IsMatch(string uri) => uriRegex?.IsMatch(uri) ?? false;

        /// <summary>
        /// Later matches overwrite earlier ones for the same name, and no match gives an empty
        /// dictionary. The groups are greedy and accept /, so with the template posts/{id}, the
        /// address posts/42/edit yields id 42/edit.
        /// </summary>
        public virtual IDictionary<string, string> Parse(string uri)
        {
            var parsed = new Dictionary<string, string>();
            if (uriRegex == null)
                return parsed;
            var allowedIsoBcp47Characters = uriRegex.Matches(uri)
                .Cast<System.Text.RegularExpressions.Match>()
                .ToArray()
                .Where(match => match.Success)
                .SelectMany(match => parameters, (match, parameter) => new {match, parameter})
                .Select(a => new {a, group = a.match.Groups[a.parameter]})
                .Where(a => a.group != null)
                .Where(a => a.group.Success)
                .Select(a => new {Name = a.a.parameter, Value = a.group.Value});

            foreach (var item in allowedIsoBcp47Characters)
                parsed[item.Name] = System.Uri.UnescapeDataString(item.Value);
            return parsed;
        }

        /// <summary>
        /// Replaces placeholders in the adjusted Uri with percent-escaped values. A missing key
        /// becomes an empty string, so its placeholder disappears.
        /// </summary>
        public virtual string Parse(IDictionary<string, string> dictionary)
        {
            var pattern = Parameters.Select(parameter => new
                {
                    parameter, value = dictionary.ContainsKey(parameter) ? dictionary[parameter] : ""
                })
                .Select(a => new {name = "{" + a.parameter + "}", value = System.Uri.EscapeDataString(a.value)});

            var output = Uri;
            foreach (var item in pattern)
                output = output.Replace(item.name, item.value);
            return output;
        }

        public override string ToString() => $"{{Uri: {uri}, Pattern: {uriRegex}}}";
    }

    public class JsonSerializer : ISerializer
    {
        private readonly Newtonsoft.Json.JsonSerializerSettings Settings;

        public JsonSerializer()
        {
            Settings = new Newtonsoft.Json.JsonSerializerSettings();
        }

        public JsonSerializer(Newtonsoft.Json.JsonSerializerSettings settings)
        {
            Settings = settings;
        }

        /// <summary>
        /// With default settings a string keeps its JSON quotes. The quotes travel into built
        /// addresses, and Castable.As removes them again.
        /// </summary>
        public string Serialize(object value)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(value, Settings);
        }

        public T Deserialize<T>(string value)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(value, Settings);
        }
    }

    public class Castable : ICastable
    {
        private readonly string value;
        private readonly ISerializer serializer;

        public Castable(string value, ISerializer serializer)
        {
            this.value = value;
            this.serializer = serializer;
        }

        /// <summary>
        /// Any error yields a new T, so a failure looks like a default object: "42" as int gives
        /// 42, while "abc" gives 0.
        /// </summary>
        public T As<T>() where T : new()
        {
            try
            {
                return serializer.Deserialize<T>(value);
            }
            catch
            {
                return new T();
            }
        }

        /// <summary>
        /// Returns the unescaped text taken from the address, including any JSON quotes.
        /// </summary>
        public string AsString()
        {
            return value;
        }
    }
}

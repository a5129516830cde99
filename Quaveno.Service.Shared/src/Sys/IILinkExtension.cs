/*
 * Builds address strings for Link values by turning the arguments into a name-to-value dictionary
 * and passing it to LinkMatcher.ParseValues, which fills the link's URI templates. Identifier
 * links put a value under the "id" key. Payload links put a whole object under the "payload" key,
 * which is serialized to JSON and escaped into the address. Parameterless links pass an empty
 * dictionary. The time-based helpers first derive a one-hour window around a timestamp and then
 * delegate to their payload overloads.
 */
using Newtonsoft.Json.Linq;
using Quaveno.Service.Shared.CheckList;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.Core.Chat.MessageContent;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Service.Shared.Sys
{
    public static class IILinkExtension
    {
        /// <summary>
        /// Null gives an empty dictionary. A value whose JSON form is not an object, such as 42 or
        /// "abc", goes under the "id" key. An object's JSON properties become keys under their
        /// serialized names. The address is always built by LinkMatcher.Default.
        /// </summary>
        public static string ProduceLink(this Link link, object values = null)
        {
            var package = (values == null)
                ? new Dictionary<string, object>()
                : JToken.FromObject(values).Type != JTokenType.Object
                    ? new Dictionary<string, object> {{LinkMatcher.IndentifierToken, values}}
                    : JToken.FromObject(values).ToObject<IDictionary<string, object>>();
            // Null when none of the link's templates has every placeholder among the supplied
            // keys; extra keys are ignored.
            return LinkMatcher.Default.ParseValues(link, package).FirstOrDefault();
        }

        /// <summary>
        /// With id 42 the JSON serializer produces the text 42, which then replaces {id}.
        /// </summary>
        public static string ProduceLink(this LinkMatcher producer, Link link, long id)
        {
            return producer.ParseValues(link, new Dictionary<string, object> { { LinkMatcher.IndentifierToken, id } }).FirstOrDefault();
        }

        /// <summary>
        /// Only templates without placeholders qualify, because the dictionary has no keys.
        /// </summary>
        public static string ProduceLink(this LinkMatcher manager, Link link)
        {
            return manager.ParseValues(link, new Dictionary<string, object>()).FirstOrDefault();
        }


        public static string ProduceLogbookPostLink(this LinkMatcher producer, long id)
        {
            return ProduceLink(producer, Link.LogbookPost, id);
        }

        /// <summary>
        /// This and the other parameterless producers below go through the Link overload above, so
        /// the address is built by LinkMatcher.Default with no values.
        /// </summary>
        public static string ProduceLogbookNewsFeedLink(this LinkMatcher manager)
        {
            return ProduceLink(Link.LogbookNewsFeed);
        }

        public static string ProduceCountriesLink(this LinkMatcher manager)
        {
            return ProduceLink(Link.Countries);
        }

        public static string ProduceLocationGroupsLink(this LinkMatcher manager)
        {
            return ProduceLink(Link.LocationGroups);
        }

        public static string ProduceLocationstLink(this LinkMatcher manager)
        {
            return ProduceLink(Link.Locations);

        }
        public static string ProduceResourcePoolLink(this LinkMatcher manager)
        {
            return ProduceLink(Link.ResourcePools);
        }

        public static string ProduceCheckListOptionLink(this LinkMatcher manager)
        {
            return ProduceLink(Link.CheckListOptions);
        }

        public static string ProduceChecklistRouteLink(this LinkMatcher manager, RouteTypePayload routeTypeClass)
        {
            return ParseFirstPayload(manager, Link.CheckListRoute, routeTypeClass);
        }

        public static string ProduceCheckListDimensionLink(this LinkMatcher manager, DimensionEntry dimensionEntry)
        {
            return ParseFirstPayload(manager, Link.CheckListDimension, dimensionEntry);
        }

        public static string ProduceInstallationLocalLink(this LinkMatcher manager)
        {
            return ProduceLink(Link.InstallationLocals);
        }

        /// <summary>
        /// The window is centred on the timestamp: 10:00 gives Start 09:30 and End 10:30.
        /// DateTime.Add keeps the timestamp's Kind.
        /// </summary>
        public static string ProduceProcessCardLink(this LinkMatcher manager, int tagId, DateTime timestamp)
        {
            var payload = new ProcessCardPayload
            {
                TagID = tagId,
                Start = timestamp.Add(TimeSpan.FromMinutes(-30)),
                End = timestamp.Add(TimeSpan.FromMinutes(30))
            };
            return ProduceProcessCardLink(manager, payload);
        }

        public static string ProduceProcessCardLink(this LinkMatcher manager, ProcessCardPayload payload)
        {
            return ParseFirstPayload(manager, Link.ProcessCard, payload);
        }

        /// <summary>
        /// Uses the same one-hour window as the process card overload, with the single tag as a
        /// one-element TagIDs array.
        /// </summary>
        public static string ProduceTrendLink(this LinkMatcher manager, int tagId, DateTime timestamp)
        {
            var payload = new TrendPayload
            {
                TagIDs = new[] { tagId },
                Start = timestamp.Add(TimeSpan.FromMinutes(-30)),
                End = timestamp.Add(TimeSpan.FromMinutes(30))
            };

            return ProduceTrendLink(manager, payload);
        }

        public static string ProduceTrendLink(this LinkMatcher manager, TrendPayload payload)
        {
            return ParseFirstPayload(manager, Link.Trend, payload);
        }

        public static string ProduceDataAnalysisLink(this LinkMatcher manager, OpenDataAnalyticsViewCommand payload)
        {
            return ParseFirstPayload(manager, Link.DataAnalytics, payload);
        }

        public static string ProduceBoxPlotLink(this LinkMatcher manager, TrendPayload payload)
        {
            return ParseFirstPayload(manager, Link.BoxPlot, payload);
        }

        public static string ProduceHistogramLink(this LinkMatcher manager, TrendPayload payload)
        {
            return ParseFirstPayload(manager, Link.Histogram, payload);
        }
        public static string ProduceMinMaxLink(this LinkMatcher manager, TrendPayload payload)
        {
            return ParseFirstPayload(manager, Link.MinMax, payload);
        }
        public static string ProduceTagDetailLink(this LinkMatcher manager, SimpleTagInfo tag)
        {
            return ParseFirstPayload(manager, Link.TagDetail, tag);
        }

        public static string ProduceTagTrendLink(this LinkMatcher manager, TagTrendPayload payload)
        {
            return ParseFirstPayload(manager, Link.TagTrend, payload);
        }

        /// <summary>
        /// Wraps the content and its type in a MessageContentDTO, so both are serialized together
        /// as one payload.
        /// </summary>
        public static string ProduceAssistantMessageLink<T>(this LinkMatcher manager, Core.Chat.MessageContent.MessageContentType type, T messageContent)
        {
            return ParseFirstPayload(manager, Link.AssistantMessage, new MessageContentDTO { Data = messageContent, Type = type});
        }

        public static string ProduceAssistantMessageLink(this LinkMatcher manager, MessageContentDTO messageContent)
        {
            return ParseFirstPayload(manager, Link.AssistantMessage, messageContent);
        }

        public static string ProduceCpaTrendLink(this LinkMatcher manager, CPATrendPayload payload)
        {
            return ParseFirstPayload(manager, Link.CPATrend, payload);
        }

        public static string ProduceCpaControlTrendLink(this LinkMatcher manager, CPATrendPayload payload)
        {
            return ParseFirstPayload(manager, Link.CPAControlTrend, payload);
        }

        /// <summary>
        /// Only templates with just a {payload} placeholder, or with none, qualify. The object is
        /// serialized to JSON and then percent-escaped, so {"a":1} becomes %7B%22a%22%3A1%7D.
        /// </summary>
        private static string ParseFirstPayload<TPayload>(this LinkMatcher manager, Link link, TPayload payload)
            where TPayload : class
        {
            var values = new Dictionary<string, object> { { LinkMatcher.PayloadToken, payload } };
            return manager.ParseFirstValue(link, values);
        }

        /// <summary>
        /// Blank results give way to the next template's address; the result is null when none is
        /// left.
        /// </summary>
        private static string ParseFirstValue(this LinkMatcher manager, Link link, Dictionary<string, object> values)
        {
            return manager.ParseValues(link, values).FirstOrDefault(value => !string.IsNullOrWhiteSpace(value));
        }
    }
}

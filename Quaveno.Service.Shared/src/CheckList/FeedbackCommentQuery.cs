/*
 * Query options for feedback comments. They add optional route and route-feedback filters to
 * SimpleQueryOptions.
 */
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList {
    [DataContract]
    public class FeedbackCommentQuery : SimpleQueryOptions {
        [DataMember]
        public int? RouteId { get; set; }
        [DataMember]
        public int? RouteFeedbackId { get; set; }
    }
}

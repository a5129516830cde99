/*
 * Declares an internal data-contract type that adds no members to those inherited from
 * QueryOptions.
 */
using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.LogBook
{
    [DataContract]
    class CustomFeedQueryOptions : QueryOptions
    { }
}

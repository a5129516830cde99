/*
 * Route record with an optional start time, a description and comments text, keyed by IdRoute.
 */
using System;

namespace Quaveno.Service.Shared.CheckList.Public
{
    public class PublicNoExecutedRouteDTO
    {
        public DateTime? StartTimestamp { get; set; }

        public int IdRoute { get; set; }


        public string Description { get; set; }

        public string Comments { get; set; }
    }
}

/*
 * Internal contract for a map file keyed by a Guid and placed by the locations of its four
 * corners.
 */
using System;

namespace Quaveno.Service.Shared.Configuration
{
    internal interface IMap
    {
        Guid ID { get; set; }

        string FileName { get; set; }

        Common.Location CornerTopLeft { get; set; }

        Common.Location CornerTopRight { get; set; }

        Common.Location CornerBottomLeft { get; set; }

        Common.Location CornerBottomRight { get; set; }
    }
}

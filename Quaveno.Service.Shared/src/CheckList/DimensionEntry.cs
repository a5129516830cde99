/*
 * Pairs a DimensionType with a display name, with no serialization attributes.
 */
#region

using Quaveno.Service.Shared.Common;

#endregion

namespace Quaveno.Service.Shared.CheckList
{
   
    public class DimensionEntry
    {
        public DimensionType Type { get; set; }

        public string Name { get; set; }
    }
}

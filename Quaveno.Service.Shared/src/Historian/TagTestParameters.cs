/*
 * Groups two strings, a TagParameter array, an int array and a TagType into one data contract,
 * serialized in that order as 1 to 5, with plain auto-properties and no change notification.
 */
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Core.CalculatedTag;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Historian
{
    [DataContract]
    public class TagTestParameters
    {
        #region Properties

        [DataMember(Order = 1)]
        public string Initialization { get; set; }

        [DataMember(Order = 2)]
        public string Formula { get; set; }

        [DataMember(Order = 3)]
        public TagParameter[] Parameters { get; set; }

        [DataMember(Order = 4)]
        public int[] Functions { get; set; }

        [DataMember(Order = 5)]
        public TagType TagType { get; set; }

        #endregion
    }
}

/*
 * Data contract with a nullable double Value followed by an Error string, as plain auto-properties
 * without change notification.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Historian
{
    [DataContract]
    public class TagTestResult
    {
        #region Properties

        [DataMember(Order = 1)]
        public double? Value { get; set; }

        [DataMember(Order = 2)]
        public string Error { get; set; }

        #endregion
    }
}

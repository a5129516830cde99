/*
 * Groups an array of TagValue under one Timestamp; it is not a data contract.
 */
namespace Quaveno.Service.Shared.Historian
{
    public class TagValues
    {
        #region Properties

        public System.DateTime Timestamp { get; set; }

        public TagValue[] Values { get; set; }

        #endregion
    }
}

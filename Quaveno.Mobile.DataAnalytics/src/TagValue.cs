/*
 * Holds one tag reading: an integer ID and its double value.
 */
namespace Quaveno.Mobile.DataAnalytics
{
    public struct TagValue
    {
        #region Public Properties

        public int ID { get; set; }

        public double Value { get; set; }

        #endregion
    }
}

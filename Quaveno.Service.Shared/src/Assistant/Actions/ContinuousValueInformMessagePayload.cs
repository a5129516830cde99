/*
 * Pairs a TagID with an integer Period whose unit this class does not fix.
 */
namespace Quaveno.Service.Shared.Assistant.Actions
{
    public class ContinuousValueInformMessagePayload
    {
        public int TagID { get; set; }

        public int Period { get; set; }
    }
}

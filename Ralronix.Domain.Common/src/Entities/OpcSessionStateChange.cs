/*
 * A session transition for an endpoint URL, from current to target state.
 */
namespace Ralronix.Domain.Common.Entities
{
    public class OpcSessionStateChange
    {
        public string Url { get; set; }
        public OpcSessionState CurrentState { get; set; }
        public OpcSessionState TargetState { get; set; }
    }
}

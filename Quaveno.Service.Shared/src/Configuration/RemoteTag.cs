/*
 * Pairs a tag ID with a remote ID, with no validation or change notification.
 */
namespace Quaveno.Service.Shared.Configuration
{
    public class RemoteTag
    {
        public int TagID { get; set; }
        public int RemoteID { get; set; }
    }
}

/*
 * Bundles one NotificationDTO with an array of NotifierAddresseeDTO entries so they travel
 * together.
 */
namespace Quaveno.Service.Shared.Configuration.Notifiers
{
    public class NotifierCompositeObjectDTO
    {
        public NotificationDTO Notification { get; set; }

        public NotifierAddresseeDTO[] NotifierAddressees { get; set; }
    }
}

/*
 * Ties one user to one notification by NotificationID; NotifiedAt is nullable, so a row can exist
 * without a time.
 */
using System;

namespace Quaveno.Service.Shared.Configuration
{
    public class NotificationAddressee
    {
        #region Properties

        public long ID { get; set; }

        public long NotificationID { get; set; }

        public int UserID { get; set; }

        public DateTime? NotifiedAt { get; set; }

        #endregion
    }
}

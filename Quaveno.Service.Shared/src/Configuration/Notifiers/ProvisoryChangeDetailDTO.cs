/*
 * Plain record of one provisory change detail: the user and time, its status, a comment, and
 * acknowledged and archived flags. It carries its own id and IdProvisoryChange.
 */
using System;

namespace Quaveno.Service.Shared.Configuration.Notifiers
{
    public class ProvisoryChangeDetailDTO
    {
        public Int32 IdProvisoryChangeDetail { get; set; }

        public Int32 IdProvisoryChange { get; set; }

        public DateTime Timestamp { get; set; }

        public Int32 IdUser { get; set; }

        public String UserName { get; set; }

        public Boolean IsAcknowledged { get; set; }

        public Boolean IsArchived { get; set; }

        public String Comment { get; set; }

        public ProvisoryChangeDetailStatusType Status { get; set; }

    }
}

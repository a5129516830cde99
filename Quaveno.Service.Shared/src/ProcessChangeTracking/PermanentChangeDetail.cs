/*
 * Records one entry in a permanent change's history. It holds who made the entry and when,
 * acknowledgement and archive flags, a comment of at most 255 characters, and the status as both
 * an enum and a Model.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ProcessChangeTracking
{
    public class PermanentChangeDetail
    {
        public int ID { get; set; }
        public int PermanentChangeID { get; set; }
        public int UserID { get; set; }
        public string User { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsAcknowledged { get; set; }
        public bool IsArchived { get; set; }
        [MaxLength(255)]
        public string Comment { get; set; }
        public PermanentChangeDetailStatus.Value Status { get; set; }
        /// <summary>
        /// Set independently of Status, and nothing here keeps the two equal.
        /// </summary>
        public PermanentChangeDetailStatus.Model StatusModel { get; set; }
    }
}

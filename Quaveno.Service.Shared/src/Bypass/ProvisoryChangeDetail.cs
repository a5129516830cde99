namespace Quaveno.Service.Shared.Bypass
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Defines the <see cref="ProvisoryChangeDetail" />
    /// </summary>
    public class ProvisoryChangeDetail
    {
        /// <summary>
        /// Gets or sets the ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the ProvisoryChangeID
        /// </summary>
        public int ProvisoryChangeID { get; set; }

        /// <summary>
        /// Gets or sets the UserID
        /// </summary>
        public int UserID { get; set; }

        /// <summary>
        /// Gets or sets the User
        /// </summary>
        public string User { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsAcknowledged
        /// </summary>
        public bool IsAcknowledged { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsArchived
        /// </summary>
        public bool IsArchived { get; set; }

        /// <summary>
        /// Gets or sets the Comment
        /// </summary>
        [MaxLength(255)]
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the Timestamp
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the Status
        /// </summary>
        public ProvisoryChangeDetailStatus.Value Status { get; set; }

        /// <summary>
        /// Gets or sets the StatusModel
        /// </summary>
        public ProvisoryChangeDetailStatus.Model StatusModel { get; set; }
    }
}

namespace Quaveno.Service.Shared.Bypass
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Windows.Input;

    /// <summary>
    /// Defines the <see cref="ProvisoryChange" />
    /// </summary>
    public class ProvisoryChange
    {
        /// <summary>
        /// Gets or sets the ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the InstallationLocalID
        /// </summary>
        public int InstallationLocalID { get; set; }

        /// <summary>
        /// Gets or sets the InstallationLocal
        /// </summary>
        public string InstallationLocal { get; set; }

        /// <summary>
        /// Gets or sets the CurrentDetail
        /// </summary>
        public ProvisoryChangeDetail CurrentDetail { get; set; }

        /// <summary>
        /// Gets or sets the MaintenanceSpecialtyID
        /// </summary>
        public int MaintenanceSpecialtyID { get; set; }

        /// <summary>
        /// Gets or sets the MaintenanceSpecialty
        /// </summary>
        public string MaintenanceSpecialty { get; set; }

        /// <summary>
        /// Set alongside the InstallationLocalID and name above. Nothing in this class keeps them
        /// in step.
        /// </summary>
        public string InstallationLocalDescription { get; set; }

        public string InstallationLocalCustomerArea { get; set; }

        /// <summary>
        /// Required and MaxLength are only enforced by code that runs DataAnnotations validation;
        /// plain assignment accepts any value.
        /// </summary>
        [Required]
        [MaxLength(500)]
        public string Description { get; set; }

        [Required]
        [MaxLength(500)]
        public string RiskDescription { get; set; }

        /// <summary>
        /// Gets or sets the Details
        /// </summary>
        public IEnumerable<ProvisoryChangeDetail> Details { get; set; }

        /// <summary>
        /// Gets or sets a command called each time an edit is asked
        /// </summary>
        public ICommand EditCommand { get; set; }

        /// <summary>
        /// The commands are supplied by the owning view model and are null until it assigns them.
        /// </summary>
        public ICommand PreviousStageCommand { get; set; }

        public ICommand NextStageCommand { get; set; }

        public ICommand AcknowledgeCommand { get; set; }

        public ICommand UnacknowledgeCommand { get; set; }

        public ICommand ArchiveCommand { get; set; }

        public ICommand RestoreCommand { get; set; }

        public ICommand DetailCommand { get; set; }

        /// <summary>
        /// Gets or sets the Status
        /// </summary>
        public ProvisoryChangeDetailStatus.Value Status { get; set; }

        /// <summary>
        /// Gets a value indicating whether the current detail is executed
        /// </summary>
        public bool DaysToExecuteEnabled
        {
            get
            {
                // Also false when CurrentDetail is null, because the lifted comparison of null
                // with Executed is unequal.
                if (this.CurrentDetail?.Status != ProvisoryChangeDetailStatus.Value.Executed)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Whole days elapsed since the current detail's timestamp, using local time. For example,
        /// a timestamp 2.9 days ago gives 2.
        /// </summary>
        public int DaysToExecute
        {
            get 
            {
                int days = 0;
                 
                // Timestamp is a non-nullable DateTime, so this test is only false when
                // CurrentDetail is null, and the result is then 0. A future timestamp gives a
                // negative count.
                if (this.CurrentDetail?.Timestamp != null) days = DateTime.Now.Subtract(this.CurrentDetail.Timestamp).Days;

                return days;
            }
        }
    }
}

/*
 * Plain record of a provisory change. It carries both ids and display text for its location, area
 * and specialty, plus its current detail and a list of all its details.
 */
using System;

namespace Quaveno.Service.Shared.Configuration.Notifiers
{
    public class ProvisoryChangeDTO
    {
	    public Int32 IdProvisoryChange { get; set; }

        public Int32 IdInstallationLocal { get; set; }

        public Int32 IdMaintenanceSpecialty { get; set; }

        public String InstallationLocal { get; set; }

		public String InstallationLocalDescription { get; set; }

        public Int32 IdArea { get; set; }

		public String MaintenanceSpecialty { get; set; }

		/// <summary>
		/// Represents a reason of the change
		/// </summary>
		public String Description { get; set; }

		public String RiskDescription { get; set; }

        public ProvisoryChangeDetailDTO CurrentDetail { get; set; }

        /// <summary>
        /// Declared as IEnumerable, so a deferred sequence assigned here is evaluated again each
        /// time it is enumerated.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ProvisoryChangeDetailDTO> Details { get; set; }
    }
}

namespace Quaveno.Service.Shared.Bypass
{
    /// <summary>
    /// Defines the <see cref="MaintenanceSpecialty" />
    /// </summary>
    public class MaintenanceSpecialty
    {
        /// <summary>
        /// Gets or sets the ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsPermanentEnabled
        /// </summary>
        public bool IsPermanentEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsProvisoryEnabled
        /// </summary>
        public bool IsProvisoryEnabled { get; set; }

        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public string Name { get; set; }
    }
}

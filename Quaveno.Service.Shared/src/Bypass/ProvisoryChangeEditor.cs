namespace Quaveno.Service.Shared.Bypass
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Input;

    /// <summary>
    /// Edit state for one ProvisoryChange, together with the lookup lists that its selectors bind
    /// to.
    /// </summary>
    public class ProvisoryChangeEditor : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// PropertyChanged.Fody raises change notification for this setter, so bound error text
        /// refreshes when it is assigned.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets a command called each time a save is asked
        /// </summary>
        public ICommand SaveCommand { get; set; }

        /// <summary>
        /// Gets or sets a command called each time an edit is cancelled
        /// </summary>
        public ICommand CancelCommand { get; set; }

        /// <summary>
        /// Gets or sets the Struct
        /// </summary>
        public ProvisoryChange Struct { get; set; }

        /// <summary>
        /// The InstallationLocalID on Struct is expected to match an ID in this list. Nothing here
        /// enforces it.
        /// </summary>
        public IEnumerable<InstallationLocal> InstallationLocals { get; set; }

        public IEnumerable<MaintenanceSpecialty> MaintenanceSpecialties { get; set; }
    }
}

/*
 * Extends AssociatedItem with an IsChecked flag whose setter notifies through OnPropertyChanged
 * only when the value actually flips.
 */
using Quaveno.Service.Shared.Abstract;

namespace Quaveno.Service.Shared.SWP
{
    public class WorkPermitCategory : AssociatedItem
    {
        #region Fields

        private bool _IsChecked;

        #endregion

        #region Properties

        public bool IsChecked
        {
            get => _IsChecked;
            set
            {
                if (_IsChecked == value) return;

                _IsChecked = value;

                OnPropertyChanged(nameof(IsChecked));
            } // End of IsChecked set
        } // End of IsChecked

        #endregion
    }
}

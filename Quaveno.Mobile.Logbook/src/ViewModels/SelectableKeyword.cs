/*
 * Turns a SimpleKeyword into a selectable KeywordDTO for pick lists, copying only ID, Name and
 * Rating, so other KeywordDTO members keep their defaults.
 */
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;

namespace Quaveno.Mobile.Logbook.ViewModels
{
    public class SelectableKeyword : KeywordDTO, ISelectable
    {
        public SelectableKeyword(SimpleKeyword dto)
        {
            ID = dto.ID;
            Name = dto.Name;
            Rating = dto.Rating;
        }

        #region Properties

        private bool _Selected;
        public bool Selected
        {
            get { return _Selected; }
            // Raises a change notification only when the value actually flips.
            set { if (_Selected == value) return; _Selected = (bool)value; OnPropertyChanged(nameof(Selected)); }
        }

        #endregion Properties

        public override string ToString()
        {
            // Name doubles as the display text, so a null Name returns null.
            return Name;
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Mobile.ProcessDisplay.Utils
{
    public class InterpolationOptions : ViewModel
    {
        public InterpolationOptions()
        {
            // Every value of the enum is offered as a choice, in declaration order.
            Options = Enum.GetValues(typeof(InterpolationOption)).Cast<InterpolationOption>().ToArray();
            // Default value
            SelectedOption = Options.FirstOrDefault(o => o == InterpolationOption.Auto360);
        }

        InterpolationOption _selectedOption;
        public InterpolationOption SelectedOption
        {
            get
            {
                return _selectedOption;
            }
            set
            {
                // Skips the change notification when the value is unchanged.
                if (_selectedOption == value)
                    return;
                _selectedOption = value;
                OnPropertyChanged();
            }
        }

        IEnumerable<InterpolationOption> _options;
        public IEnumerable<InterpolationOption> Options
        {
            get => _options;
            private set
            {
                if (Equals(_options, value))
                    return;
                _options = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Maps a choice to a resolution and its unit: TagList passes the caller's ticks through
        /// unchanged; the others use a fixed point count of 180, 360, or 1080 for any other option.
        /// </summary>
        public static void SetResolution(InterpolationOption option, out long resolution, out InterpolationResolutionType type, long ticks)
        {
            switch (option)
            {
                case InterpolationOption.TagList:
                    resolution = ticks;
                    type = InterpolationResolutionType.Ticks;
                    break;
                case InterpolationOption.Auto180:
                    resolution = 180;
                    type = InterpolationResolutionType.Points;
                    break;
                case InterpolationOption.Auto360:
                    resolution = 360;
                    type = InterpolationResolutionType.Points;
                    break;
                // Any option not listed here, including values added to the enum later, falls back
                // to 1080 points.
                default:
                    resolution = 1080;
                    type = InterpolationResolutionType.Points;
                    break;
            }
        }
    }
}

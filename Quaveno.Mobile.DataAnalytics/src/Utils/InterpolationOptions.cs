using System;
using System.Collections.Generic;
using System.Linq;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Mobile.DataAnalytics.Utils
{
    public class InterpolationOptions : ViewModel
    {
        private InterpolationOption interpolationOption;
        private IEnumerable<InterpolationOption> options;

        public InterpolationOptions()
        {
            // Offers every InterpolationOption value, in declaration order.
            Options = Enum.GetValues(typeof(InterpolationOption)).Cast<InterpolationOption>().ToArray();
            // Defaults to Auto360; if that value were absent from the enum, this would fall back to
            // the enum's default value.
            SelectedOption = Options.FirstOrDefault(o => o == InterpolationOption.Auto360);
        }
        
        public InterpolationOption SelectedOption
        {
            get => interpolationOption;
            set
            {
                // Skips the change notification when the value is unchanged, so bindings are not
                // refreshed needlessly.
                if (interpolationOption == value)
                {
                    return;
                }

                interpolationOption = value;
                OnPropertyChanged();
            }
        }

        public IEnumerable<InterpolationOption> Options
        {
            get => options;
            private set
            {
                if (Equals(options, value))
                {
                    return;
                }

                options = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Maps an option to a resolution and its unit. Only TagList uses ticks, passing the given
        /// value through unchanged; Auto180 gives 180, Auto360 360, and any other option 1080, all as
        /// points.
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
                // Every option not matched above, including values added to the enum later, gets
                // 1080 points.
                default:
                    resolution = 1080;
                    type = InterpolationResolutionType.Points;
                    break;
            }
        }
    }
}

/*
 * Picks the image for a reaction from ImageSources. Like gets the liked image, four other
 * reactions get numbered reaction images, and everything else gets the not-liked image. Converting
 * back throws.
 */
using System;
using System.Globalization;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;
using static Quaveno.Shared.Core.Settings;
using Xamarin.Forms;


namespace Quaveno.Mobile.Forms.Core
{
    public class ReactionTypeToImageConverter : ConverterBase<ReactionType, ImageSource>
    {
        public override ImageSource DefaultValue => ImageSources.NotLiked;
        
        public override ImageSource Convert(ReactionType value, Type targetType, object parameter, CultureInfo culture)
        {
            // The numbered reaction images are not in enum order: Angry uses 1 and Happy uses 3.
            switch (value)
            {
                case ReactionType.Like:
                    return ImageSources.Liked;                                    
                case ReactionType.GetThingsDone:
                    return ImageSources.Reaction3;                    
                case ReactionType.Insight:
                    return ImageSources.Reaction2;                    
                case ReactionType.TopFavorite:
                    return ImageSources.Reaction1;
                case ReactionType.ReadLater:
                    return ImageSources.Reaction4;
                // Any unlisted reaction shows the not-liked image, the same as DefaultValue.
                default:
                    // This returns NotLiked directly instead of DefaultValue, so changing
                    // DefaultValue in a subclass would not change this branch.
                    return ImageSources.NotLiked;
            }
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The converter is one-way only, so any value a binding pushes back throws here.
            throw new NotSupportedException();
        }
    }
}

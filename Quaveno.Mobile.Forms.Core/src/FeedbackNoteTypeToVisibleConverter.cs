/*
 * Decides whether a feedback note is shown for a reaction. The five listed reactions give true,
 * every other value falls back to DefaultValue, which is false, and converting back is not
 * supported.
 */
using System;
using System.Globalization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Mobile.Forms.Core
{
    public class FeedbackNoteTypeToVisibleConverter : ConverterBase<ReactionType, bool>
    {
        public override bool DefaultValue { get { return false; } }
        
        public override bool Convert(ReactionType value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any reaction other than these five, including a default or unset value, hides the
            // note.
            switch (value)
            {
                case ReactionType.Like:
                case ReactionType.GetThingsDone:
                case ReactionType.Insight:
                case ReactionType.TopFavorite:
                case ReactionType.ReadLater:
                    return true;
            }
            // Returning DefaultValue rather than a literal ties unlisted reactions to whatever the
            // property override reports.
            return DefaultValue;
        }
        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The converter is one-way, so a binding that pushes a value back throws here.
            throw new NotSupportedException();
        }
    }
}

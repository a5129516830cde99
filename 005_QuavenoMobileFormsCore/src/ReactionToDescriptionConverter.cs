using System;
using System.Globalization;
using Quaveno.Shared.Core;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core.Settings;


namespace Quaveno.Mobile.Forms.Core
{
    public class ReactionToDescriptionConverter : ConverterBase<ReactionType, string>
    {
        /// <summary>
        /// Liked and any unlisted reaction both map to the Liked description.
        /// </summary>
        public override string DefaultValue => ReactionType.Liked.GetDescription();
        public override string Convert(ReactionType value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case ReactionType.Despair:
                    return ReactionType.Despair.GetDescription();
                case ReactionType.Angry:
                    return ReactionType.Angry.GetDescription();
                case ReactionType.HighFive:
                    return ReactionType.HighFive.GetDescription();
                case ReactionType.Happy:
                    return ReactionType.Happy.GetDescription();
                default:
                    return DefaultValue;
            }
        }
    }
}

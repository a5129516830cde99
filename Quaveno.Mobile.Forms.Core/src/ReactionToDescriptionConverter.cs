/*
 * Maps a reaction to its description text. Four reactions return their own description, and
 * anything else, Like included, falls to DefaultValue.
 */
using System;
using Ralronix.Domain.Common.Extensions;
using System.Globalization;
using Quaveno.Shared.Core;
using Quaveno.Service.Shared.Common;
using static Quaveno.Shared.Core.Settings;


namespace Quaveno.Mobile.Forms.Core
{
    public class ReactionToDescriptionConverter : ConverterBase<ReactionType, string>
    {
        /// <summary>
        /// Liked and any unlisted reaction both map to the Liked description.
        /// </summary>
        public override string DefaultValue => ReactionType.Like.GetDescription();
        public override string Convert(ReactionType value, Type targetType, object parameter, CultureInfo culture)
        {
            // Each case calls GetDescription on the same member it matches, so a reaction without
            // its own case reads as Like.
            switch (value)
            {
                case ReactionType.Insight:
                    return ReactionType.Insight.GetDescription();
                case ReactionType.TopFavorite:
                    return ReactionType.TopFavorite.GetDescription();
                case ReactionType.ReadLater:
                    return ReactionType.ReadLater.GetDescription();
                case ReactionType.GetThingsDone:
                    return ReactionType.GetThingsDone.GetDescription();
                // This branch also catches values outside the named members, such as an integer
                // cast to ReactionType.
                default:
                    return DefaultValue;
            }
        }
    }
}

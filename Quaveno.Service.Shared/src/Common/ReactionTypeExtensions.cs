/*
 * Converts a single ReactionType into the matching ReactionTypes flag, so that an individual
 * reaction can be OR-ed into, or tested against, a summary's flags set.
 */
namespace Quaveno.Service.Shared.Common
{
    public static class ReactionTypeExtensions
    {
        public static ReactionTypes GetReactionTypes(this ReactionType reaction)
        {
            switch (reaction)
            {
                case ReactionType.Like:
                    return ReactionTypes.Like;
                case ReactionType.TopFavorite:
                    return ReactionTypes.TopFavorite;
                case ReactionType.Insight:
                    return ReactionTypes.Insight;
                case ReactionType.GetThingsDone:
                    return ReactionTypes.GetThingsDone;
                case ReactionType.ReadLater:
                    return ReactionTypes.ReadLater;
                // Any value without a case, including an undefined number cast to ReactionType,
                // maps to None.
                default:
                    return ReactionTypes.None;
            }
        }
    }
}

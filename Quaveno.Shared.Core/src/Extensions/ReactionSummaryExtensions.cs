/*
 * Builds the reaction line for a ReactionSummary from Strings resources. A reaction of null or
 * ReactionType.None counts as the current user not having reacted.
 */
using System;
using System.Text;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Shared.Core.Extensions
{
    public static class ReactionSummaryExtensions
    {
        public static string ToReactionSummaryString(this ReactionSummary reactionSummary, ReactionType? reaction)
        {
            if (reactionSummary == null)
                return string.Empty;

            var currentUserHasReaction = reaction.HasValue && reaction != ReactionType.None;

            return GetReactionSummaryText(reactionSummary, currentUserHasReaction);
        }

        private static string GetReactionSummaryText (ReactionSummary reactionSummary, bool currentUserHasReaction)
        {
            var returnedValue = new StringBuilder();

            int andCount = 0;

            if (currentUserHasReaction)
            {
                returnedValue.Append(Strings.You);
                // The user's own reaction is included in Count, so it is removed from the number
                // of others.
                andCount = reactionSummary.Count -1;
            } else
            {
                andCount = reactionSummary.Count;
            }

            // With Count 3 and the user reacting, this appends " and 2 more" (using lowercased
            // Strings.And and Strings.More) after Strings.You.
            if (returnedValue.Length > 0 && andCount > 0)
            {
                returnedValue.Append(" " + Strings.And.ToLower() + " " + andCount + " " + Strings.More.ToLower());
            }
            else if (andCount > 0)
                returnedValue.Append(andCount.ToString());

            // With Count 0 and no reaction from the user, nothing is appended and the result is an
            // empty string.
            if (returnedValue.Length > 0)
                returnedValue.Append(" " + Strings.Reacted);

            return returnedValue.ToString();
        }

    }
}

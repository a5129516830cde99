/*
 * Grants edit rights when any team both marks the current user as member and has Owner privacy. An
 * empty input yields false.
 */
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Service.Shared.Common
{
    public class TeamValidator : ITeamValidator
    {
        public bool CanEdit(IEnumerable<AssociatedTeam> teams)
        {
            return teams.Any(t => t.UserIsMember == true
                && t.Privacy == AssociatedTeamPrivacy.Owner);
        }
    }
}

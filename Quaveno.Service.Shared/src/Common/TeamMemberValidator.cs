/*
 * Grants edit rights only when some member in the list has the given user ID and Owner privacy. An
 * empty list yields false.
 */
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Service.Shared.Common
{
    public class TeamMemberValidator : ITeamMemberValidator
    {
        public bool CanEdit(IEnumerable<AssociatedMember> members, int userID)
        {
            return members.Any(m => m.ItemID == userID
                && m.Privacy == AssociatedMemberPrivacy.Owner);
        }
    }
}

/*
 * Answers whether the user with the given ID may edit, judged from the associated members passed
 * in.
 */
using System.Collections.Generic;

namespace Quaveno.Service.Shared.Common
{
    public interface ITeamMemberValidator
    {
        bool CanEdit(IEnumerable<AssociatedMember> members, int userID);
    }
}

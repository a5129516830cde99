/*
 * Answers whether editing is allowed from the associated teams alone; unlike the member check, no
 * user ID is passed.
 */
using System.Collections.Generic;

namespace Quaveno.Service.Shared.Common
{
    public interface ITeamValidator
    {
        bool CanEdit(IEnumerable<AssociatedTeam> teams);
    }
}

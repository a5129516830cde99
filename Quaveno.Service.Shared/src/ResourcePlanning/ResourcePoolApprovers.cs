/*
 * Pool approver entries inherit every member of a pool user and print as their user name.
 */
using Ralronix.Domain.Common;
using GalraTec;
using Quaveno.Service.Shared.Common;


namespace Quaveno.Service.Shared.ResourcePlanning
{
    public class ResourcePoolApprovers : ResourcePoolUsers
    {
        public override string ToString()
        {
            return this.UserName;
        }

    }
}

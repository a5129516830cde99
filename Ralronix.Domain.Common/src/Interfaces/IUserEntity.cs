/*
 * Basic user record with a Guid ID, name, username and integer SystemID.
 */
using System;

namespace Ralronix.Domain.Common.Interfaces
{
    public interface IUserEntity
    {
        Guid ID { get; set; }

        string Name { get; set; }

        string Username { get; set; }

        int SystemID { get; set; }
    }
}

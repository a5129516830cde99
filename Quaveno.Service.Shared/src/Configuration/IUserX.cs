using System;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Defines the contract for a user
    /// </summary>
    public interface IUserX : IUserDescription
    {
        /// <summary>
        /// The unique id of the user
        /// </summary>
        Guid IdUser { get; set; }

        /// <summary>
        /// The id of the system user
        /// </summary>
        int IdSystemUser { get; set; }

        /// <summary>
        /// The token of the user
        /// </summary>
        Guid? Token { get; set; }

        /// <summary>
        /// The login name of the user
        /// </summary>
        string UserName { get; set; }
    }
}

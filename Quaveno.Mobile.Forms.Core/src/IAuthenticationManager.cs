/*
 * Extends the account client with asynchronous password authentication and user-info refresh, each
 * returning a boolean.
 */
using System.Threading.Tasks;
using Quaveno.Service.Shared.Clients;

namespace Quaveno.Mobile.Forms.Core
{
    public interface IAuthenticationManager : IAccountClient
    {
        Task<bool> AuthenticateUserAsync(string password);

        Task<bool> UpdateUserInfoAsync();
    }
}

/*
 * Declares a Refit HTTP client for account endpoints: named or anonymous login (each returning a
 * Guid), logout, a verification-code exchange, and reading, changing or updating credentials.
 * Every call is a POST, and each [Body] argument is serialized by Refit's configured content
 * serializer as the request body.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Refit;

using Quaveno.Shared.Service.Clients.Models;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Account;

namespace Quaveno.Service.Shared.Clients
{
    [Api("api/account"), UnAuthenticated]
    public interface IAccountClient
    {
        /// <summary>
        /// The returned Guid is deserialized from the response body.
        /// </summary>
        [Post("/login")]
        Task<global::System.Guid> AuthenticateAsync([Body] Login account, CancellationToken token = default);

        [Post("/login/anonymous")]
        Task<global::System.Guid> AuthenticateAnonymouslyAsync([Body] AnonymousLogin account, CancellationToken token = default);

        /// <summary>
        /// LogoutAsync sends no body, and its Task only completes or faults.
        /// </summary>
        [Post("/logout")]
        Task LogoutAsync(CancellationToken token = default);

        /// <summary>
        /// This method and the next three take no CancellationToken, so a caller cannot cancel
        /// them.
        /// </summary>
        [Post("/code/generate")]
        Task<SignInIdentificationStatus> RequestAccountAccessVerificationCodeAsync([Body] SignInIdentification identification);

        [Post("/code/confirm")]
        Task<SignInValidationStatus> ValidateVerificationCodeAsync([Body] SignInValidation validation);

        /// <summary>
        /// GetCredentialsAsync takes the same SignInValidation type that
        /// ValidateVerificationCodeAsync sends.
        /// </summary>
        [Post("/credential/get")]
        Task<SignInCredential> GetCredentialsAsync([Body] SignInValidation validation);

        [Post("/credential/change")]
        Task<SignInCredentialStatus> ChangeCredentialsAsync([Body] SignInCredential credential);

        [Post("/credential/update")]
        Task<CredentialsUpdateResult> UpdateCredentials([Body] CredentialsUpdate credential, CancellationToken token = default);
    }
}

/*
 * Defines the status codes and data shapes of a sign-in workflow built on email, verification code
 * and password. The status enums are data contracts whose members carry resource keys for user
 * messages. The input interfaces build on each other, so a credential object also carries the
 * email, type and code from the earlier steps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using GalraTec;
using Quaveno.Service.Shared.Configuration;

namespace Quaveno.Service.Shared.Account
{
    /// <summary>
    /// A data contract serializer writes these enum members by name, so renaming one changes the
    /// value sent over the wire.
    /// </summary>
    [DataContract]
    public enum SignInValidationStatus
    {
        /// <summary>
        /// Zero is the default, so an unset validation status reads as Unavailable; Failed reuses
        /// the same message key.
        /// </summary>
        [EnumMember]
        [Display(Name = nameof(Strings.AccountRecoveryNotAvailableMsg), ResourceType = typeof(Strings))]
        Unavailable = 0,

        /// <summary>
        /// Success carries no Display attribute, so no resource message is attached to it.
        /// </summary>
        [EnumMember] 
        Success = 1,

        [EnumMember]
        [Display(Name = nameof(Strings.AccountRecoveryNotAvailableMsg), ResourceType = typeof(Strings))]
        Failed = 2
    }

    [DataContract]
    public enum SignInIdentificationStatus
    {
        [EnumMember]
        [Display(Name = nameof(Strings.AccountRecoveryNotAvailableMsg), ResourceType = typeof(Strings))]
        Unavailable = 0,

        [EnumMember]
        [Display(Name = nameof(Strings.SuccessfulVerificationCodeGenerationMsg), ResourceType = typeof(Strings))]
        CodeGenerated = 1,

        /// <summary>
        /// The two email states carry no Display attribute, unlike Unavailable and CodeGenerated.
        /// </summary>
        [EnumMember]
        EmailAlreadyRegistered = 2,

        [EnumMember]
        EmailNotYetRegistered = 3
    }

    [DataContract]
    public enum SignInCredentialStatus
    {
        /// <summary>
        /// InvalidCode is value 0, so a default SignInCredentialStatus reads as an invalid code.
        /// </summary>
        [EnumMember]
        [Display(Name = nameof(Strings.InvalidVerificationCodeMsg), ResourceType = typeof(Strings))]
        InvalidCode = 0,

        [EnumMember]
        [Display(Name = nameof(Strings.Ok), ResourceType = typeof(Strings))]
        Success = 1,

        [EnumMember]
        [Display(Name = nameof(Strings.AccountRecoveryNotAvailableMsg), ResourceType = typeof(Strings))] 
        Failed   = 2,

        [EnumMember]
        [Display(Name = nameof(Strings.AuthErrorUserOrPasswordNotMatch), ResourceType = typeof(Strings))]
        InvalidPassword = 3,

        [EnumMember]
        [Display(Name = nameof(Strings.NameAlreadyInUseErrorMsg), ResourceType = typeof(Strings))]
        InvalidName = 4
    }

    [DataContract]
    public enum SignInIdentificationType
    {
        [EnumMember]
        SignUp = 0,

        [EnumMember]
        ForgotPassword = 1
    }

    [DataContract]
    public enum CredentialsUpdateResult
    {
        [EnumMember]
        [Display(Name = nameof(Strings.Ok), ResourceType = typeof(Strings))]
        Success = 0,

        [EnumMember]
        [Display(Name = nameof(Strings.PasswordConfirmationMismatchMsg), ResourceType = typeof(Strings))]
        InvalidPassword = 1
    }

    /// <summary>
    /// User email ownership validation step.
    /// Validates a generated token and returns the user it belongs to.
    /// </summary>
    public interface IValidateToken
    {
        /// <summary>
        /// The cancellation token may be omitted, and its default never cancels.
        /// </summary>
        Task<User> ValidateTokenAsync(System.Guid token, CancellationToken ct = default);
    }


    /// <summary>
    /// Used on Sign In processes, defines a  structure given the most simple
    /// and widely used workflow: Email + verification code + password.
    /// </summary>
    public interface ISignInIdentification
    {
        string Email { get; set; }
        SignInIdentificationType Type { get; set; }
    }

    public interface ISignInValidation : ISignInIdentification
    {
        /// <summary>
        /// Code adds the verification code to the email and type inherited from
        /// ISignInIdentification.
        /// </summary>
        string Code { get; set; }
    }

    public interface ISignInCredential : ISignInValidation
    {
        string Name { get; set; }
        string Password { get; set; }
        string PhoneNumber { get; set; }
    }
}

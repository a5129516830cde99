using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Account
{
    /// <summary>
    /// Asks for a verification code for an e-mail address (sign-up or forgotten password).
    /// </summary>
    [DataContract]
    public class SignInIdentification : ISignInIdentification
    {
        [DataMember] public string Email { get; set; }
        [DataMember] public SignInIdentificationType Type { get; set; }
    }

    /// <summary>
    /// An e-mail address with the verification code sent to it.
    /// </summary>
    [DataContract]
    public class SignInValidation : SignInIdentification, ISignInValidation
    {
        [DataMember] public string Code { get; set; }
    }

    /// <summary>
    /// The account data set after the code is validated.
    /// </summary>
    [DataContract]
    public class SignInCredential : SignInValidation, ISignInCredential
    {
        [DataMember] public string Name { get; set; }
        [DataMember] public string PhoneNumber { get; set; }
        [DataMember] public string Password { get; set; }
    }
}

using System.Runtime.Serialization;
using Quaveno.Service.Shared.Configuration;

namespace Quaveno.Service.Shared.Account
{
    /// <summary>
    /// Sign-in with user name and password, from the component described by ComponentInfo.
    /// </summary>
    [DataContract]
    public class Login
    {
        [DataMember] public string Username { get; set; }
        [DataMember] public string Password { get; set; }
        [DataMember] public ComponentInfo ComponentInfo { get; set; }
    }

    /// <summary>
    /// Sign-in by e-mail alone, from the component described by ComponentInfo.
    /// </summary>
    [DataContract]
    public class AnonymousLogin
    {
        [DataMember] public string Email { get; set; }
        [DataMember] public ComponentInfo ComponentInfo { get; set; }
    }

    /// <summary>
    /// A signed-in user's password change.
    /// </summary>
    [DataContract]
    public class CredentialsUpdate
    {
        [DataMember] public string CurrentPassword { get; set; }
        [DataMember] public string NewPassword { get; set; }
    }
}

using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>Host kimlik doğrulama bilgileri</summary>
    [DataContract]
    public class HostAuthDTO
    {
        /// <summary>Kimlik doğrulama anahtarı.</summary>
        [DataMember]
        public string Token { get; set; }
        /// <summary>Benimsenme durumu.</summary>
        [DataMember]
        public AdoptionStatusType AdoptionStatus { get; set; }
    }
}

/*
 * Connector settings whose UserName and Password live in a private NetworkCredential and are read
 * and written through it; the credential object itself is kept out of serialization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    [DataContract]
    public class PIDriverSettings : ConnectorDriverSettings
    {
        [DataMember(Order = 1)]
        public PIClientType Type { get; set; }

        [DataMember(Order = 2)]
        public string UserName { get => credentials.UserName; set => credentials.UserName = value; }

        [DataMember(Order = 3)]
        public string Password { get => credentials.Password; set => credentials.Password = value; }

        [DataMember(Order = 4)]
        public bool UseService { get; set; } = false;

        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public NetworkCredential Credentials => credentials;

        private NetworkCredential credentials = new NetworkCredential();

        /// <summary>
        /// Serializers that skip constructors, as DataContractSerializer does, would leave
        /// credentials null; recreating it before members are read lets the UserName and Password
        /// setters work.
        /// </summary>
        [OnDeserializing]
        private void InitializeCredentials(StreamingContext context)
        {
            credentials = new NetworkCredential();
        }
    }
}

/*
 * Connector driver settings for a client of PIClientType, holding a service flag and credentials.
 * UserName and Password have no fields of their own; they are read and written through a
 * NetworkCredential, which is exposed whole as Credentials but kept out of serialization. Setters
 * skip unchanged values; otherwise they raise the inherited NotifyPropertyChanged.
 */
using Quaveno.Service.Shared.Connector.PI;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public class PIDriverSettings : ConnectorDriverSettings
	{
		#region Public Properties

		[DataMember(Order = 1)]
		public PIClientType Type
		{
			get
			{
				return type;
			}
			set
			{
				if (type == value)
					return;

				type = value;
				NotifyPropertyChanged(nameof(Type));
			}
		}

		[DataMember(Order = 2)]
		public string UserName
		{
			get
			{
				return credentials.UserName;
			}
			set
			{
				// Compares against the getter, that is, the value already in the credential
				// object, before writing into it.
				if (string.Equals(UserName, value))
					return;

				credentials.UserName = value;
				NotifyPropertyChanged(nameof(this.UserName));
			}
		}

		[DataMember(Order = 3)]
		public string Password
		{
			get
			{
				return credentials.Password;
			}
			set
			{
				if (string.Equals(Password, value))
					return;

				credentials.Password = value;
				NotifyPropertyChanged(nameof(Password));
			}
		}

		[DataMember(Order = 4)]
		[SuppressMessage("Usage", "CA2214:ConfirmarQueDosExemptosDedestruidorNãoSejamChamados", Justification = "<Pending>")]
		public bool UseService
		{
			get
			{
				return useService;
			}
			set
			{
				if (useService == value)
					return;

				useService = value;
				NotifyPropertyChanged(nameof(UseService));
			}
		}

		/// <summary>
		/// IgnoreDataMember keeps the credential object itself out of serialization, because its
		/// parts already travel as UserName and Password.
		/// </summary>
		[IgnoreDataMember]
		[Display(AutoGenerateField = false)]
		public NetworkCredential Credentials => credentials;

		#endregion

		#region Private Fields

		private PIClientType type;
		private bool useService;
		/// <summary>
		/// Created once per instance, before deserialization fills it; afterwards only its fields change.
		/// </summary>
		private NetworkCredential credentials = new NetworkCredential();

		#endregion

		/// <summary>
		/// Runs before members are read, so the UserName and Password setters have an object to
		/// write into even when the serializer has skipped field initializers; without it they
		/// would dereference null.
		/// </summary>
		[OnDeserializing]
		private void InitializeCredentials(StreamingContext context)
		{
			credentials = new NetworkCredential();
		}


	}
}

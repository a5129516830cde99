/*
 * Connector driver settings that add one serialized flag, UseService, whose setter passes its
 * field by reference to the inherited SetProperty so that SetProperty can assign it directly.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public class AspentechDriverSettings : ConnectorDriverSettings
	{
        #region Public Properties

        private bool useService;

        [DataMember(Order = 1)]
		[SuppressMessage("Usage", "CA2214:ConfirmarQueDosExemptosDedestruidorNãoSejamChamados", Justification = "<Pending>")]
		public bool UseService
		{
			get
			{
				return useService;
			}
			set
			{
				SetProperty(ref useService, value, nameof(UseService));
			}
		}
		#endregion
	}

}

/*
 * Carries a KeywordDTO array and a CriticalityDTO array as one required-member data contract; with
 * plain auto-properties and no base class, it raises no change notifications.
 */
namespace Quaveno.Service.Shared.Logbook
{
	using System.Runtime.Serialization;
	using Quaveno.Service.Shared.Configuration;
	using GalraTec;

	#region Data Contract Declaration

	[DataContract]
	public class NoteCreationOptions
	{
		#region Properties

		[DataMember(Order = 1, IsRequired = true)]
		public KeywordDTO[] Keywords { get; set; }

		[DataMember(Order = 2, IsRequired = true)]
		public CriticalityDTO[] Criticalities { get; set; }

		#endregion Properties
	}

	#endregion Data Contract Declaration
}

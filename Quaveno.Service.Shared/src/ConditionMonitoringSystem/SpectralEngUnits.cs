/*
 * Engineering units for spectra, numbered from 1: None 1, G 2, MillimetersPerSecond 3 and
 * InchesPerSecond 4.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
	public enum SpectralEngUnits
	{
		[EnumMember]
		[Display(Name = nameof(Strings.None), ResourceType = typeof(Strings))]
		None = 1,

		/// <summary>
		/// G has no Display attribute, so it has no localized name.
		/// </summary>
		[EnumMember]
		G,

		[EnumMember]
		[Display(Name = nameof(Strings.MillimeterPerSecond), ResourceType = typeof(Strings))]
		MillimetersPerSecond,

		[EnumMember]
		[Display(Name = nameof(Strings.InchesPerSecond), ResourceType = typeof(Strings))]
		InchesPerSecond
	}
}

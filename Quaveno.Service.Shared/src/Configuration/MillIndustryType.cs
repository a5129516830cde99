/*
 * Byte-stored mill industry, each with a localized name: General 0, PulpAndPaper 1, Hydro 2,
 * Metals 3 and Separation 4. General is therefore the default.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Configuration
{
	public enum MillIndustryType: byte
	{
		[Display(Name = nameof(Strings.General), ResourceType = typeof(Strings))]
		General = 0,
		[Display(Name = nameof(Strings.PulpAndPaper), ResourceType = typeof(Strings))]
		PulpAndPaper = 1,
		[Display(Name = nameof(Strings.Hydro), ResourceType = typeof(Strings))]
		Hydro = 2,
		[Display(Name = nameof(Strings.Metals), ResourceType = typeof(Strings))]
		Metals = 3,
		[Display(Name = nameof(Strings.Separation), ResourceType = typeof(Strings))]
		Separation = 4
	}
}

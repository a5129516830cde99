/*
 * ISO-10816-3 variants for band limits, stored as bytes 0 to 3. Their display names are fixed
 * text.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
	public enum BandLimitIsoType: byte
	{
		[Display(Name = "ISO-10816-3 (G1R)")]
		G1R = 0,
		[Display(Name = "ISO-10816-3 (G1F)")]
		G1F = 1,
		[Display(Name = "ISO-10816-3 (G2R)")]
		G2R = 2,
		[Display(Name = "ISO-10816-3 (G2F)")]
		G2F = 3
	}
}

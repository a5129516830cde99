/*
 * Links a cause tag to an effect tag by their IDs, with names, descriptions and an integer factor.
 */
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration
{
	public interface ITagCauseEffect : IEntity
	{
		int TagCauseID { get; set; }

		int TagEffectID { get; set; }

        string Cause { get; set; }

        string Effect { get; set; }

        int Factor { get; set; }

		string CauseDescription { get; set; }
		string EffectDescription { get; set; }
	}
}

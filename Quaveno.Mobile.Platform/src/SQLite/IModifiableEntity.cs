/*
 * Extends the Id-bearing entity with a settable modification flag.
 */
namespace Quaveno.Mobile.Platform.SQLite
{
	public interface IModifiableEntity : IEntity
	{
		bool IsModified { get; set; }
	}
}

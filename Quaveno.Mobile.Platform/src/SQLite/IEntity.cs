/*
 * Declares an entity identified by a settable integer Id.
 */
namespace Quaveno.Mobile.Platform.SQLite
{
	public interface IEntity
	{
		int Id { get; set; }
	}
}

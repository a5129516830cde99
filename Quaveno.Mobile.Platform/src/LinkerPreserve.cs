/*
 * References the Akavache SQLite blob cache type inside a preserved class and declares the
 * Preserve attribute used to mark it.
 */
using Akavache.Sqlite3;

namespace Quaveno.Mobile.Platform
{
	[Preserve]
	public static class LinkerPreserve
	{
		static LinkerPreserve ()
		{
			throw new System.Exception (typeof (SQLitePersistentBlobCache).FullName);
		}
	}

	public class PreserveAttribute : System.Attribute
	{
		#region Fields

		public bool AllMembers;

		public bool Conditional;

		#endregion
	}
}

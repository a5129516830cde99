/*
 * Names the Owner (0) and Guest (1) roles with localized description keys.
 */
using Ralronix.Domain.Common.Attributes;

namespace Quaveno.Service.Shared.LogBook
{
	public enum NotesGroupUserRole
	{
		[LocalizedDescription("Owner")]
		Owner = 0,
		[LocalizedDescription("Guest")]
		Guest = 1
	}
}

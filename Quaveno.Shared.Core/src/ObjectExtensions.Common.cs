/*
 * Provides a null test, a null guard and a compare-assign-notify helper for property setters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace Quaveno.Shared.Core
{
	public static class ObjectExtensions
	{
		public static bool IsNotNull(this object? @object) => (@object != null) ? true : false;

		public static T AssignAndRaise<T>(this T value, ref T field, System.Action<string> handler, [CallerMemberName] string member = "", string[] additionalMembers = null)
		{
			// Nothing is assigned or raised when the new value equals the field by the type's
			// default comparer; value is returned either way so the call can be chained. On change
			// the handler gets the caller's member name first, then each additional name in order.
			if (!EqualityComparer<T>.Default.Equals(field, value))
			{
				field = value;

				if (handler != null)
				{
					handler(member);

					if (additionalMembers != null && additionalMembers.Length > 0)
						foreach (var additionalMember in additionalMembers)
							handler(additionalMember);
				}
			}

			return value;
		}

		public static T ThrowsIfNull<T>(this T @object, string paramName = null, [CallerMemberName]string memberName = "",
			[CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0)
		{
			if (@object == null)
			{
				var message = $"Object is null at {(memberName)}, File Path: {(sourceFilePath)}, Line Number: {(sourceLineNumber)}";
				// With no paramName the type name is used, so a null string gives paramName
				// "String"; the caller info attributes fill in the location.
				throw new System.ArgumentNullException(paramName ?? typeof(T).Name, message);
			}
			return @object;
		}
	}
}

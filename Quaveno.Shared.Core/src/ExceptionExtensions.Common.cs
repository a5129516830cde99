using System;

using Quaveno.Shared.Core.Analytics;
using Quaveno.Shared.IoC;

namespace Quaveno.Shared.Core
{
	public static class ExceptionExtensions
	{
		/// <summary>
		/// Reports the specified exception.
		/// </summary>
		public static void Report(this Exception exception, string description)
		{
			// The description is wrapped in an anonymous object so it reaches AppInsights as a
			// named property.
			AppInsights.Report(exception, new { description });
		}

		/// <summary>
		/// Reports the specified exception.
		/// </summary>
		public static void Report(this Exception exception, object properties = default(object))
		{
			// Properties may be null when no extra context is given.
			AppInsights.Report(exception, properties);
		}

		public static void LogTrace(this Exception exception, string description = default(string))
		{
		}

		/// <summary>
		/// Writes the exception to the debug output; compiled out of release builds.
		/// </summary>
		public static void LogIfDebug(this Exception exception)
		{
			System.Diagnostics.Debug.WriteLine(exception);
		}
	}
}

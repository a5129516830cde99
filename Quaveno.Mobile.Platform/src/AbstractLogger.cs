/*
 * Base logger that applies optional string.Format arguments and hands the finished text to debug
 * and error sinks that each platform subclass supplies.
 */
using System.Linq;

namespace Quaveno.Mobile.Platform
{
	public abstract class AbstractLogger : ILogger
	{
		protected abstract void NativeDebug (string tag, string message);

		protected abstract void NativeError (string tag, string message);

		public void Debug (string tag, string message, params object [] args)
		{
			// Formatting runs only when arguments are given, so a message containing literal
			// braces and no arguments passes through untouched.
			if (args != null && args.Any ())
				message = string.Format (message, args);
			NativeDebug (tag, message);
		}

		public void Error (string tag, System.Exception ex)
		{
			NativeError (tag, "EXCEPTION - " + ex);
		}

		public void Error (string tag, string message, params object [] args)
		{
			if (args != null && args.Any ())
				message = string.Format (message, args);
			NativeError (tag, message);
		}
	}
}

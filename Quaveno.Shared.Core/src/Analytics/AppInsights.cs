/*
 * Sends analytics events and crash reports to App Center, timing work where asked. IsInitialized
 * is set once by Initialize and checked by every public entry point, so calls made before it do
 * nothing. Track, Report and Identify queue their work on the thread pool and swallow failures.
 * The TrackTime overloads return or use an IDisposable whose callback sends a timed event. Every
 * path ends in one of the two TrackInner methods, with properties turned into string pairs by
 * GetPayload.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json.Linq;
using Ralronix.Domain.Common;
using System.Runtime.CompilerServices;

namespace Quaveno.Shared.Core.Analytics
{
	public static class AppInsights
	{
		public const bool ViaNetworkTrackingEnabled = false;

		/// <summary>
		/// Set by Initialize before App Center starts. Tracking methods and the attribute hooks in
		/// InsightsAttribute return early while it is false.
		/// </summary>
		public static bool IsInitialized { get; set; } = false;

		public static string DebugModeKey { get; } = "";

		public static void Anonymize()
		{
			// Both events are sent only after Initialize has run; the second goes straight to App
			// Center on the caller's thread.
			if (!IsInitialized) return;
			Track("User Anonymized");
			TrackInner("X-Xamarin-Identify-Guest");
		}

		public static void Initialize(string appsecrets)
        {
			Platform.ExecuteSafely(() =>
			{
			// A second call returns here, so App Center is started at most once.
			if (IsInitialized) return;
			IsInitialized = true;
			AppCenter.LogLevel = LogLevel.Error;
			AppCenter.Start(appsecrets, typeof(Microsoft.AppCenter.Analytics.Analytics), typeof(Crashes));
            });
		}

		public static void Identify()
		{
			// The body runs on the thread pool, so Identify returns before any event is sent.
			Task.Run(() =>
			{
				if (!IsInitialized) return;

				Track("User Identified");

				// Without user info only the generic event is sent.
				if (!Settings.IsInitialized || !Settings.UserSettings.HasUserInfo)
					return;

				var dictionary = new Dictionary<string, string>()
					{
						{ "name", Settings.UserSettings.UserFullName},
						{ "x-xamarin-identifier", Settings.UserSettings.UserFullName},
						{ "avatar", Settings.UserSettings.UserAvatarUrl}
					};

				// The "USER:" prefix keeps the event name at five characters or more, past the
				// length check in TrackInner.
				TrackInner("USER:" + Settings.UserSettings.UserFullName, dictionary);
			});
		}

		public static void Report(Exception exception, object properties = null)
		{
			Task.Run(() =>
			{
				try
				{
					// Errors from payload building or App Center are caught below and dropped, so
					// reporting never throws into the caller.
					if (!IsInitialized) return;
					TrackInner(exception, GetPayload(properties));
				}
				catch (Exception)
				{
                }
			});
        }

        /// <summary>
        /// Extension form, so an event name can be sent as "Saved".TrackEvent().
        /// </summary>
        public static void TrackEvent(this string identifier, object properties = null)
			=> Track(identifier, properties);

		public static void Track(string identifier, object properties = null)
		{
			Task.Run(() =>
			{
				try
				{
					if (!IsInitialized) return;

					TrackInner(identifier, GetPayload(properties));
				}
				catch (Exception)
				{
                }
			});
		}

		public static IDisposable TrackTime(string identifier, object properties = null, Action<IDictionary<string, string>> postFix = null)
		{
			DateTime start;
			try
			{
				start = DateTime.Now;
				// When not initialized or the name is blank, the returned object does nothing, so
				// callers can always wrap work in a using block.
				if (!IsInitialized || string.IsNullOrWhiteSpace(identifier))
					return new Disposable(() => { });

				start = DateTime.Now;
				return new Disposable(identifier + " TimeTrack Disposal", () =>
				{
					// The end time is taken when the callback runs, so the measured span covers
					// creation to disposal.
					var end = DateTime.Now;

					// When properties is already an IDictionary<string, string>, GetPayload
					// returns that same instance, so the keys below are written into the caller's
					// dictionary.
					IDictionary<string, string> payload = GetPayload(properties) ?? new Dictionary<string, string>(2);
                    // postFix runs before the duration keys are set, so those keys end up with the
                    // measured values whatever postFix writes.
                    Platform.ExecuteSafely(() => postFix?.Invoke(payload));

                    var timeSpan = (end - start);
					// For 90.4 seconds this gives "00.00:01:30"; duration_seconds gives "90",
					// since "#" rounds to a whole number.
					payload["duration"] = timeSpan.ToString("dd\\.hh\\:mm\\:ss");
					payload["duration_seconds"] = timeSpan.TotalSeconds.ToString("#");

					TrackInner(identifier, payload);
				});
			}
			catch (Exception)
			{
				return Disposable.Empty;
            }
		}


		private static void TrackInner(Exception exception, IDictionary<string, string> payload = null) => Crashes.TrackError(exception, payload);

		/// <summary>
		/// Shared by every event path; Report goes through the Exception overload instead.
		/// </summary>
		private static void TrackInner(string identifier, IDictionary<string, string> payload = null)
		{
            // Validate event format
            if (identifier.Length < 4)
            {
                Debugger.Break();
                return;
            }

            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(identifier, payload);
		}

		private static IDictionary<string, string> GetPayload(object properties = null)
		{
			IDictionary<string, string> payload = null;
			try
			{
                // A ready string dictionary is passed through as is, without the APP_MODE key.
                if (properties is IDictionary<string, string> dict)
					return dict;

				if (properties == null)
					return payload;

				// Any other object is serialized first. For new { Page = "Home" } the result is
				// Page = "Home" plus APP_MODE; a bare string or number becomes a single "Value"
				// entry holding its compact JSON text, quotes included.
				var props = JToken.FromObject(properties);
				payload =
					props.Type != JTokenType.Object
						? new Dictionary<string, string> { { "Value", props.ToString(Newtonsoft.Json.Formatting.None) } }
						: props.ToObject<Dictionary<string, object>>().ToDictionary(c => c.Key, c => Convert.ToString(c.Value));

				// If an exception is thrown after this point, the catch below returns the
				// dictionary without APP_MODE.
				if (Settings.IsInitialized)
				{
					payload["APP_MODE"] = Settings.UserSettings.InOfflineMode ? "OFFLINE" : "ONLINE";
				}
				else
				{
					payload["APP_MODE"] = "UNKNOWN";
				}
			}
			catch (Exception)
			{
			}
			return payload;
		}

		/// <summary>
		/// With the Conditional attribute, calls and their argument expressions are removed from
		/// builds where DEBUG is not defined.
		/// </summary>
		[Conditional("DEBUG")]
		public static void LogTrace(this string format, params object[] args)
		{
		}

		[Conditional("DEBUG")]
		public static void LogTrace(this Exception exception,
									string format = null,
									params object[] args)
		{
			if (!String.IsNullOrWhiteSpace(format))
			{
				format.LogTrace(args);
			}
		}

		/// <summary>
		/// Allows tracking time for an action and logging it as an appcenter event
		/// </summary>
		/// <param name="_anchor_"></param>
		/// <param name="identifier">The name of the vent to report in the appcenter dashboard</param>
		/// <param name="ignoreError">Should the call throw / or log to appcenter and move forward</param>
		/// <param name="action"></param>
		/// <param name="propertyName"></param>
		public static void TrackTime(this object _anchor_, string identifier, Action action, bool ignoreError = false, [CallerMemberName] string propertyName = "")
		{
			// The timed event is sent when the using block is left, before the catch runs, so a
			// failed action still records its duration.
			if (action == null) return;
			try
			{
				// With no identifier, CallerMemberName supplies the calling member's name as the
				// event name.
				using (TrackTime(identifier ?? propertyName))
				{
					action();
				}
			}
			catch (Exception e)
			{
				// When errors are ignored, the crash report carries "identifier-member" as its
				// single Value property; otherwise the exception is rethrown after timing.
				if (ignoreError)
					e.Report(identifier + "-" + propertyName);
				else
					throw;
			}
		}
		/// <summary>
		/// The _anchor_ parameter is never read; it only lets these overloads be called as
		/// this.TrackTime(...). Each forwards to the static async TrackTime.
		/// </summary>
		public static Task TrackTime(this object _anchor_, string identifier, Func<Task> task) => TrackTime(identifier, task, false, null);
		public static Task TrackTime(this object _anchor_, string identifier, object properties, Func<Task> task) => TrackTime(identifier, task, false, properties);
		public static Task TrackTime(this object _anchor_, string identifier, bool handleError, Func<Task> task) => TrackTime(identifier, task, handleError, null);
		public static Task TrackTime(this object _anchor_, string identifier, object properties, bool handleError, Func<Task> task) => TrackTime(identifier, task, handleError, properties);

		public static async Task TrackTime(string identifier, Func<Task> task, bool handleError = false, object properties = null)
		{
			if (task == null)
				return;

			// Captured by the postFix lambda, which reads it when the tracker is disposed. That
			// happens after the catch inside the using block, so a thrown exception is recorded as
			// success "False".
			bool failed = false;
			using (TrackTime(identifier, properties ,
				props =>
				{
					props["success"] = failed ? bool.FalseString : bool.TrueString;
				}))
			{
				try
				{
					await task().IgnoreContext();
				}
				catch (Exception e)
				{
					failed = true;
					// Without handleError the exception propagates once the timed event has been
					// queued.
					if (!handleError)
						throw;
					
					// properties?.ToString() on an anonymous object gives text such as "{ Page =
					// Home }".
					e.Report(identifier + "-" + properties?.ToString());
				}
            }
		}
	}
}

/*
 * Attributes that turn method entry, exit and exceptions into App Center events. The three public
 * hooks return at once until AppInsights is initialized and otherwise call HandleEntry, HandleExit
 * or HandleException. ReportEventAttribute sends one event on entry. ReportDurationAttribute
 * starts a timer on entry and sends a timed event on exit only when the call ran longer than its
 * threshold in milliseconds. ReportSlowExecution sets that threshold to five seconds.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Quaveno.Shared.Core.Analytics
{
	public abstract class InsightsAttribute : MethodDecoratorAttribute
	{
		private string _description;

		public InsightsAttribute() { }

		public InsightsAttribute(
			string Description)
			=> _description = Description;

		public string Description
		{
			// Falls back to the base class's MethodDescription when no description was given.
			get { return _description ?? MethodDescription; }
			set { _description = value; }
		}

		public abstract void HandleEntry();
		public abstract void HandleExit();

		public override void OnEntry()
		{
			if (!AppInsights.IsInitialized)
				return;

			this.HandleEntry();
		}

		public override void OnExit()
		{
			if (!AppInsights.IsInitialized)
				return;

			this.HandleExit();
		}

		public override void OnException(Exception exception)
		{
			if (!AppInsights.IsInitialized)
				return;

			HandleException(exception);
		}

		public virtual void HandleException(Exception exception)
		{
			// Sends a "<Description>- Error" event, then a crash report that carries the
			// description as its MethodDescription property.
			Track(Description + "- Error");

			AppInsights.Report(exception, new
			{
				MethodDescription = Description
			});
		}

		public virtual void Track(string identifier = null, object extraData = null) => AppInsights.Track(identifier ?? Description, extraData);
		public virtual IDisposable TrackTime(string identifier = null, object properties = null) => AppInsights.TrackTime(identifier ?? Description, properties);
    }

	public class ReportEventAttribute : InsightsAttribute
	{
		public ReportEventAttribute() { }

		public ReportEventAttribute(string Description) : base(Description) { }

		public override void HandleEntry()
		{
			Track();
		}

		public override void HandleExit()
		{
		}

	}

	public class ReportDurationAttribute : InsightsAttribute
	{
		/// <summary>
		/// Threshold in milliseconds; at 0, any call taking over 0 ms is reported.
		/// </summary>
		private double _longerThan;

		public ReportDurationAttribute() { }

		public ReportDurationAttribute(string Description) : base(Description) { }

		private IDisposable _trackerDisposable;

		private Stopwatch _watch;

		public ReportDurationAttribute(double LongerThan)
			=> _longerThan = LongerThan;

		public double LongerThan
		{
			get => _longerThan;
			set => _longerThan = value;
		}

		public override void HandleEntry()
		{
			_watch = Stopwatch.StartNew();

			// With LongerThan 5000 the message reads "Operation took longer than 00:00:05".
			var log = LongerThan > 0 ? new { message = $"Operation took longer than {TimeSpan.FromMilliseconds(LongerThan).ToString()}" } : null;

			_trackerDisposable = TrackTime(null, log);
		}

		public override void HandleExit()
		{
			// HandleEntry must have run first so _watch is set. When the call was faster than the
			// threshold, the tracker is never disposed and no event is sent.
			if (_watch.ElapsedMilliseconds > LongerThan)
			{
				_trackerDisposable.Dispose();
			}
		}
	}

	//This is an attribute that only takes AppInsights into account if the execution took longer than 5 seconds
	public class ReportSlowExecution : ReportDurationAttribute
	{
		/// <summary>
		/// 5 × 1000 gives a threshold of 5000 ms.
		/// </summary>
		public ReportSlowExecution() => LongerThan = 5 * Duration.OneSecond;

		public ReportSlowExecution(string Description) : base(Description) { }
	}
}

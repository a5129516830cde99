// Stands in for Xamarin.Firebase.JobDispatcher: a scheduled job's JobService runs on the main looper at the end of its
// execution window, again each window when it recurs. Network constraints are always met (the loopback is up).
using System;
using System.Collections.Generic;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;

namespace Firebase.JobDispatcher
{
    public interface IDriver { }

    public class GooglePlayDriver : Java.Lang.Object, IDriver
    {
        public GooglePlayDriver(Context context) { }
    }

    public interface IJobParameters
    {
        string Tag { get; }
    }

    public abstract class JobService : Service
    {
        public abstract bool OnStartJob(IJobParameters job);
        public abstract bool OnStopJob(IJobParameters job);
        public override IBinder OnBind(Intent intent) => null;
    }

    public static class Constraint
    {
        public const int OnUnmeteredNetwork = 1;
        public const int OnAnyNetwork = 2;
        public const int DeviceCharging = 4;
    }

    public static class Lifetime
    {
        public const int UntilNextBoot = 1;
        public const int Forever = 2;
    }

    public sealed class RetryStrategy
    {
        public static readonly RetryStrategy DefaultLinear = new RetryStrategy(), DefaultExponential = new RetryStrategy();
    }

    public sealed class JobTrigger
    {
        internal JobTrigger(int windowStart, int windowEnd) { WindowStart = windowStart; WindowEnd = windowEnd; }
        public int WindowStart { get; }
        public int WindowEnd { get; }
    }

    public static class Trigger
    {
        public static readonly JobTrigger Now = new JobTrigger(0, 0);
        public static JobTrigger ExecutionWindow(int windowStart, int windowEnd) => new JobTrigger(windowStart, windowEnd);
    }

    public sealed class Job : IJobParameters
    {
        public string Tag { get; private set; }
        internal Type Service { get; private set; }
        internal bool Recurring { get; private set; }
        internal bool ReplaceCurrent { get; private set; }
        internal JobTrigger Trigger { get; private set; } = Firebase.JobDispatcher.Trigger.Now;

        public sealed class Builder
        {
            readonly Job job = new Job();
            public Builder SetService<T>(string tag) where T : JobService { job.Service = typeof(T); job.Tag = tag; return this; }
            /// <summary>
            /// Ignored here, so constraints are never checked, whereas the real dispatcher holds
            /// the job until the required network or charging state is met.
            /// </summary>
            public Builder SetConstraints(params int[] constraints) => this;
            public Builder SetRecurring(bool recurring) { job.Recurring = recurring; return this; }
            public Builder SetTrigger(JobTrigger trigger) { job.Trigger = trigger; return this; }
            public Builder SetLifetime(int lifetime) => this;
            public Builder SetReplaceCurrent(bool replaceCurrent) { job.ReplaceCurrent = replaceCurrent; return this; }
            public Builder SetRetryStrategy(RetryStrategy retryStrategy) => this;
            public Job Build() => job;
        }
    }

    public class FirebaseJobDispatcher
    {
        public const int ScheduleResultSuccess = 0;
        static readonly Dictionary<string, Timer> scheduled = new Dictionary<string, Timer>();

        public FirebaseJobDispatcher(IDriver driver) { }

        public Job.Builder NewJobBuilder() => new Job.Builder();

        public int Schedule(Job job)
        {
            lock (scheduled)
            {
                if (scheduled.TryGetValue(job.Tag, out var current))
                {
                    if (!job.ReplaceCurrent) return ScheduleResultSuccess;
                    current.Dispose();
                }
                JobService service = null;
                // The job fires at the end of its window, where the real dispatcher may start it
                // anywhere inside it; e.g. ExecutionWindow(60, 120) runs after 120 s and, when
                // recurring, every 120 s after that.
                var due = TimeSpan.FromSeconds(Math.Max(job.Trigger.WindowEnd, 0));
                scheduled[job.Tag] = new Timer(_ => new Handler(Looper.MainLooper).Post(() =>
                {
                    if (service == null)
                    {
                        service = (JobService)Activator.CreateInstance(job.Service);
                        service.OnCreate();
                    }
                    service.OnStartJob(job);
                }), null, due, job.Recurring ? (due > TimeSpan.Zero ? due : TimeSpan.FromSeconds(1)) : Timeout.InfiniteTimeSpan);
            }
            return ScheduleResultSuccess;
        }
    }
}

// Stands in for Plugin.CurrentActivity (Android): follows the app's activities through the lifecycle callbacks.
using System;
using Android.App;
using Android.OS;

namespace Plugin.CurrentActivity
{
    /// <summary>
    /// Narrower than the plugin's interface, which also offers AppContext and an
    /// ActivityStateChanged event.
    /// </summary>
    public interface ICurrentActivity
    {
        Activity Activity { get; set; }
        void Init(Application application);
    }

    public static class CrossCurrentActivity
    {
        static readonly Lazy<ICurrentActivity> implementation = new Lazy<ICurrentActivity>(() => new CurrentActivityImplementation());
        public static ICurrentActivity Current => implementation.Value;
    }

    class CurrentActivityImplementation : ICurrentActivity, Application.IActivityLifecycleCallbacks
    {
        WeakReference<Activity> activity;
        bool initialized;

        public Activity Activity
        {
            get => activity != null && activity.TryGetTarget(out var a) ? a : null;
            set => activity = new WeakReference<Activity>(value);
        }

        public void Init(Application application)
        {
            if (initialized) return;
            initialized = true;
            application.RegisterActivityLifecycleCallbacks(this);
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => Activity = activity;
        public void OnActivityResumed(Activity activity) => Activity = activity;
        public void OnActivityPaused(Activity activity) => Activity = activity;
        public void OnActivityDestroyed(Activity activity) { if (Activity == activity) this.activity = null; }
    }
}

// The device runner: what Android does at launch for an app head (install, Application, launcher Activity and
// its lifecycle on one UI thread), the screen printed after each change, and typed commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using XApplication = Xamarin.Forms.Application;

namespace AndroidDevice
{
    /// <summary>
    /// One app on the device. <see cref="Launch(string, TextWriter)"/> starts it; <see cref="Send"/> runs a command
    /// (tap/hold/type/choose/pick/back/wait/show/quit) and returns the screen once it has settled. One phone per process at a time.
    /// </summary>
    public sealed class Phone : IDisposable
    {
        public const string Help = "commands: tap <text> | hold <text> | type <field> = <text> | choose <answer> | pick <file> | back | wait <text> | show | quit";

        /// <summary>App name -> head assembly; other heads are found by their launcher activity's Label.</summary>
        public static readonly Dictionary<string, string> Heads = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["Logbook"] = "Quaveno.Mobile.Logbook.Android",
            ["DataAnalytics"] = "Quaveno.Mobile.DataAnalytics.Android",
            ["ProcessDisplay"] = "Quaveno.Mobile.ProcessDisplay.Android",
        };

        /// <summary>How long a finger stays down for a long press (Android's long-press timeout, 500 ms, and a little more).</summary>
        const int LongPressMs = 600;

        readonly TextWriter output;
        readonly List<object> dialogs = new List<object>();
        readonly object gate = new object();
        Timer poller;
        Activity activity;
        string printed;

        Phone(TextWriter output) { this.output = output ?? TextWriter.Null; }

        /// <summary>The screen as last captured.</summary>
        public Screen Screen { get; private set; }
        public string Text => Screen?.Text;
        public bool IsClosed => activity == null || activity.IsDestroyed;

        public static Phone Launch(string app, TextWriter output = null) => Launch(FindHead(app), app, output);

        public static Phone Launch(Assembly head, string name, TextWriter output = null)
        {
            var launcher = head.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract
                && t.GetCustomAttributes<ActivityAttribute>().Any(a => a.MainLauncher)) ?? throw new ArgumentException($"{head.GetName().Name} has no MainLauncher activity");
            Install(head, name, launcher.GetCustomAttribute<ActivityAttribute>().Label);

            var phone = new Phone(output);
            MessagingCenter.Subscribe<Page, AlertArguments>(phone, "Xamarin.SendAlert", (p, a) => phone.Show(a));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(phone, "Xamarin.ShowActionSheet", (p, a) => phone.Show(a));
            MessagingCenter.Subscribe<Page, PromptArguments>(phone, "Xamarin.SendPrompt", (p, a) => phone.Show(a));

            using (var ready = new ManualResetEventSlim())
            {
                // On a phone the main thread belongs to the app's process. Here a background
                // thread named main takes that role, so the runner can exit while that thread is
                // still looping.
                new Thread(() => { Looper.PrepareMainLooper(); ready.Set(); Looper.Loop(); }) { Name = "main", IsBackground = true }.Start();
                ready.Wait();
            }
            phone.OnMain(() =>
            {
                var appType = head.GetTypes().FirstOrDefault(t => typeof(Android.App.Application).IsAssignableFrom(t) && t.IsDefined(typeof(ApplicationAttribute)));
                var app = appType != null ? (Android.App.Application)Activator.CreateInstance(appType) : new Android.App.Application();
                app.OnCreate();
                phone.activity = (Activity)Activator.CreateInstance(launcher);
                phone.activity.PerformCreate(null);
                phone.activity.PerformStart(null, true);
                phone.activity.PerformResume();
            });
            phone.Settle();
            // A phone redraws as soon as the app changes. Here the screen is captured and printed
            // only by this 500 ms poll and after each command, so a change that appears and
            // disappears between two captures is never printed.
            phone.poller = new Timer(_ => phone.Update(), null, 500, 500);
            return phone;
        }

        static Assembly FindHead(string app)
        {
            if (app.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) && File.Exists(app)) return Assembly.LoadFrom(Path.GetFullPath(app));
            if (Heads.TryGetValue(app, out var name))
                try { return Assembly.Load(new AssemblyName(name)); } catch (FileNotFoundException) { }
            foreach (var dll in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
                try { Assembly.LoadFrom(dll); } catch (BadImageFormatException) { }
            return AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android")
                       && SafeTypes(a).Any(t => t.GetCustomAttributes<ActivityAttribute>().Any(at => at.MainLauncher && string.Equals(at.Label, app, StringComparison.OrdinalIgnoreCase))))
                   ?? throw new ArgumentException($"No app head '{app}' (known: {string.Join(", ", Heads.Keys)}, or a head .dll path)");
        }

        static IEnumerable<Type> SafeTypes(Assembly a)
        {
            try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        /// <summary>Installs the package its manifest describes (heads/&lt;App&gt;/AndroidManifest.xml beside the runner).</summary>
        static void Install(Assembly head, string name, string label)
        {
            string package = head.GetName().Name.ToLowerInvariant(), version = "1.0";
            var manifest = Path.Combine(AppContext.BaseDirectory, "heads", name ?? "", "AndroidManifest.xml");
            if (File.Exists(manifest))
            {
                XNamespace android = "http://schemas.android.com/apk/res/android";
                var root = XDocument.Load(manifest).Root;
                package = root.Attribute("package")?.Value ?? package;
                version = root.Attribute(android + "versionName")?.Value ?? version;
                label = root.Element("application")?.Attribute(android + "label")?.Value ?? label;
            }
            var info = PackageManager.Install(package, label ?? name, version);
            LoadPackage(head);
            // Each app keeps its own local data (settings, caches) under its data folder, as on a phone.
            // Its personal folders sit in its files folder too (Pictures among them), as Xamarin.Android maps them.
            var files = Path.Combine(info.ApplicationInfo.DataDir, "files");
            Directory.CreateDirectory(Path.Combine(files, "Pictures"));
            System.Environment.SetEnvironmentVariable("HOME", files);
            System.Environment.SetEnvironmentVariable("XDG_DATA_HOME", files);
        }

        /// <summary>
        /// Loads the assemblies the head's package ships (its dependencies in the .deps.json beside it, else the running app's),
        /// as a phone has them all from the start: Forms.Init then finds their [assembly: Dependency] and export attributes.
        /// </summary>
        static void LoadPackage(Assembly head)
        {
            var deps = Path.ChangeExtension(head.Location, ".deps.json");
            if (!File.Exists(deps)) deps = Path.Combine(AppContext.BaseDirectory, Assembly.GetEntryAssembly()?.GetName().Name + ".deps.json");
            if (!File.Exists(deps)) return;
            var libraries = JsonDocument.Parse(File.ReadAllText(deps)).RootElement.GetProperty("targets").EnumerateObject().First().Value;
            var todo = new Stack<string>(libraries.EnumerateObject().Select(l => l.Name).Where(l => l.StartsWith(head.GetName().Name + "/", StringComparison.Ordinal)));
            for (var seen = new HashSet<string>(); todo.Count > 0;)
            {
                var name = todo.Pop();
                if (!seen.Add(name) || !libraries.TryGetProperty(name, out var library)) continue;
                if (library.TryGetProperty("dependencies", out var dependencies))
                    foreach (var d in dependencies.EnumerateObject()) todo.Push(d.Name + "/" + d.Value.GetString());
                if (library.TryGetProperty("runtime", out var files))
                    foreach (var file in files.EnumerateObject())
                        try { Assembly.Load(new AssemblyName(Path.GetFileNameWithoutExtension(file.Name))); }
                        catch (Exception e) when (e is FileNotFoundException || e is FileLoadException || e is BadImageFormatException) { }
            }
        }

        void Show(object dialog)
        {
            lock (dialogs) dialogs.Add(dialog);
        }

        /// <summary>Runs the action on the UI thread and waits for it; an exception is printed as Android's crash log.</summary>
        void OnMain(Action action, int timeoutMs = 30000)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                if (!new Handler(Looper.MainLooper).Post(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } })) return;
                // Android shows an App Not Responding dialog when input goes unhandled for about
                // five seconds. Here the wait only ends with a note after timeoutMs (30 s by
                // default, 5 s for a screen capture), and the posted action stays queued.
                if (!done.Wait(timeoutMs)) { output.WriteLine("(the UI thread is busy)"); return; }
            }
            // On a phone an exception left uncaught on the main thread ends the app's process.
            // Here only the crash log is printed and the app keeps running, so later commands
            // still reach it.
            if (error != null) output.WriteLine($"E/AndroidRuntime: FATAL EXCEPTION: main{System.Environment.NewLine}{error}");
        }

        /// <summary>Captures the screen and prints it when it changed.</summary>
        public string Update()
        {
            lock (gate)
            {
                if (IsClosed && Screen != null) return Text;
                List<object> open;
                lock (dialogs) open = dialogs.ToList();
                OnMain(() => Screen = Screen.Capture(XApplication.Current, open), 5000);
                if (Text != null && Text != printed) { output.WriteLine(Text); printed = Text; }
                return Text;
            }
        }

        /// <summary>Waits until the UI thread is idle and the screen has not changed for the quiet time.</summary>
        public string Settle(int quietMs = 400, int timeoutMs = 15000)
        {
            var until = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            var since = DateTime.UtcNow;
            string last = null;
            while (DateTime.UtcNow < until && !IsClosed)
            {
                var text = Update();
                if (text != last) { last = text; since = DateTime.UtcNow; }
                else if ((DateTime.UtcNow - since).TotalMilliseconds >= quietMs && Looper.MainLooper.Queue.IsIdle) break;
                Thread.Sleep(100);
            }
            return Text;
        }

        /// <summary>Waits until the text is on the screen; false on timeout.</summary>
        public bool WaitFor(string text, int timeoutMs = 30000)
        {
            var until = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (DateTime.UtcNow < until && !IsClosed)
            {
                if (Update()?.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0) return true;
                Thread.Sleep(200);
            }
            return false;
        }

        /// <summary>Runs one command line and returns the settled screen.</summary>
        public string Send(string command)
        {
            var parts = command.Trim().Split(new[] { ' ' }, 2);
            var verb = parts[0].ToLowerInvariant();
            var rest = parts.Length > 1 ? parts[1].Trim() : "";
            switch (verb)
            {
                case "tap":
                    var tap = Screen?.FindTap(rest);
                    if (tap == null) output.WriteLine($"(nothing to tap: {rest})");
                    else OnMain(tap);
                    break;
                case "hold":
                    var press = Screen?.FindPress(rest);
                    Android.Views.View finger = null;
                    if (press != null) OnMain(() => finger = press());
                    if (finger == null) { output.WriteLine($"(nothing to hold: {rest})"); break; }
                    Thread.Sleep(LongPressMs);
                    OnMain(() => finger.DispatchTouchEvent(Screen.Touch(Android.Views.MotionEventActions.Up)));
                    break;
                case "type":
                    var eq = rest.IndexOf('=');
                    var field = eq < 0 ? null : Screen?.FindField(rest.Substring(0, eq));
                    if (field == null) output.WriteLine($"(no field: {rest})");
                    else OnMain(() => field(rest.Substring(eq + 1).Trim()));
                    break;
                case "choose":
                    Choose(rest);
                    break;
                case "pick":
                    if (!FilePicker.IsOpen) output.WriteLine("(no file picker open)");
                    else if (!File.Exists(rest)) output.WriteLine($"(no such file: {rest})");
                    else OnMain(() => FilePicker.Close(Path.GetFullPath(rest)));
                    break;
                case "back":
                    OnMain(() => { if (FilePicker.IsOpen) FilePicker.Close(null); else activity.OnBackPressed(); });
                    break;
                case "wait":
                    if (!WaitFor(rest)) output.WriteLine($"(not on screen: {rest})");
                    break;
                case "show":
                    printed = null;
                    break;
                case "quit":
                    Quit();
                    return Text;
                default:
                    output.WriteLine(Help);
                    return Text;
            }
            return Settle();
        }

        void Choose(string answer)
        {
            object dialog;
            lock (dialogs) dialog = dialogs.LastOrDefault();
            bool Is(string button) => button != null && string.Equals(button.Trim(), answer, StringComparison.OrdinalIgnoreCase);
            Action answerIt = null;
            switch (dialog)
            {
                case AlertArguments a when Is(a.Accept) || Is(a.Cancel):
                    answerIt = () => a.SetResult(Is(a.Accept));
                    break;
                case ActionSheetArguments s:
                    var button = s.Buttons.Concat(new[] { s.Destruction, s.Cancel }).FirstOrDefault(Is);
                    if (button != null) answerIt = () => s.SetResult(button);
                    break;
                case PromptArguments p:
                    // A real prompt returns whatever is in its text box when Accept is tapped.
                    // Nothing can be typed into this one, so choosing Accept returns InitialValue
                    // (or "" when that is null). Any answer that matches neither button is
                    // returned as if it had been typed and accepted, and choosing Cancel returns
                    // null.
                    answerIt = () => p.SetResult(Is(p.Cancel) ? null : Is(p.Accept) ? p.InitialValue ?? "" : answer);
                    break;
            }
            if (answerIt == null) { output.WriteLine(dialog == null ? "(no alert open)" : $"(no such answer: {answer})"); return; }
            lock (dialogs) dialogs.Remove(dialog);
            OnMain(answerIt);
        }

        /// <summary>Finishes the activity (pause, stop, destroy) and stops the UI thread.</summary>
        public void Quit()
        {
            poller?.Dispose();
            if (activity != null && !activity.IsDestroyed)
            {
                OnMain(() => activity.Finish());
                for (var i = 0; i < 100 && !activity.IsDestroyed; i++) Thread.Sleep(50);
            }
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, "Xamarin.SendAlert");
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, "Xamarin.ShowActionSheet");
            MessagingCenter.Unsubscribe<Page, PromptArguments>(this, "Xamarin.SendPrompt");
            Looper.MainLooper?.Quit();
        }

        public void Dispose()
        {
            if (!IsClosed) Quit();
            poller?.Dispose();
        }
    }
}

// Stands in for the Android system around the app: it starts the launcher activity, owns the main
// thread, and does Xamarin.Forms.Platform.Android's part of Forms.Init and LoadApplication, headless.
// This is the public face tests and the launcher use.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public static class Host
    {
        static readonly object Gate = new object();
        static MainLoop _loop;
        static readonly List<string> _output = new List<string>();
        static readonly List<Exception> _errors = new List<Exception>();

        static MainLoop Loop { get { lock (Gate) return _loop ??= new MainLoop(ReportError); } }

        /// <summary>The application the started activity loaded.</summary>
        public static Application Application { get; private set; }

        /// <summary>What the user sees: the top modal page, else the MainPage, each followed down
        /// through NavigationPage/TabbedPage/FlyoutPage to the page shown.</summary>
        public static Page CurrentPage => Invoke(() => Renderer.VisibleChain().LastOrDefault());

        /// <summary>Every line printed (pages, alerts, toasts, errors) since Launch.</summary>
        public static string[] Output { get { lock (_output) return _output.ToArray(); } }
        /// <summary>Exceptions nobody caught on the main loop (a crash on a phone) since Launch.</summary>
        public static Exception[] Errors { get { lock (_errors) return _errors.ToArray(); } }

        /// <summary>Raised when the app quits (Application.Quit); the launcher exits then.</summary>
        public static event Action Quitting;

        /// <summary>Starts the app as the device does: the Activity marked MainLauncher = true, found in
        /// appAssembly (or, when null, in the assemblies beside the entry program), created and given
        /// OnCreate(null) on the main loop. Starts afresh each call: a previous app's queued work,
        /// timers, dialogs, output and errors are dropped.</summary>
        public static Activity Launch(Assembly appAssembly = null)
        {
            var type = FindLauncherActivity(appAssembly)
                ?? throw new InvalidOperationException("No Activity with [Activity(MainLauncher = true)] found.");
            // A phone always has the app's files folder (MyDocuments); .NET on Linux gives "" while ~/Documents is missing.
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Documents"));
            Loop.Clear();
            lock (_output) _output.Clear();
            lock (_errors) _errors.Clear();
            DialogService.Reset();
            return Invoke(() =>
            {
                var activity = (Activity)Activator.CreateInstance(type);
                activity.Create(null);
                return activity;
            });
        }

        /// <summary>Hands an app link to the app, as Android does for an intent with a link.</summary>
        public static void OpenLink(Uri uri)
        {
            Print($"AppLink: {uri}");
            Invoke(() => Application.Current.SendOnAppLinkRequestReceived(uri));
        }

        /// <summary>Shows a toast: prints and records it.</summary>
        public static void Toast(string message) => Print($"Toast: {message}");

        // ---- the main loop ----

        public static void Post(Action action) => Loop.Post(action);

        /// <summary>Runs action on the main loop and waits for it; its exception is rethrown here.</summary>
        public static void Invoke(Action action) => Invoke(() => { action(); return true; });

        public static T Invoke<T>(Func<T> func)
        {
            if (Loop.IsCurrentThread) return func();
            var task = InvokeAsync(() => Task.FromResult(func()));
            if (!((IAsyncResult)task).AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60))) throw new TimeoutException("The main loop did not run the call within 60 s.");
            return task.GetAwaiter().GetResult();
        }

        public static Task InvokeAsync(Func<Task> func) => InvokeAsync(async () => { await func(); return true; });

        /// <summary>Runs func on the main loop (its awaits come back there) and completes with it.</summary>
        public static Task<T> InvokeAsync<T>(Func<Task<T>> func)
        {
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            Loop.Post(async () =>
            {
                try { done.SetResult(await func()); }
                catch (Exception e) { done.SetException(e); }
            });
            return done.Task;
        }

        /// <summary>Waits until the main loop has nothing queued or running and no timer due within
        /// 50 ms (animations done). Work on other threads (service calls) is not seen: use WaitFor.</summary>
        public static bool WaitIdle(TimeSpan? timeout = null) =>
            Loop.WaitIdle(timeout ?? TimeSpan.FromSeconds(10), TimeSpan.FromMilliseconds(50));

        /// <summary>Polls condition on the main loop until it holds (true) or timeout passes (false).</summary>
        public static bool WaitFor(Func<bool> condition, TimeSpan? timeout = null)
        {
            var end = DateTime.UtcNow + (timeout ?? TimeSpan.FromSeconds(10));
            while (!Invoke(condition))
            {
                if (DateTime.UtcNow > end) return false;
                Thread.Sleep(20);
            }
            return true;
        }

        // ---- dialogs (see Dialogs.cs) ----

        /// <summary>Picks the answer to DisplayAlert; default: accept when there is an accept button.</summary>
        public static Func<AlertArguments, bool> AlertAnswer { get; set; }
        /// <summary>Picks the answer to DisplayActionSheet; default: cancel.</summary>
        public static Func<ActionSheetArguments, string> ActionSheetAnswer { get; set; }
        /// <summary>When false, dialogs stay open until Answer is called (a person at the console).</summary>
        public static bool AutoAnswer { get; set; } = true;
        /// <summary>Every alert and action sheet shown since Launch, with its answer once given.</summary>
        public static Dialog[] Dialogs => DialogService.All;
        /// <summary>Answers the oldest open dialog with the button labelled text.</summary>
        public static void Answer(string text) => DialogService.Answer(text);

        // ---- what the platform does in Forms.Init and LoadApplication ----

        internal static void InitPlatform(Activity activity)
        {
            var loop = Loop;
            Device.PlatformServices = new PlatformServices(loop);
            Device.Info = new PhoneInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            Device.SetFlowDirection(FlowDirection.LeftToRight);
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            Ticker.SetDefault(new LoopTicker(loop));
            DialogService.Subscribe();
        }

        internal static void Start(Application application) => Invoke(() =>
        {
            Application = application;
            Renderer.Attach(application);
            application.SendStart();
            Renderer.Reconcile();
        });

        internal static void Quit()
        {
            Print("Quit");
            Quitting?.Invoke();
        }

        /// <summary>Prints a line of what the app does, and records it in Output.</summary>
        public static void Print(string line)
        {
            lock (_output) _output.Add(line);
            Console.WriteLine(line);
        }

        static void ReportError(Exception e)
        {
            lock (_errors) _errors.Add(e);
            Print($"Error: {e}");
        }

        static Type FindLauncherActivity(Assembly appAssembly)
        {
            var candidates = appAssembly != null ? new[] { appAssembly } : AppAssemblies();
            return candidates.SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract
                    && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
        }

        /// <summary>The program's own assemblies that reference this one (the head among them).</summary>
        static IEnumerable<Assembly> AppAssemblies()
        {
            var me = typeof(Host).Assembly.GetName().Name;
            foreach (var path in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
            {
                Assembly a = null;
                try
                {
                    var name = AssemblyName.GetAssemblyName(path);
                    if (name.Name == me) continue;
                    a = Assembly.Load(name);
                }
                catch (BadImageFormatException) { }
                catch (FileLoadException) { }
                if (a != null && a.GetReferencedAssemblies().Any(r => r.Name == me)) yield return a;
            }
        }
    }
}

// Stands in for the phone and the person holding it: starts the app's MainLauncher activity, hands
// it an app link given on the command line, and lets a person drive it with console commands.
// Usage: caldeVia.Launcher [--ask] [app link uri]
using System;
using System.Threading;
using Xamarin.Forms.Platform.Android;

namespace caldeVia.Launcher
{
    public static class Program
    {
        const string Help = "Commands: tap <text> | type <placeholder or label> = <text> | answer <button> | show | link <uri>";

        public static void Main(string[] args)
        {
            Host.Quitting += () => Environment.Exit(0);
            // Dialogs get their default answer, unless --ask: then they wait for `answer <button>`.
            Host.AutoAnswer = Array.IndexOf(args, "--ask") < 0;
            Host.Launch();
            foreach (var arg in args)
                if (arg.Contains("://") && Uri.TryCreate(arg, UriKind.Absolute, out var uri)) Host.OpenLink(uri);

            new Thread(ReadCommands) { IsBackground = true }.Start();
            Thread.Sleep(Timeout.Infinite); // the app runs on its main loop until the process is killed
        }

        /// <summary>Runs console lines as commands while stdin gives any; without stdin nothing happens.</summary>
        static void ReadCommands()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0) continue;
                var space = line.IndexOf(' ');
                var verb = space < 0 ? line : line.Substring(0, space);
                var rest = space < 0 ? "" : line.Substring(space + 1).Trim();
                try
                {
                    switch (verb)
                    {
                        case "tap": Screen.Tap(rest); break;
                        case "type":
                            var eq = rest.IndexOf('=');
                            if (eq < 0) throw new ArgumentException("type <placeholder or label> = <text>");
                            Screen.Type(rest.Substring(0, eq).Trim(), rest.Substring(eq + 1).Trim());
                            break;
                        case "answer": Host.Answer(rest); break;
                        case "show": foreach (var text in Screen.Texts()) Console.WriteLine(text); break;
                        case "link": Host.OpenLink(new Uri(rest)); break;
                        default: Console.WriteLine(Help); break;
                    }
                }
                catch (Exception e) { Console.WriteLine($"{verb}: {e.Message}"); }
            }
        }
    }
}

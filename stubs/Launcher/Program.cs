// Stands in for the phone and the person holding it: starts the app's MainLauncher activity, hands
// it an app link given on the command line, and lets a person drive it with console commands.
// Usage: caldeVia.Launcher [--ask] [app link uri]
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Xamarin.Forms.Platform.Android;
using ZXing.Net.Mobile.Forms;

namespace caldeVia.Launcher
{
    public static class Program
    {
        const string Help = "Commands: tap <text> | type <placeholder or label> = <text> | answer <button> | show | link <uri>"
            + " | back | tapat <x> <y> [<x> <y> ...] | pinch <scale> | pan <dx> <dy> | scan <text>";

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
                        case "back": Screen.Back(); break;
                        case "tapat": // several points: quick taps one after the other
                            var points = Numbers(rest, "tapat <x> <y> [<x> <y> ...]", n => n >= 2 && n % 2 == 0);
                            for (int i = 0; i < points.Length; i += 2) Screen.TapAt(points[i], points[i + 1]);
                            break;
                        case "pinch": Screen.Pinch(Numbers(rest, "pinch <scale>", n => n == 1)[0]); break;
                        case "pan":
                            var distance = Numbers(rest, "pan <dx> <dy>", n => n == 2);
                            Screen.Pan(distance[0], distance[1]);
                            break;
                        case "scan": // the camera sees a QR code holding this text
                            if (!Host.Invoke(() => Host.CurrentPage is ZXingScannerPage scanner && scanner.Deliver(rest)))
                                throw new InvalidOperationException("No scanner is scanning.");
                            break;
                        default: Console.WriteLine(Help); break;
                    }
                }
                catch (Exception e) { Console.WriteLine($"{verb}: {e.Message}"); }
            }
        }

        /// <summary>The numbers of a command's arguments; usage is the error when their count doesn't fit.</summary>
        static double[] Numbers(string text, string usage, Func<int, bool> fits)
        {
            var numbers = text.Split(' ', StringSplitOptions.RemoveEmptyEntries)
                .Select(n => double.Parse(n, CultureInfo.InvariantCulture)).ToArray();
            return fits(numbers.Length) ? numbers : throw new ArgumentException(usage);
        }
    }
}

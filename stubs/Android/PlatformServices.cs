// Stands in for Xamarin.Forms.Platform.Android's platform services: IPlatformServices (main thread,
// timers, sizes, hashes, storage), the DeviceInfo of a phone screen, and the system styles provider.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    internal sealed class PlatformServices : IPlatformServices
    {
        static readonly HttpClient Http = new HttpClient();
        readonly MainLoop _loop;

        public PlatformServices(MainLoop loop) => _loop = loop;

        public string RuntimePlatform => Device.Android;
        public bool IsInvokeRequired => !_loop.IsCurrentThread;
        /// <summary>
        /// Always Light in this stub, whereas Android reports the device's own light or dark
        /// setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => _loop.Post(action);
        public void StartTimer(TimeSpan interval, Func<bool> callback) => _loop.StartTimer(interval, callback);
        public Ticker CreateTicker() => new LoopTicker(_loop);
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);
        public string GetMD5Hash(string input) =>
            string.Concat(MD5.HashData(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));

        public Color GetNamedColor(string name) => Color.Default;

        // Android's text appearances, in scaled pixels.
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10, NamedSize.Small => 14, NamedSize.Medium => 17, NamedSize.Large => 22,
            NamedSize.Body => 16, NamedSize.Caption => 12, NamedSize.Header => 96, NamedSize.Title => 24,
            NamedSize.Subtitle => 16, _ => 14,
        };

        /// <summary>A rough measure: text width by character count, one line per 20 units of height.</summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            // Sizes here come from text length and fixed figures, whereas Android measures each
            // renderer's native view. For example, a Button reading "Opslaan" (7 characters) gives
            // a width of max(20, 56) + 32 = 88 and a height of 48.
            var text = view is Entry e ? (string.IsNullOrEmpty(e.Text) ? e.Placeholder : e.Text) : Screen.TextOf(view);
            double w, h;
            if (view is Switch || view is ActivityIndicator || view is CheckBox) (w, h) = (48, 48);
            else if (view is Image) (w, h) = (100, 100);
            else if (view is Editor) (w, h) = (200, 100);
            else if (text == null && !(view is InputView || view is Picker || view is DatePicker || view is TimePicker)) (w, h) = (40, 40);
            else
            {
                w = Math.Max(20, (text ?? "").Length * 8) + (view is Label ? 0 : 32);
                h = (view is Label ? 20 : 48);
                if (w > widthConstraint && widthConstraint > 0) { h *= Math.Ceiling(w / widthConstraint); w = widthConstraint; }
            }
            return new SizeRequest(new Size(w, h), new Size(Math.Min(w, 40), Math.Min(h, 20)));
        }

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            var response = await Http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
            return response.IsSuccessStatusCode ? await response.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false) : null;
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new AppStorage();
        /// <summary>
        /// This stub only prints the link, whereas Android starts an activity to view it, such as a
        /// browser.
        /// </summary>
        public void OpenUriAction(Uri uri) => Host.Print($"OpenUri: {uri}");
        public void QuitApplication() => Host.Quit();
    }

    /// <summary>A 1080x1920 phone at density 3: 360x640 units.</summary>
    internal sealed class PhoneInfo : DeviceInfo
    {
        /// <summary>
        /// These sizes are fixed in this stub, whereas Android reads them from the display's
        /// metrics.
        /// </summary>
        public override Size PixelScreenSize => new Size(1080, 1920);
        public override Size ScaledScreenSize => new Size(360, 640);
        public override double ScalingFactor => 3;
    }

    /// <summary>Android's system styles are platform resources; Forms' Device.Styles keys resolve to plain styles.</summary>
    internal sealed class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            var resources = new ResourceDictionary();
            void Add(string key, double size) => resources[key] = new Style(typeof(Label)) { Setters = { new Setter { Property = Label.FontSizeProperty, Value = size } } };
            Add(Device.Styles.TitleStyleKey, 24); Add(Device.Styles.SubtitleStyleKey, 16); Add(Device.Styles.BodyStyleKey, 16);
            Add(Device.Styles.CaptionStyleKey, 12); Add(Device.Styles.ListItemTextStyleKey, 16); Add(Device.Styles.ListItemDetailTextStyleKey, 14);
            return resources;
        }
    }

    /// <summary>The app's private files folder (Application.Properties lives here).</summary>
    internal sealed class AppStorage : IIsolatedStorageFile
    {
        static string Root => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "caldeVia.host");
        static string Full(string path) => Path.Combine(Root, path);

        public AppStorage() => Directory.CreateDirectory(Root);
        public Task CreateDirectoryAsync(string path) { Directory.CreateDirectory(Full(path)); return Task.CompletedTask; }
        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));
        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));
        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
            Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
    }
}

// Stand-in for Plugin.LatestVersion (not served): an app store that offers the installed version as the
// latest, unless a test has put a newer one in the store (CrossLatestVersion.StoreVersion).
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Plugin.LatestVersion.Abstractions
{
    public interface ILatestVersion
    {
        Task<bool> IsUsingLatestVersion();
        Task OpenAppInStore();
    }
}

namespace Plugin.LatestVersion
{
    using Plugin.LatestVersion.Abstractions;

    public static class CrossLatestVersion
    {
        static int _storeOpened;

        public static ILatestVersion Current { get; } = new LocalStore();

        /// <summary>The version the store offers, e.g. "2.1.0"; null means the installed version.</summary>
        public static string StoreVersion { get; set; }

        /// <summary>How often the app opened its store page.</summary>
        public static int StoreOpenedCount => Volatile.Read(ref _storeOpened);

        internal static void RecordStoreOpened() => Interlocked.Increment(ref _storeOpened);
    }

    internal class LocalStore : ILatestVersion
    {
        public Task<bool> IsUsingLatestVersion()
        {
            var installed = AppVersion.Installed;
            var offered = CrossLatestVersion.StoreVersion;
            var latest = offered == null ? installed : AppVersion.Normalize(Version.Parse(offered));
            return Task.FromResult(installed >= latest);
        }

        public Task OpenAppInStore()
        {
            CrossLatestVersion.RecordStoreOpened();
            Console.WriteLine("Store: opened");
            return Task.CompletedTask;
        }
    }
}

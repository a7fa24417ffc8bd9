// Stand-in for Xamarin.Essentials (its netstandard build throws on the device): VersionTracking.CurrentVersion,
// the version of the running app's assembly.
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class VersionTracking
    {
        public static string CurrentVersion
        {
            get
            {
                var assembly = Xamarin.Forms.Application.Current?.GetType().GetTypeInfo().Assembly ?? Assembly.GetEntryAssembly();
                var v = assembly?.GetName().Version;
                return v == null ? "0.0.0" : $"{v.Major}.{v.Minor}.{System.Math.Max(v.Build, 0)}";
            }
        }
    }
}

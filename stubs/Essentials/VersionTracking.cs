// Stand-in for Xamarin.Essentials (its netstandard build throws on the device): VersionTracking, which the
// app names in an alias and calls nothing of.
namespace Xamarin.Essentials
{
    public static class VersionTracking
    {
    }
}

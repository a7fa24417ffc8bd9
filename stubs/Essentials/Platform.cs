// Stand-in for Xamarin.Essentials (its netstandard build throws on the device): Platform.Init.
namespace Xamarin.Essentials
{
    public static class Platform
    {
        /// <summary>True once the platform's start-up has called Init.</summary>
        public static bool IsInitialized { get; private set; }

        public static void Init(object activity, object bundle) => IsInitialized = true;
    }
}

// Stands in for Xamarin.Forms.Platform.Android's entry points: Xamarin.Forms.Forms.Init and
// FormsAppCompatActivity.LoadApplication. The platform's work is done by Host (this assembly).
using Android.App;
using Android.OS;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init(Activity activity, Bundle bundle) => Host.InitPlatform(activity);
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        protected void LoadApplication(Application application) => Host.Start(application);
    }
}

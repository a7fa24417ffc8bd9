using Android.App;
using Android.OS;
using caldeVia.Data;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace caldeVia.Droid
{
    [Activity(Label = "caldeVia", MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The shared code finds the platform's database and image tools through
            // DependencyService; App creates its database, so they are registered first.
            DependencyService.Register<ISQLite, SQLite_Android>();
            DependencyService.Register<IImageTools, ImageTools>();

            global::Xamarin.Forms.Forms.Init(this, savedInstanceState);
            LoadApplication(new App());
        }
    }
}

/*
 * Starts the app from the launcher with the splash theme. It initializes Forms and then hands over
 * to MainActivity, passing on the launch extras.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Sporty.Maui;
using Xamarin.Forms.Platform.Android;

namespace GardaRia.Droid
{
    /// <summary>
    /// NoHistory removes this activity from the back stack once it is left, so Back does not return
    /// to the splash screen.
    /// </summary>
    [Activity(Label = "Hillside Academy", MainLauncher = true, Theme = "@style/Theme.Splash", NoHistory = true)]
    public class SplashActivity : FormsApplicationActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
    
            Xamarin.Forms.Forms.Init(this, bundle);

            var intent = new Intent(this, typeof(MainActivity));
            // Only a launch that carries extras copies them onto the MainActivity intent.
            if (this.Intent.Extras != null)
            {
                this.Intent.Extras.KeySet();
                intent.PutExtras(this.Intent);
            }

            StartActivity(intent);
        }
    }
}

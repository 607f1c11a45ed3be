/*
 * Shows the login screen of an OAuth2 authenticator as an Android activity.
 */
using Android.Content;
using Sporty.Shared.Interfaces;
using Xamarin.Auth;
using Xamarin.Forms;

namespace GardaRia.Droid.Services
{
    public class OAuthService : IOAuthService
    {
        public void DisplayUi(OAuth2Authenticator auth)
        {
            // GetUI builds the intent from the Forms context, and that context then starts it.
            Forms.Context.StartActivity(auth.GetUI(Forms.Context));
        }
    }
}

// Stand-in for Xamarin.Auth's OAuth2Authenticator: a plain sign-in stand-in. Its UI on Android is an activity that the
// returned intent starts; here that intent names no page, and no sign-in completes.
using Android.Content;

namespace Xamarin.Auth {
	public class OAuth2Authenticator {
		public virtual Intent GetUI (Context context) => new Intent (Intent.ActionView);
	}
}

/*
 * Declares how the UI for a Xamarin.Auth OAuth2 authenticator is shown.
 */
using Xamarin.Auth;

namespace Sporty.Shared.Interfaces
{
    public interface IOAuthService
    {
        void DisplayUi(OAuth2Authenticator auth);
    }
}

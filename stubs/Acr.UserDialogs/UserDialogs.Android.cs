// Stand-in for Acr.UserDialogs' Android start-up: Init is handed the app's Application, whose activities would show the
// dialogs; here they show on the device, so there is nothing more to set up.
namespace Acr.UserDialogs;

public partial class UserDialogs
{
    public static void Init(Android.App.Application app)
    {
    }
}

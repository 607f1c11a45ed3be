#if ANDROID // Android's input method service; on other targets the view is a plain ContentView.
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Maui.FixesAndWorkarounds;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Platform;
using MauiApp = Microsoft.Maui.MauiApplication;
using MauiSwitch = Microsoft.Maui.Controls.Switch;
using ViewGroup = Android.Views.ViewGroup;
#endif

namespace Sporty.Maui.Views
{
    public class KeyboardContentView : ContentView
    {
        public KeyboardContentView()
        {
#if ANDROID
            // GetSystemService returns a plain Java object, so the application-context result is
            // cast to InputMethodManager.
            var imm = (InputMethodManager)Microsoft.Maui.MauiApplication.Current.GetSystemService(Context.InputMethodService);
#endif
        }
    }
}

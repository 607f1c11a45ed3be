/*
 * Declares a MAUI content view whose constructor fetches the Android input method service from the
 * current application.
 */
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Maui.FixesAndWorkarounds;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Platform;
using MauiApp = Microsoft.Maui.MauiApplication;
using MauiSwitch = Microsoft.Maui.Controls.Switch;
using ViewGroup = Android.Views.ViewGroup;

namespace Sporty.Maui.Views
{
    public class KeyboardContentView : ContentView
    {
        public KeyboardContentView()
        {
            // The current MauiApplication must exist when this view is constructed, or this lookup
            // throws.
            var imm = (InputMethodManager)Microsoft.Maui.MauiApplication.Current.GetSystemService(Context.InputMethodService);
        }
    }
}

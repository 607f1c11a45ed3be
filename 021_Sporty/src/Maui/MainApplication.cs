/*
 * Serves as the Android Application class; its constructor initialises Acr.UserDialogs before MAUI
 * builds the app through MauiProgram.CreateMauiApp.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Handlers.Items;

namespace Sporty.Maui;

[Android.App.Application]
public class MainApplication : MauiApplication
{
	public MainApplication(IntPtr handle, JniHandleOwnership ownership)
		: base(handle, ownership)
	{
		Acr.UserDialogs.UserDialogs.Init(this);
	}

	protected override MauiApp CreateMauiApp()
	{
		return MauiProgram.CreateMauiApp();
	}
}

/*
 * Builds the MAUI app. It registers App as the root, adds the Community Toolkit and the Firebase
 * hooks, and loads three Font Awesome font files under aliases that the UI can use.
 */
using Plugin.Firebase.Auth;
using Microsoft.Maui.Controls.Maps;
using Microsoft.Maui.LifecycleEvents;
using Plugin.Firebase.Core.Platforms.Android;
using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Core;
using Autofac.Extras.CommonServiceLocator;
using ZXing.Net.Maui.Controls;

// ReSharper disable UnusedVariable

namespace Sporty.Maui;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder
            .UseMauiApp<App>()
            .UseMauiCommunityToolkit()
            .RegisterFirebaseServices()
            .ConfigureFonts(fonts =>
            {
                fonts.AddFont("FontAwesomeSolid.otf", "FontAwesomeSolid");
                fonts.AddFont("FontAwesomeRegular.otf", "FontAwesomeRegular");
                fonts.AddFont("FontAwesomeBrands.otf", "FontAwesomeBrands");
            });

        return builder.Build();
    }

    /// <summary>
    /// Adds an Android OnCreate lifecycle handler, so CrossFirebase.Initialize runs with each
    /// activity as it is created. Registers the current CrossFirebaseAuth instance as the singleton
    /// IFirebaseAuth. Returns the same builder so the calls can chain.
    /// </summary>
    private static MauiAppBuilder RegisterFirebaseServices(this MauiAppBuilder builder)
    {
        builder.ConfigureLifecycleEvents(events =>
        {
            events.AddAndroid(android => android.OnCreate((activity, _) =>
                                                              CrossFirebase.Initialize(activity)));
        });

        builder.Services.AddSingleton<IFirebaseAuth>(_ => CrossFirebaseAuth.Current);

        return builder;
    }
}

/*
 * Static helpers for VehiclePage: one stores a set of menu option strings on a page model, and one
 * returns the model unchanged, typed as object.
 */
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Shared.Pages.Mimevo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VehiclePage : ContentPage
{

    private static void SetMenuOptions(VehiclePageModel model, HashSet<string> menuOptions)
    {
        // With a null model the call does nothing, so the menu option set is dropped without an
        // exception.
        if (model != null)
        {
            model.MenuOptions = menuOptions;
        }
    }

    private static object AsBindingContext(VehiclePageModel model)
    {
        return model;
    }
}

/*
 * MAUI page that re-applies its binding context whenever it appears, so bindings reread current
 * values.
 */
using GarmeRen.Services;
using GarmeRen.Enums;
using Microsoft.Maui.Controls;
using SkiaSharp;


namespace Sporty.Shared.Pages.Speedway;

public partial class VehiclePage : ContentPage
{
    public VehiclePage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Refresh the BindingContext to ensure the page gets updated
        var currentBindingContext = BindingContext;
        // Clearing first matters, since reassigning the same object alone is not treated as a
        // change.
        BindingContext = null;
        BindingContext = currentBindingContext;
    }

}

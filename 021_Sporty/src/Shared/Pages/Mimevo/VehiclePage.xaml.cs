/*
 * Copies the view model's barcode into the page's barcode view each time the view model raises
 * VehicleChanged, listening only while the page is shown.
 */
using GarmeRen.Exceptions;
using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Shared.Pages.Mimevo;

public partial class VehiclePage : ContentPage
{
    public VehiclePage()
    {
        InitializeComponent();
    }

    private VehiclePageModel ViewModel => (VehiclePageModel)BindingContext;

    protected override void OnAppearing()
    {
        base.OnAppearing();
        ViewModel.VehicleChanged += ViewModelOnVehicleChanged;
    }

    private void ViewModelOnVehicleChanged(object? sender, EventArgs e)
    {
        BarcodeView.Value = ViewModel.Barcode;
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Matches the subscription in OnAppearing, so showing the page again adds no duplicate
        // handler.
        ViewModel.VehicleChanged -= ViewModelOnVehicleChanged;
    }
}

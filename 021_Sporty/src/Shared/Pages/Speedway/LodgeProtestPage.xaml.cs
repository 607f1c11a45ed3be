/*
 * Routes tap events raised by the page's view model to the product, track and reason pickers,
 * calling FocusFix on the matching picker for each tap.
 */
using Sporty.Shared.ViewModels.Speedway;

namespace Sporty.Shared.Pages.Speedway;

public partial class LodgeProtestPage
{
    public LodgeProtestPage()
    {
        InitializeComponent();
    }
    
    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Handlers attach only if the binding context is already a LodgeProtestPageModel when the
        // page appears; otherwise the taps reach no picker.
        if (BindingContext is LodgeProtestPageModel vm)
        {
            vm.ProductTapped += Pm_ProductTapped;
            vm.TrackTapped += PmOnTrackTapped;
            vm.ReasonTapped += PmOnReasonTapped;
        }
    }
    
    private void Pm_ProductTapped(object sender, EventArgs e)
    {
        ProductPicker.FocusFix();
    }

    private void PmOnTrackTapped(object sender, EventArgs e)
    {
        TrackPicker.FocusFix();
    }

    private void PmOnReasonTapped(object sender, EventArgs e)
    {
        ReasonPicker.FocusFix();
    }
}

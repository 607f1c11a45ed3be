/*
 * Code-behind that, while the page is shown, listens to its page model's two tap events and hands
 * each one to FocusFix on the matching picker.
 */
using Sporty.Shared.ViewModels.Speedway;

namespace Sporty.Shared.Pages.Speedway;

public partial class ProtestOutcomePage
{
    public ProtestOutcomePage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Handlers attach only if the binding context is a ProtestOutcomePageModel at the moment
        // the page appears.
        if (BindingContext is ProtestOutcomePageModel pm)
        {
            pm.PaymentRefundedTapped += PmOnPaymentRefundedTapped;
            pm.ProtestOutcomeTapped += PmOnProtestOutcomeTapped;
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // Removing them on disappearing stops repeated appearances from stacking duplicate
        // handlers on the model.
        if (BindingContext is ProtestOutcomePageModel pm)
        {
            pm.PaymentRefundedTapped -= PmOnPaymentRefundedTapped;
            pm.ProtestOutcomeTapped -= PmOnProtestOutcomeTapped;
        }
    }

    private void PmOnPaymentRefundedTapped(object sender, EventArgs e)
    {
        PaymentRefundedPicker.FocusFix();
    }

    private void PmOnProtestOutcomeTapped(object sender, EventArgs e)
    {
        ProtestOutcomePicker.FocusFix();
    }
}

/*
 * Code-behind that, while the page is shown, turns its page model's two tap events into focus on
 * the matching picker. Handlers attach on appearing and detach on disappearing, and only when the
 * binding context is a ProtestOutcomePageModel.
 */
using Sporty.Shared.ViewModels.PriteDex;

namespace Sporty.Shared.Pages.PriteDex;

public partial class ProtestOutcomePage : ContentPage
{
    public ProtestOutcomePage()
    {
        InitializeComponent();
    }
    protected override void OnAppearing()
    {
        base.OnAppearing();
        if (BindingContext is ProtestOutcomePageModel pm)
        {
            pm.PaymentRefundedTapped += PmOnPaymentRefundedTapped;
            pm.ProtestOutcomeTapped += PmOnProtestOutcomeTapped;

        }
    }
    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Removing the same handlers here keeps repeated visits from stacking duplicate
        // subscriptions.
        if (BindingContext is ProtestOutcomePageModel pm)
        {
            pm.PaymentRefundedTapped -= PmOnPaymentRefundedTapped;
            pm.ProtestOutcomeTapped -= PmOnProtestOutcomeTapped;
        }
    }

    /// <summary>
    /// Each handler maps one model event to one picker by name.
    /// </summary>
    private void PmOnPaymentRefundedTapped(object sender, EventArgs e)
    {
        PaymentRefundedPicker.FocusFix();
    }
    private void PmOnProtestOutcomeTapped(object sender, EventArgs e)
    {
        ProtestOutcomePicker.FocusFix();
    }
}

/*
 * Code-behind for the page: it sets the item template for the rules list and, while the page is
 * shown, handles four events from its IssueInfringementPageModel. Three events focus a picker; the
 * fourth unfocuses the rule entry.
 */
using CommunityToolkit.Maui.Alerts;
using DevExpress.Maui.Editors;
using GarmeRen.PriteDex;
using Sporty.Shared.ViewModels.PriteDex;
using GardaRia.Controls;

namespace Sporty.Shared.Pages.PriteDex;

public partial class IssueInfringementPage
{
    public IssueInfringementPage()
    {
        InitializeComponent();
        // Each item in RulesLayout is built by RuleTemplate, which is given this page as its root.
        BindableLayout.SetItemTemplate(RulesLayout, new DataTemplate(new RuleTemplate { root = this }.LoadDataTemplate));
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // If the binding context is not this model type, no handlers are attached.
        if (BindingContext is IssueInfringementPageModel pm)
        {
            pm.ClassTapped += PmOnClassTapped;
            pm.TrackTapped += PmOnTrackTapped;
            pm.CloseKeyboard += PmOnCloseKeyboard;
            pm.RaceTypeTapped += PmOnRaceTypeTapped;
        }
    }

    private void PmOnRaceTypeTapped(object? sender, EventArgs e)
    {
        RaceTypePicker.FocusFix();
    }

    private void PmOnCloseKeyboard(object? sender, EventArgs e)
    {
        RuleEntry.Unfocus();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // Detaching here balances OnAppearing, so showing the page again never adds the same
        // handler twice.
        if (BindingContext is IssueInfringementPageModel pm )
        {
            pm.ClassTapped -= PmOnClassTapped;
            pm.TrackTapped -= PmOnTrackTapped;
            pm.CloseKeyboard -= PmOnCloseKeyboard;
            pm.RaceTypeTapped -= PmOnRaceTypeTapped;
        }
    }

    private void PmOnClassTapped(object? sender, EventArgs e)
    {
        ClassPicker.FocusFix();
    }

    private void PmOnTrackTapped(object? sender, EventArgs e)
    {
        TrackPicker.FocusFix();
    }
}

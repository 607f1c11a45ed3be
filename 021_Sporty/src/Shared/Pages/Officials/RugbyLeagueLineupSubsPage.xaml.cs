using Sporty.Maui.Extensions;
using GarmeRen.EventsArgs;
using Sporty.Shared.Dto;
using Sporty.Shared.ViewModels.Officials;

#if ANDROID
using Android.Views;
#endif

namespace Sporty.Shared.Pages.Officials;

public partial class RugbyLeagueLineupSubsPage
{
    protected RugbyLeagueLineupSubsPageModel? Vm => BindingContext as RugbyLeagueLineupSubsPageModel;

    public RugbyLeagueLineupSubsPage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        Vm!.PlayerTapped += VmOnPlayerTapped;
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        Vm!.PlayerTapped -= VmOnPlayerTapped;
    }

    private void VmOnPlayerTapped(object? sender, EventArgs<RugbyLeagueLineupSubDto> e)
    {
        // fucking picker oS
        PlayerPicker.FocusFix();
    }
}

/*
 * Shows one team-sheet member for a fixture and passes the user's edits to a PlayerViewViewModel
 * built from the fixture, member and team ids and the edit flag. Picker selections send the chosen
 * item text to the view model, and switch toggles send their new value. The view model's
 * MemberChanged event is raised again from the page, so whoever holds the page can react to edits.
 * The starting switch is ignored until PageLoaded becomes true, 200 ms after the page appears.
 */
using Sporty.Maui.Extensions;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Sporty.Shared.Dto;
using Sporty.Shared.ViewModels.Officials;
using Picker = Microsoft.Maui.Controls.Picker;

namespace Sporty.Shared.Pages.Officials;

public partial class PlayerViewPage : ContentPage
{
    private readonly PlayerViewViewModel _vm;
    public PlayerViewPage(int fixtureId, int memberId, int teamId, bool canEdit)
    {
        this.InitializeComponent();
        // On iOS the picker reports a selection only when the user finishes with it, so
        // SelectedIndexChanged fires once per choice and not on every scroll step.
        PositionPicker.On<iOS>().SetUpdateMode(UpdateMode.WhenFinished);
        RugbyLeaguePositionPicker.On<iOS>().SetUpdateMode(UpdateMode.WhenFinished);
        _vm = new PlayerViewViewModel(fixtureId, memberId, teamId, canEdit);
        this.BindingContext = _vm;
        this.Title = _vm.Member.Name;

        PositionPicker.SelectedIndexChanged += PositionPicker_SelectedIndexChanged;
        RugbyLeaguePositionPicker.SelectedIndexChanged += RugbyLeaguePositionPickerOnSelectedIndexChanged;
        _vm.MemberChanged += VmOnMemberChanged;
    }

    public event EventHandler<TeamSheetMemberDto>? MemberChanged;

    private void VmOnMemberChanged(object? sender, TeamSheetMemberDto e)
    {
        // The page is passed as sender, so subscribers see the page and not the view model.
        MemberChanged?.Invoke(this, e);
    }

    private void RugbyLeaguePositionPickerOnSelectedIndexChanged(object? sender, EventArgs e)
    {
        var picker = sender as Picker;

        // An index of -1 means nothing is selected, and indexing Items with it would throw, so
        // nothing is sent.
        if (picker!.SelectedIndex < 0)
        {
            return;
        }
        
        var selectedItem = picker?.Items[picker.SelectedIndex];
        _vm.SetRugbyLeaguePosition(selectedItem);
    }

    private void PositionPicker_SelectedIndexChanged(object sender, EventArgs e)
    {
        var picker = sender as Picker;

        if (picker!.SelectedIndex < 0)
        {
            return;
        }

        var selectedItem = picker?.Items[picker.SelectedIndex];
        _vm.SetPositionOrJerseyNumber(selectedItem);
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        // PageLoaded stays false during this delay, so IsStarting_OnToggled drops every toggle
        // raised as the page first shows.
        await Task.Delay(200);
        PageLoaded = true;
    }
    
    public bool PageLoaded
    {
        get => _pageLoaded;
        set
        {
            // PropertyChanged is raised only on a real change, so setting it to true again on a
            // later appearance sends no notification.
            if (_pageLoaded == value) return;
            _pageLoaded = value;
            OnPropertyChanged();
        }
    }

    bool _pageLoaded;
    
    private void SetPosition_OnClicked(object? sender, EventArgs e)
    {
        // Positions are loaded before focusing, so the picker has its items when it opens.
        _vm.LoadAvailablePositions();
        PositionPicker.Focus();
    }

    private void IsStarting_OnToggled(object? sender, ToggledEventArgs e)
    {
        if (!PageLoaded)
        {
            return;
        }
        
        _vm.UpdateIsStarting(e.Value);
    }
    
    private void IsFrontRow_OnToggled(object? sender, ToggledEventArgs e)
    {
        _vm.UpdateIsFrontRow(e.Value);
    }
    
    private void IsCaptain_OnToggled(object? sender, ToggledEventArgs e)
    {
        _vm.UpdateIsCaptain(e.Value);
    }
    
    private void IsGoalkeeper_OnToggled(object? sender, ToggledEventArgs e)
    {
        _vm.UpdateIsGoalkeeper(e.Value);
    }

    private void RugbyLeaguePositionLabel_OnTapped(object? sender, EventArgs e)
    {
        RugbyLeaguePositionPicker.FocusFix();
    }
}

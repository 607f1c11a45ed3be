/*
 * Shows one team's sheet for a fixture without editing. The constructor creates the view model as
 * BindingContext, gives both member lists the same row template and points PlayerSelected at a
 * handler that passes the member to the view model. OnAppearing loads the view model once, and
 * taps on rows arrive through MemberList_OnItemTapped and the PlayerSelected delegate.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

using Sporty.Shared.Dto;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class TeamSheetPageReadOnly : ContentPage
{
    // The page's BindingContext, so each constructor that sets a TeamSheetPageViewModel there gives it to the page.
    private TeamSheetPageViewModel _vm => BindingContext as TeamSheetPageViewModel;
    /// <summary>
    /// Set in finally, so after the first appearance the page does not load again, even when that
    /// first load threw.
    /// </summary>
    private bool _hasLoaded;
    private Func<TeamSheetMemberDto, Task> _playerSelected;

    public TeamSheetPageReadOnly(int fixtureId, int teamId)
    {
        InitializeComponent();

        // The rows are the member template (TeamSheetPageReadOnly.MemberRowTemplate.xaml.cs): a tap on one picks that member.
        var rows = new MemberRowTemplate { root = this, parentValues = [this] };
        BindableLayout.SetItemTemplate(PlayersList, new DataTemplate(rows.LoadDataTemplate));
        BindableLayout.SetItemTemplate(OfficialsList, new DataTemplate(rows.LoadDataTemplate));

        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            NavigationPage.SetBackButtonTitle(this, "Back");
        }

        BindingContext = new TeamSheetPageViewModel(fixtureId, teamId, false)
        {
            HideIfDraftSubmission = true
        };

        Title = "Game Day Team";

        PlayerSelected = OnPlayerSelected;
    }

    private sealed partial class MemberRowTemplate
    {
        internal TeamSheetPageReadOnly root;
        internal object[] parentValues;
    }

    private async Task OnPlayerSelected(TeamSheetMemberDto member)
    {
        await _vm.MemberSelected(member);
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        if (_hasLoaded)
        {
            return;
        }

        try
        {
            _vm.IsLoading = true;
            
            await _vm.Load();
        }
        catch (Exception e)
        {
            // Errors from Load end here as an alert, since the async void OnAppearing has no
            // caller to receive them.
            await DisplayAlert("Error", e.Message, "OK");
        }
        finally
        {
            _vm.IsLoading = false;
            _hasLoaded = true;
        }
    }

    public Func<TeamSheetMemberDto, Task> PlayerSelected
    {
        get => _playerSelected;
        set
        {
            if (Equals(_playerSelected, value))
            {
                return;
            }

            _playerSelected = value;
            // Raised so bindings on the page see the new delegate; assigning an equal delegate
            // raises nothing.
            OnPropertyChanged();
        }
    }
    
    private async void MemberList_OnItemTapped(object? sender, EventArgs e)
    {
        // A tap gesture hands the member over as its parameter; the return keeps the list branch
        // below from also running.
        if (e is TappedEventArgs tapped)
        {
            var tappedMember = tapped.Parameter as TeamSheetMemberDto;
            await PlayerSelected(tappedMember);
            return;
        }

        // ItemTappedEventArgs comes from list controls and carries the tapped member as Item.
        if (e is ItemTappedEventArgs itemTapped)
        {
            var member = itemTapped.Item as TeamSheetMemberDto;
            await PlayerSelected(member);
        }
    }
}

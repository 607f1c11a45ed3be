/*
 * Shows a game's scoring periods, with a per-period disputed checkbox. The constructor binds the
 * page to itself and sets up its layout, then each OnAppearing call picks a score source: the
 * Nywaru loader when the game carries Nywaru data, otherwise a loader chosen by the home club's
 * sport. The PriteDex path replaces Periods with a new collection and raises a change notice so
 * bindings pick it up.
 */
using DevExpress.Maui.Grid;
using Microsoft.Maui.Devices;
using Sporty.Applications.Helpers;
using Sporty.Applications.Services;
using Sporty.Shared.Models;
using System.Collections.ObjectModel;

namespace Sporty.Shared.Pages.Officials;

public partial class ViewScorePage : ContentPage
{

    private string _officlasOrChat;

    public Game game { get; set; }
    public ObservableCollection<ScoringPeriod> Periods { get; set; } = new();

    public ViewScorePage(Game game, string officlasOrChat)
    {
        this.game = game;
        _officlasOrChat = officlasOrChat;
       
        // Set before InitializeComponent so the XAML bindings resolve against game and Periods on
        // this page.
        this.BindingContext = this;

        InitializeComponent();

        // Only "c" hides the shell navigation and tab bars. Any other value keeps them.
        if (officlasOrChat == "c")
        {
            Shell.SetNavBarIsVisible(this, false);
            Shell.SetTabBarIsVisible(this, false);
        }

        // The score entries and labels are placed in columns 5 and 6 in every mode.
        Grid.SetColumn(HomeScoreEntry, 5);
        Grid.SetColumn(AwayScoreEntry, 6);
        Grid.SetColumn(HomeScoreLabel, 5);   
        Grid.SetColumn(AwayScoreLabel, 6);



    }

    private void Disputed_Changed(object? sender, EventArgs e)
    {
        // The checkbox's binding context is its row's period, so the checked state is written back
        // to that period.
        ScoringPeriod period = ((CheckBox)sender).BindingContext as ScoringPeriod;
        if (period != null)
        {
            period.IsDisputed = ((bool)(sender as CheckBox).IsChecked);
        }
    }

    protected override async void OnAppearing()
    {
        SportyAppServices.MobileApplication.MobileEvents.StopChatLoop = true;

        // A non-null Nywaru reference or section skips the sport switch entirely.
        if (game.NywaruReference != null || game.NywaruSection != null)
            await LoadNywaruScores();
        else
        {
            // Only PriteDex loads periods here. Other listed sports leave Periods as it is, and an
            // unlisted sport throws.
            switch (game.HomeClub.AarrSport)
            {
                case Applications.Helpers.ApiClients.AarrSport.Rugby:
                    break;
                case Applications.Helpers.ApiClients.AarrSport.Rowing:
                    break;
                case Applications.Helpers.ApiClients.AarrSport.Cricket:
                    break;
                case Applications.Helpers.ApiClients.AarrSport.Netball:
                    break;
                case Applications.Helpers.ApiClients.AarrSport.Football:
                    break;
                case Applications.Helpers.ApiClients.AarrSport.Speedway:
                    break;
                case Applications.Helpers.ApiClients.AarrSport.PriteDex:
                    await LoadPriteDexScores();
                    break;
                case Applications.Helpers.ApiClients.AarrSport.Hockey:
                    break;
                case Applications.Helpers.ApiClients.AarrSport.Motorcycling:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

    }

    private async Task LoadNywaruScores()
    {
    }

    private async Task LoadPriteDexScores()
    {
        string competition;
        // The Nywaru pair is used only when both values are non-empty. For example, Section "A"
        // and Reference "12" give "A-12".
        if (!string.IsNullOrEmpty(game.NywaruSection) && !string.IsNullOrEmpty(game.NywaruReference))
            competition = @$"{game.NywaruSection}-{game.NywaruReference}";
        else
            competition = @$"{game.Section}-{game.Reference}";

        // Date.Value throws if the game has no date.
        Periods = await PriteDexScoretrackerHelper.LoadNatsPriteDexScoresAsync(competition, game.Date.Value, SportyAppServices.MobileApplication);
        OnPropertyChanged(nameof(Periods));
    }
}

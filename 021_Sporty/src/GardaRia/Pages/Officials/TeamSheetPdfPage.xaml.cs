/*
 * Page that fetches a team sheet PDF link for a fixture and team from the officials API and shows
 * it in a ZoomWebView, with a Share toolbar item. The constructor shows a loading view until
 * OnAppearing replaces Content. Each appearance checks connectivity and fetches again, and any
 * failure shows an alert and pops the page. OnAppearing and OnDisappearing bracket the page's
 * visible time with the allowLandScapePortrait and preventLandScape messages through the message
 * hub.
 */
using Acr.UserDialogs;
using Sporty.Api.Officials;
using Sporty.Application.Dal.Repository;
using GarmeRen.Abstractions;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Controls;
using Sporty.Shared.Views;
using Microsoft.Maui.Controls;

namespace GardaRia.Pages.Officials;

public partial class TeamSheetPdfPage : ContentPage, Sporty.Shared.Interfaces.IRotation
{
    private readonly int _fixtureId;
    private readonly int _teamId;
    private string? _pdfUrl;
    private OfficialsApiClient _api;

    private readonly IConnectivityService _connectivityService;
    private bool _allowLandscape;

    public TeamSheetPdfPage(int fixtureId, int teamId)
    {
        AllowLandscape = true;
        _fixtureId = fixtureId;
        _teamId = teamId;

        InitializeComponent();
        Title = "Team Sheet";

        Content = new LoadingView { Message = "Generating PDF" };

        _api = CommonServiceLocator.ServiceLocator.Current.GetInstance<OfficialsApiClient>();
        _connectivityService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IConnectivityService>();
    }

    /// <summary>
    /// Share handler: reads the fixture from the local repository, works out which side _teamId
    /// plays, and refuses to share unless the user is that side's team admin or holds the matching
    /// scorer permission flag. Otherwise it shares a text line with the team name and start time,
    /// plus _pdfUrl.
    /// </summary>
    private async void SavePdf()
    {
        var fixtureRepository = new FixtureRepository();

        var fixture = fixtureRepository.GetFixture(_fixtureId);
        var teamSide = fixture.GetSideForTeamId(_teamId);
        string? teamName = teamSide == TeamSide.Home ? fixture.HomeTeamName : fixture.AwayTeamName;

        if (teamSide == TeamSide.Home)
        {
            if(!fixture.IsHomeTeamAdmin && !fixture.ScorerPermissions.HasFlag(ScorerPermissions.Home))
            {
                UserDialogs.Instance.Alert("Unable to download oppositions team sheet PDF.", "Access error", "OK");
                return;
            }
        }
        else if (teamSide == TeamSide.Away)
        {
            if (!fixture.IsAwayTeamAdmin && !fixture.ScorerPermissions.HasFlag(ScorerPermissions.Away))
            {
                UserDialogs.Instance.Alert("Unable to download oppositions team sheet PDF.", "Access error", "OK");
                return;
            }
        }

        await Share.RequestAsync(new ShareTextRequest
        {
            Text = $"{teamName} team sheet for game on {fixture.GameStartDayTime}",
            Uri = _pdfUrl
        });
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        CommonServiceLocator.ServiceLocator.Current.GetInstance<Sporty.Shared.Services.IMessageHub>().Send<object>(this, "allowLandScapePortrait");

        if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
        {
            await DisplayAlert("No internet", "A internet connection is required to view the team sheet.", "OK");
            await Navigation.PopAsync();
            return;
        }

        try
        {
            _pdfUrl = await _api.GetTeamSheetPdfAsync(_fixtureId, _teamId);

            if (_pdfUrl.IsNullOrWhiteSpace())
            {
                // An empty or whitespace link is thrown into the general catch below so it gets
                // the "No Team Sheet" alert.
                throw new Exception();
            }

            // The adjusted URL is kept in _pdfUrl because SavePdf shares the same value.
            _pdfUrl = _pdfUrl.AddHttpsToUrl();

            var engine = new ZoomWebView
            {
                ShouldRenderPdf = true,
                SkipBearer = true
            };
            engine.Source = _pdfUrl;

            Content = engine;

            // OnAppearing runs on every appearance, so the count check stops a second Share item
            // being added.
            if (ToolbarItems.Count == 0)
            {
                var menuButton = new ToolbarItem("Share", "", SavePdf, ToolbarItemOrder.Default, 0);
                ToolbarItems.Add(menuButton);
            }
        }
        catch (ApiUnauthorizedException)
        {
            // An unauthorized response gets its own alert; all other errors fall to the generic
            // one below.
            await DisplayAlert("No access", "You are not authorized to view this team sheet.", "OK");
            await Navigation.PopAsync();
        }
        catch (Exception)
        {
            await DisplayAlert("No Team Sheet", "We are unable to load the team sheet at this time. Please try again later.", "OK");
            await Navigation.PopAsync();
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        CommonServiceLocator.ServiceLocator.Current.GetInstance<Sporty.Shared.Services.IMessageHub>().Send<object>(this, "preventLandScape");
    }

    public bool AllowLandscape
    {
        get { return _allowLandscape; }
        set
        {
            if (_allowLandscape == value) return;
            _allowLandscape = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Nothing assigns ForceLandscape, so it is always false.
    /// </summary>
    public bool ForceLandscape { get; }
}

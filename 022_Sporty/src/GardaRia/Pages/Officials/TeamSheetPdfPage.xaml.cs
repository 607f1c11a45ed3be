/*
 * Shows one team's sheet for a fixture as a PDF and lets the user share its link. On appearing,
 * the page allows landscape, checks connectivity, asks the officials API for the PDF URL and
 * replaces the loading view with a zoomable web view that renders the PDF through an online
 * viewer. Any failure shows an alert and pops the page. The Share toolbar item runs SavePdf, which
 * reads the fixture from the local repository and shares the stored URL only if the user
 * administers or scores for that side.
 */
using System;
using Acr.UserDialogs;
using CommonServiceLocator;
using Sporty.Api.Officials;
using GarmeRen.Abstractions;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Sporty.Shared.Controls;

namespace GardaRia.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamSheetPdfPage: ContentPage, IRotation
    {
        readonly int _fixtureId;
        readonly int _teamId;
        /// <summary>
        /// Written by OnAppearing after a successful load, with https added, and read by SavePdf
        /// when sharing.
        /// </summary>
        private string _pdfUrl;
        private OfficialsApiClient _api;
        private readonly IConnectivityService _connectivityService;
        /// <summary>
        /// Backing field for AllowLandscape; the setter raises change notification only when the
        /// value actually changes.
        /// </summary>
        private bool allowLandscape;

        public bool AllowLandscape
        {
            get { return allowLandscape; }
            set
            {
                if (allowLandscape != value)
                {
                    allowLandscape = value;
                    OnPropertyChanged("AllowLandscape");
                }
            }
        }
        public bool ForceLandscape { get; }

        public TeamSheetPdfPage(int fixtureId, int teamId)
        {
            AllowLandscape = true;
            _fixtureId = fixtureId;
            _teamId = teamId;
            InitializeComponent();
            Title = "Team Sheet";
            // Placeholder shown until OnAppearing either swaps in the web view or pops the page.
            Content = new LoadingView {Message = "Generating PDF"};
            _api = ServiceLocator.Current.GetInstance<OfficialsApiClient>();
            _connectivityService = ServiceLocator.Current.GetInstance<IConnectivityService>();
        }

        private async void SavePdf()
        {
            var repo = new OfficialsRepository();
            var fixtureRecord = repo.GetFixture(_fixtureId);
            var side = fixtureRecord.GetSideForTeamId(_teamId);
            var team = side == TeamSide.Home? fixtureRecord.HomeTeamName: fixtureRecord.AwayTeamName;
            // For the home side the user needs home-team admin rights or the HomeScorer flag. For
            // example, a non-admin holding only AwayScorer is blocked here and sees the access
            // alert.
            if (side == TeamSide.Home && (!fixtureRecord.IsHomeTeamAdmin && !fixtureRecord.ScorerPermissions.HasFlag(ScorerPermissions.HomeScorer)))
            {
                UserDialogs.Instance.Alert("Unable to download oppositions team sheet PDF.", "Access error", "OK");
                return;
            }
            // Same rule for the away side, using away-team admin rights or the AwayScorer flag.
            if (side == TeamSide.Away && (!fixtureRecord.IsAwayTeamAdmin && !fixtureRecord.ScorerPermissions.HasFlag(ScorerPermissions.AwayScorer)))
            {
                UserDialogs.Instance.Alert("Unable to download oppositions team sheet PDF.", "Access error", "OK");
                return;
            }
               
            await Xamarin.Essentials.Share.RequestAsync(new ShareTextRequest
            {
                Text = $"{team} team sheet for game on {fixtureRecord.GameStartDayTime}",
                Uri = _pdfUrl,
            });
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Paired with the message sent from OnDisappearing, so landscape is allowed only while
            // this page is showing.
            MessagingCenter.Send(this, "allowLandScapePortrait");
            // Checked before any API call; offline or a poor connection alerts and leaves the
            // page.
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
            {
                await DisplayAlert("No internet",
                    "A internet connection is required to view the team sheet.", "OK");
                await Navigation.PopAsync();
                return;
            }

            try
            {
                _pdfUrl = await _api.GetTeamSheetPdfAsync(_fixtureId, _teamId);
                // An empty or whitespace URL is thrown as a plain Exception so it reaches the
                // general catch and shows the "No Team Sheet" alert.
                if(_pdfUrl.IsNullOrWhiteSpace())
                {
                    throw new Exception();
                }
                _pdfUrl = _pdfUrl.AddHttpsToUrl();
                var webView = new ZoomWebView
                {
                    ShouldRenderPdf = true
                };
                if (Device.RuntimePlatform == Device.Android)
                {
                    // The PDF URL is passed as the viewer's url query parameter, so the web view
                    // loads the viewer page, not the raw file.
                    webView.Source = $"http://docs.google.com/gview?embedded=true&url={_pdfUrl}";
                }
                else
                {
                    webView.Source = $"http://docs.google.com/gview?embedded=true&url={_pdfUrl}";
                }

                Content = webView;

                // OnAppearing runs each time the page reappears; the count check keeps the Share
                // item from being added twice.
                if (ToolbarItems.Count == 0)
                {
                    ToolbarItems.Add(new ToolbarItem("Share",  "", SavePdf));
                }
            }
            catch (ApiUnauthorizedException)
            {
                // An unauthorized API response gets its own message before the page is popped.
                await DisplayAlert("No access",
                    "You are not authorized to view this team sheet.", "OK");
                await Navigation.PopAsync();
            }
            catch (Exception)
            {
                await DisplayAlert("No Team Sheet",
                    "We are unable to load the team sheet at this time. Please try again later.", "OK");
                await Navigation.PopAsync();
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Sends the message that undoes the landscape allowance sent from OnAppearing.
            MessagingCenter.Send(this, "preventLandScape");
        }
    }
}

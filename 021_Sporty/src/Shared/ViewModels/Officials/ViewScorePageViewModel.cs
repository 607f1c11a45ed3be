/*
 * Drives a read-only score page for one fixture, identified by the id passed to the constructor.
 * The constructor loads the fixture, its stored state, permissions and team names, then starts
 * LoadPointsAsync. LoadPointsAsync reads each team's points from the repository, works out the
 * period count and builds the ScoreSummary. It then adds fixture reports and per-period dispute
 * flags from services, and each of those steps logs its own failures. Home and away scores are
 * summed from the points or taken from the fixture's final scores, and the commands open the
 * edit-score page, a card submission web page or a team sheet PDF.
 */
using Acr.UserDialogs;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Sporty.Api.Officials.ApiModels;
using Sporty.Application.Dal.Repository;
using GarmeRen;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Extensions;
using Sporty.Shared.Models;
using Sporty.Shared.Pages;
using Sporty.Shared.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;

namespace Sporty.Shared.ViewModels.Officials
{
    public class ViewScorePageViewModel : BaseViewModel
    {
        /// <summary>
        /// Like the other bindable properties here, the setter raises a change notification only
        /// when the value actually changes.
        /// </summary>
        public bool IsHomeActive { get => _isHomeActive; set
            {
                if (_isHomeActive == value) return;
                _isHomeActive = value;
                OnPropertyChanged(nameof(IsHomeActive));
            }
        }

        public bool IsAwayActive { get => _isAwayActive; set
            {
                if (_isAwayActive == value) return;
                _isAwayActive = value;
                OnPropertyChanged(nameof(IsAwayActive));
            }
        }

        private readonly int _fixtureId;
        private readonly OfficialsRepository _officialsRepository;
        private readonly IFixtureRepository _fixtureRepository;
        private readonly OfficialsService _officialsService;
        private readonly ILogger<ViewScorePageViewModel> _logger;
        private readonly IFixtureReportService _fixtureReportsService;
        private bool _isHomeActive;
        private bool _isAwayActive;
        private FixtureState _fixtureState;
        private TeamSide _mySide;
        private bool _isReferee;
        private bool _canUserSubmitReports;
        private string _awayOrgShortName;
        private ObservableCollection<Point> _awayPoints;
        private ICommand _command;
        private string _homeOrgShortName;
        private ObservableCollection<Point> _homePoints;
        private InningsPoints _inningsPoints;
        private int _maxPeriods;
        private bool _showHeaders;
        private ScoreSummary _scoreSummary;
        private ICommand _viewMatchReportCommand;

        public ViewScorePageViewModel(int fixtureId)
        {
            // Services come from the service locator and repositories from their Current
            // instances, so the page can build this view model from just a fixture id.
            _logger = CommonServiceLocator.ServiceLocator.Current.GetInstance<ILogger<ViewScorePageViewModel>>();
            _fixtureReportsService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IFixtureReportService>();
            _logger.LogInformation("ViewScorePageViewModel Constructor");
            _fixtureId = fixtureId;
            _officialsRepository = OfficialsRepository.Current;
            _fixtureRepository = FixtureRepository.Current;
            _officialsService = new OfficialsService();

            // Later lines read Fixture straight away, so the repository must return a fixture for
            // this id.
            Fixture = _fixtureRepository.GetFixture(fixtureId);
            FixtureState = FixtureStateStore.Current.Get(Fixture, false);
            // HasFlag is true whenever the Referee bit is set, even alongside other permission
            // bits. ViewMatchReport, by contrast, tests for exactly Referee.
            CanUserSubmitReports = Fixture.ScorerPermissions.HasFlag(ScorerPermissions.Referee);
            IsReferee = Fixture.ScorerPermissions.HasFlag(ScorerPermissions.Referee);
            MySide = Fixture.TeamSide;
            HomeOrgShortName = Fixture.GetShortOrgName(Fixture.HomeTeamId);
            AwayOrgShortName = Fixture.GetShortOrgName(Fixture.AwayTeamId);
            ViewMatchReportCommand = new RelayCommand(ViewMatchReport);
            EditScoreCommand = new AsyncRelayCommand(async () => await EditScoreAsync());
            // Execute starts LoadPointsAsync without awaiting it. Only the part before its first
            // await finishes inside the constructor, so reports and dispute flags may arrive after
            // the page is already bound.
            new AsyncRelayCommand(async () => await LoadPointsAsync()).Execute(null);
            _logger.LogInformation("ViewScorePageViewModel Constructor After LoadPoints");
        }

        public FixtureState FixtureState
        {
            get => _fixtureState; set
            {
                if (Equals(_fixtureState, value)) return;
                _fixtureState = value;
                OnPropertyChanged(nameof(FixtureState));
            }
        }

        public TeamSide MySide
        {
            get => _mySide; set
            {
                if (_mySide == value) return;
                _mySide = value;
                OnPropertyChanged(nameof(MySide));
            }
        }

        public bool IsReferee
        {
            get => _isReferee; set
            {
                if (_isReferee == value) return;
                _isReferee = value;
                OnPropertyChanged(nameof(IsReferee));
            }
        }

        /// <summary>
        /// The getter builds a new Command on every read. The ScoreSummary setter raises a change
        /// for this property so that bindings pick up a fresh instance.
        /// </summary>
        public ICommand ShowHidePeriodCommand => new Command(obj =>
        {
            if (obj is ScoringPeriod period)
            {
                //this is the code to handle a tap on the period header
                period.IsExpanded = !period.IsExpanded;
            }
            // Any parameter whose ToString gives "FixtureReport" toggles the summary's reports
            // section instead of a period.
            if (obj.ToString() == "FixtureReport")
            {
                ScoreSummary.FixtureReportsOpen = !ScoreSummary.FixtureReportsOpen;
            }
        });
      

        public bool CanUserSubmitReports { get => _canUserSubmitReports; private set
            {
                if (_canUserSubmitReports == value) return;
                _canUserSubmitReports = value; 
                OnPropertyChanged(nameof(CanUserSubmitReports));
            }
        }

        public string AwayOrgShortName
        {
            get => _awayOrgShortName; set
            {
                if (string.Equals(_awayOrgShortName, value, StringComparison.Ordinal)) return;
                _awayOrgShortName = value;
                OnPropertyChanged(nameof(AwayOrgShortName));
            }
        }

        public ObservableCollection<Point> AwayPoints
        {
            get => _awayPoints; set
            {
                if (Equals(_awayPoints, value)) return;
                _awayPoints = value;
                // AwayScore is derived from AwayPoints, so its change is raised too whenever the
                // collection is replaced.
                OnPropertyChanged(nameof(AwayScore));
                OnPropertyChanged(nameof(AwayPoints));
            }
        }

        /// <summary>
        /// When the result is disputed, the points are always summed: a null or empty list gives 0.
        /// Otherwise the points are summed only if some exist, and the fixture's final away score
        /// is used as a fallback. Example: agreed result, no points, FinalAwayScore 3 gives 3; the
        /// same with a disputed result gives 0.
        /// </summary>
        public int AwayScore
        {
            get
            {
                if (IsDisputed)
                {
                    return AwayPoints?.Sum(x => x.PointValue) ?? 0;
                }
                else if (AwayPoints?.Any() == true)
                {
                    return AwayPoints.Sum(x => x.PointValue);
                }
                else
                {
                    return Fixture.FinalAwayScore ?? 0;
                }
            }
        }

        public ICommand EditScoreCommand
        {
            get => _command; set
            {
                if (Equals(_command, value)) return;
                _command = value;
                OnPropertyChanged(nameof(EditScoreCommand));
            }
        }

        /// <summary>
        /// Does nothing unless the user holds referee permission and the point has a server id and
        /// allows a report. Errors from fetching the link or navigating are shown to the user as an
        /// alert with the exception message.
        /// </summary>
        public ICommand SubmitReportCommand => new AsyncRelayCommand<Point>(async (Point point) =>
        {
            try
            {
                if (CanUserSubmitReports &&
                    point != null &&
                    point.ServerId != null &&
                    point.CanSubmitReport)
                {
                    //need to submit so off to the submission form!
                    var url = await _officialsService.GetCardLink(point.ServerId.Value);

                    // The card link opens in an in-app web page with ads off, PDF handling on and
                    // the session's bearer token attached.
                    var page = new WebPageWithAd(new WebPageWithAd.Config(url) { Title = "Submit Report", HandlePdf = true, DisableAds = true, UseBearerToSession = true });
                    await NavigationService.PushAsync(page, false, true);
                }
            }
            catch (Exception ex)
            {
                await DialogService.AlertAsync(null, ex.Message, "OK");
            }
        }); 

        public Fixture Fixture { get; }

        public string HomeOrgShortName
        {
            get => _homeOrgShortName; set
            {
                if (string.Equals(_homeOrgShortName, value, StringComparison.Ordinal)) return;
                _homeOrgShortName = value;
                OnPropertyChanged(nameof(HomeOrgShortName));
            }
        }

        public ObservableCollection<Point> HomePoints
        {
            get => _homePoints; set
            {
                if (Equals(_homePoints, value)) return;
                _homePoints = value;
                // HomeScore depends on HomePoints, so bindings are told it changed as well.
                OnPropertyChanged(nameof(HomeScore));
                OnPropertyChanged(nameof(HomePoints));
            }
        }

        /// <summary>
        /// Same rules as AwayScore, using the home points and FinalHomeScore.
        /// </summary>
        public int HomeScore
        {
            get
            {
                if (IsDisputed)
                {
                    return HomePoints?.Sum(x => x.PointValue) ?? 0;
                }
                else if (HomePoints?.Any() == true)
                {
                    return HomePoints.Sum(x => x.PointValue);
                }
                else
                {
                    return Fixture.FinalHomeScore ?? 0;
                }
            }
        }

        /// <summary>
        /// For set-based sports the summary's match score is shown, otherwise its plain score. Both
        /// read ScoreSummary, which is only set once LoadPointsAsync has run its synchronous part.
        /// </summary>
        public int HomeScoreOrMatchScore
        {
            get 
            {
                if (Fixture.SportType.IsSetBasedSport())
                {
                    return ScoreSummary.HomeMatchScoreAll;
                }
                return ScoreSummary.HomeScore;
            }
        }

        public int AwayScoreOrMatchScore
        {
            get
            {
                if (Fixture.SportType.IsSetBasedSport())
                {
                    return ScoreSummary.AwayMatchScoreAll;
                }
                return ScoreSummary.AwayScore;
            }
        }

        public InningsPoints InningsPoints
        {
            get => _inningsPoints; set
            {
                if (Equals(_inningsPoints, value)) return;
                _inningsPoints = value;
                OnPropertyChanged(nameof(InningsPoints));
            }
        }

        /// <summary>
        /// Any result status other than Agreed counts as disputed, and that changes how HomeScore
        /// and AwayScore fall back.
        /// </summary>
        public bool IsDisputed => Fixture.ResultStatus != GarmeRen.Officials.SkedFixtureResultStatus.Agreed;

        public async Task LoadPointsAsync()
        {
            _logger.LogInformation("Loading points for fixture {fixtureId}", _fixtureId);
            // Each assignment goes through the setters, which notify the derived score properties
            // as well.
            HomePoints = new ObservableCollection<Point>(_officialsRepository.GetTeamFixturePoints(Fixture.Id, Fixture.HomeTeamId));
            AwayPoints = new ObservableCollection<Point>(_officialsRepository.GetTeamFixturePoints(Fixture.Id, Fixture.AwayTeamId));
            // DefaultIfEmpty makes an empty list count as period 0. The period count is the
            // largest period in either team's points or the fixture's configured number of
            // periods, whichever is larger. Example: home max 3, away max 4, configured 2 gives 4.
            var maxPeriodPoints = Math.Max(
                Math.Max(HomePoints.Select(x => x.Period).DefaultIfEmpty().Max(), AwayPoints.Select(x => x.Period).DefaultIfEmpty().Max()),
                Fixture.NumberOfPeriods());

            // For softball the count is replaced by the highest innings that actually has points,
            // ignoring the configured number. Example: configured 7 with points up to innings 5
            // gives 5, and no points gives 0.
            if (Fixture.IsSoftball())
            {
                //add extra info for innings calcs
                var maxHomeInnings = HomePoints.Any() ? HomePoints.Max(x => x.Period) : 0;
                var maxAwayInnings = AwayPoints.Any() ? AwayPoints.Max(x => x.Period) : 0;
                InningsPoints = new InningsPoints(Math.Max(maxHomeInnings, maxAwayInnings));
                InningsPoints.AddRange(HomePoints, AwayPoints);

                maxPeriodPoints = Math.Max(maxHomeInnings, maxAwayInnings);
            }

            // Tells ScoreSummary whether this sport's period scores stack, based on the app's
            // configured list of sport types.
            bool results = AppSettings.SportsWithScoresThatStack.Contains(Fixture.SportType);
            // The summary gets fresh lists from the repository rather than the observable
            // collections above. It also gets each side's power play period from the stored
            // fixture state.
            ScoreSummary = new ScoreSummary(Fixture, _officialsRepository.GetTeamFixturePoints(Fixture.Id, Fixture.HomeTeamId), _officialsRepository.GetTeamFixturePoints(Fixture.Id, Fixture.AwayTeamId), maxPeriodPoints, results, ScoreOrder.Standard, FixtureState.HomePowerPlayPeriod, FixtureState.AwayPowerPlayPeriod);
            ScoreSummary.Close();//closes latest - which hasn't anything else to lock it!

            MaxPeriods = maxPeriodPoints;

            // Headers appear when there is at least one period or the sport is set-based. This
            // method never sets ShowHeaders back to false.
            if (MaxPeriods > 0 || Fixture.SportType.IsSetBasedSport())
            {
                ShowHeaders = true;
            }

            // A failure here is only logged, so the summary stays usable without reports.
            try
            {
                var reports = await _fixtureReportsService.LoadFixtureReportsAsync(Fixture.Id);
                _logger.LogInformation("Finished loading fixture reports for fixture {fixtureId}", _fixtureId);
                ScoreSummary.LoadFixtureReports(reports);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error loading fixture reports for fixture {fixtureId}", _fixtureId);
            }
            try
            {
                _logger.LogInformation("Disputes for fixture {fixtureId} Precall", _fixtureId);
                //get the disputes
                var disputes = await _officialsService.FixtureIsDisputedAsync(Fixture.Id);
                _logger.LogInformation("Disputes for fixture {fixtureId}: {disputes}", _fixtureId, disputes.Any());
                // Each period's dispute flag is taken from the service entry whose Period equals
                // the period's Round. A period with no matching entry is cleared to false.
                foreach (var period in ScoreSummary.Periods)
                {
                    var periodDispute = disputes.FirstOrDefault(x => x.Period == period.Round);
                    if (periodDispute != null)
                    {
                        period.IsDisputed = periodDispute.IsDisputed;
                    }
                    else
                    {
                        period.IsDisputed = false;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error loading fixture reports for fixture {fixtureId}", _fixtureId);
            }
            _logger.LogInformation("Finished loading points method for fixture {fixtureId}", _fixtureId);
        }

        public int MaxPeriods
        {
            // Only LoadPointsAsync sets this, to the final period count.
            get => _maxPeriods; private set
            {
                if (_maxPeriods == value) return;
                _maxPeriods = value;
                OnPropertyChanged(nameof(MaxPeriods));
            }
        }

        public bool ShowHeaders
        {
            get => _showHeaders; set
            {
                if (_showHeaders == value) return;
                _showHeaders = value;
                OnPropertyChanged(nameof(ShowHeaders));
            }
        }

        public ScoreSummary ScoreSummary
        {
            get => _scoreSummary; set
            {
                // Replacing the summary raises changes for the score properties and the period
                // command that read from it, as well as for the summary itself.
                if (Equals(_scoreSummary, value)) return;
                _scoreSummary = value;
                OnPropertyChanged(nameof(ShowHidePeriodCommand));
                OnPropertyChanged(nameof(HomeScoreOrMatchScore));
                OnPropertyChanged(nameof(AwayScoreOrMatchScore));
                OnPropertyChanged(nameof(ScoreSummary));
            }
        }

        /// <summary>
        /// Built fresh on each read and never raised as changed, so it reflects the fixture as it
        /// is when the binding reads it. When no submission time is recorded, it shows only "Not
        /// submitted".
        /// </summary>
        public FormattedString SubmittedFormatted
        {
            get
            {
                var result = new FormattedString();

                if (Fixture.GameScoreSubmittedToApi == null)
                {
                    result.Spans.Add(new Span
                    {
                        Text = "Not submitted",
                        TextColor = Colors.White,
                    });
                }
                else
                {
                    result.Spans.Add(new Span
                    {
                        Text = "Score Submitted by " + Fixture.GameScoreSubmittedByUserName + " ",
                        FontAttributes = FontAttributes.Italic,
                        TextColor = Colors.Gainsboro,
                        FontSize = 9,
                    });
                    result.Spans.Add(new Span
                    {
                        Text = Fixture.GameScoreSubmittedToApi.Value.ToString("d/M/yyyy"),
                        TextColor = Colors.White,
                        FontSize = 9,
                    });
                }

                return result;
            }
        }

        public ICommand ViewMatchReportCommand { get => _viewMatchReportCommand; set
            {
                if (Equals(_viewMatchReportCommand, value)) return;
                _viewMatchReportCommand = value;
                OnPropertyChanged(nameof(ViewMatchReportCommand));
            }
        }

        public void ViewMatchReport()
        {
            // An exact Referee permission, or a user with no side in this fixture, is asked which
            // team's sheet to open. Anyone else goes straight to their own team's sheet.
            if (Fixture.ScorerPermissions == ScorerPermissions.Referee || Fixture.TeamSide == TeamSide.NotInContext)
            {
                UserDialogs.Instance.ActionSheet(new ActionSheetConfig
                {
                    Title = $"Which Team?",
                    Options = new List<ActionSheetOption>
                            {
                                new ActionSheetOption($"{Fixture.HomeTeamOrgName}: {Fixture.HomeTeamName}", null, null)
                                {
                                    // Each option's Action opens the sheet for that option's team
                                    // id.
                                    Action = () =>TeamSheetPdf(Fixture.HomeTeamId)
                                },
                                new ActionSheetOption($"{Fixture.AwayTeamOrgName}: {Fixture.AwayTeamName}", null, null){
                                    Action = () => TeamSheetPdf(Fixture.AwayTeamId)
                                }
                            }
                });
            }
            else
            {
                TeamSheetPdf(Fixture.GetMySideTeamId(false));
            }
        }

        private async Task EditScoreAsync()
        {
            // Pushes the score page from the factory, built for this fixture with its flag set to
            // true.
            var page = PageFactory.GetScorePage(Fixture, true);
            await NavigationService.PushAsync(page, false, true);
        }

        private void TeamSheetPdf(int teamId)
        {
            // The sheet page is built from the fixture id given to the constructor and the chosen
            // team id.
            var page = new GardaRia.Pages.Officials.TeamSheetPdfPage(_fixtureId, teamId);
            
            // PushAsync is not awaited, because this method is synchronous and is also called from
            // the action sheet callbacks.
            NavigationService.PushAsync(page, false, true);
        }
    }
}

/*
 * Backs a fixture reports page by reading one fixture from the local repository, deriving
 * permission and side flags plus organisation short names, wiring commands, and then starting an
 * asynchronous load of both teams' points. That load fills the home and away point collections,
 * works out how many periods to show (with an innings grid for softball), and builds a
 * ScoreSummary. It then asks remote services for fixture reports and for per-period dispute flags,
 * each inside its own try block so that one failure does not stop the other. Home and away scores
 * are computed from the loaded points, falling back to the fixture's stored final score. The
 * commands push pages for editing the score, submitting a report against a point, or viewing a
 * team sheet PDF.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Acr.UserDialogs;
using CommonServiceLocator;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Sporty.Application.Dal.PersistenceModels;
using Sporty.Application.Dal.Repository;
using GarmeRen;
using GarmeRen.General;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Extensions;
using Sporty.Shared.Helpers;
using Sporty.Shared.Models;
using Sporty.Shared.Pages;
using Sporty.Shared.Services;
using GardaRia.Dal.Repository;
using AppSettings = GarmeRen.AppSettings;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;


namespace Sporty.Shared.ViewModels.Officials;

public class FixtureReportsPageModel : BaseViewModel
{
    /// <summary>
    /// Kept for log messages and for the team sheet page; data calls use Fixture.Id instead.
    /// </summary>
    private readonly int _fixtureId;
    private readonly OfficialsRepository _officialsRepository;
    private readonly OfficialsService _officialsService;

    private readonly ILogger<ViewScorePageViewModel> _logger;
    private readonly IFixtureReportService _fixtureReportsService;
    private readonly IFixtureRepository _fixtureRepository;


    private bool isHomeActive;

    public bool IsHomeActive
    {
        get { return isHomeActive; }
        set
        {
            // Raises a change notification only on a real change; every property setter in this
            // class follows the same pattern.
            if (isHomeActive == value)
                return;

            isHomeActive = value;
            OnPropertyChanged(nameof(IsHomeActive));
        }
    }

    private bool isAwayActive;

    public bool IsAwayActive
    {
        get { return isAwayActive; }
        set
        {
            if (isAwayActive == value)
                return;

            isAwayActive = value;
            OnPropertyChanged(nameof(IsAwayActive));
        }
    }

    public Fixture Fixture { get; }

    /// <summary>
    /// Fixture must be found here, because its properties are read immediately to set the flags and
    /// names below.
    /// </summary>
    public FixtureReportsPageModel(int fixtureId)
    {
        _logger = ServiceLocator.Current.GetInstance<ILogger<ViewScorePageViewModel>>();
        _fixtureReportsService = ServiceLocator.Current.GetInstance<IFixtureReportService>();
        _fixtureRepository = BaseRepository<FixtureRepository>.Current;
        _officialsRepository = BaseRepository<OfficialsRepository>.Current;
        _officialsService = new OfficialsService();


        _logger.LogInformation("ViewScorePageViewModel Constructor");
        _fixtureId = fixtureId;

        Fixture = _fixtureRepository.GetFixture(fixtureId);

        // HasFlag is true whenever the CanSubmitScore bit is set, even if other bits are also set.
        // ViewMatchReport instead compares for equality, so it needs CanSubmitScore to be the only
        // permission.
        CanUserSubmitReports = Fixture.ScorerPermissions.HasFlag(ScorerPermissions.CanSubmitScore);
        IsReferee = Fixture.ScorerPermissions.HasFlag(ScorerPermissions.CanSubmitScore);
        MySide = Fixture.TeamSide;

        HomeOrgShortName = Fixture.GetShortOrgName(Fixture.HomeTeamId);
        AwayOrgShortName = Fixture.GetShortOrgName(Fixture.AwayTeamId);

        ViewMatchReportCommand = new RelayCommand(ViewMatchReport);
        EditScoreCommand = new AsyncRelayCommand(async () => { await EditScoreAsync(); });

        // Starts the load without awaiting it. Only the part before the first service call that
        // does not finish at once runs before the constructor returns, so until the load completes
        // the report list and dispute flags are not yet filled.
        new AsyncRelayCommand(async () => { await LoadPointsAsync(); }).Execute(null);
        _logger.LogInformation("ViewScorePageViewModel Constructor After LoadPoints");
    }

    private TeamSide mySide;

    public TeamSide MySide
    {
        get { return mySide; }
        set
        {
            if (mySide == value)
                return;

            mySide = value;
            OnPropertyChanged(nameof(MySide));
        }
    }

    private bool isReferee;

    public bool IsReferee
    {
        get { return isReferee; }
        set
        {
            if (isReferee == value)
                return;

            isReferee = value;
            OnPropertyChanged(nameof(IsReferee));
        }
    }


    /// <summary>Toggles the IsExpanded value the ScoringPeriod object </summary>
    public ICommand ShowHidePeriodCommand
    {
        // Builds a new Command on every read; the ScoreSummary setter raises this property so that
        // bindings pick up a fresh one. A ScoringPeriod parameter flips its own IsExpanded. Any
        // parameter whose text is "FixtureReport" flips the summary's report panel instead. Both
        // checks are made for every call.
        get { return new Command<object>((obj) =>
            {
                if (obj is ScoringPeriod scoringPeriod)
                    scoringPeriod.IsExpanded = !scoringPeriod.IsExpanded;
                
                if (obj.ToString() == "FixtureReport")
                    ScoreSummary.FixtureReportsOpen = !ScoreSummary.FixtureReportsOpen;
            }
        );}
    }

    private bool canUserSubmitReports;

    public bool CanUserSubmitReports
    {
        get { return this.canUserSubmitReports; }
        // Private setter, so the value is fixed from the fixture's permissions in the constructor.
        private set
        {
            if (canUserSubmitReports == value)
                return;
            canUserSubmitReports = value;
            OnPropertyChanged(nameof(CanUserSubmitReports));
        }
    }


    private string homeOrgShortName;

    public string AwayOrgShortName
    {
        get { return awayOrgShortName; }
        set
        {
            if (string.Equals(awayOrgShortName, value, StringComparison.Ordinal))
                return;
            awayOrgShortName = value;
            OnPropertyChanged(nameof(AwayOrgShortName));
        }
    }

    private ObservableCollection<Point> awayPoints;

    public ObservableCollection<Point> AwayPoints
    {
        get { return awayPoints; }
        set
        {
            if (Equals(awayPoints, value))
                return;
            awayPoints = value;
            // The score is raised together with the collection so that bound totals refresh when
            // the collection is replaced. Adding items to the existing collection does not raise
            // AwayScore.
            OnPropertyChanged(nameof(AwayScore));
            OnPropertyChanged(nameof(AwayPoints));
        }
    }

    public int AwayScore
    {
        // For a disputed result the score is the sum of the points, or 0 when no points are
        // loaded. For an agreed result a non-empty list is still summed, and only an empty or null
        // list falls back to FinalAwayScore, with null giving 0. Example: agreed, no points,
        // FinalAwayScore 12 gives 12; disputed, points 3 and 2 give 5.
        get
        {
            if (IsDisputed)
                return AwayPoints?.Sum(x => x.PointValue) ?? 0;
            
            if(AwayPoints?.Any() == true) 
                return AwayPoints.Sum(x => x.PointValue);

            return Fixture.FinalAwayScore.GetValueOrDefault();
        }
    }


    private ICommand editScoreCommand;

    public ICommand EditScoreCommand
    {
        get { return editScoreCommand; }
        set
        {
            if (Equals(editScoreCommand, value))
                return;

            editScoreCommand = value;
            OnPropertyChanged(nameof(EditScoreCommand));
        }
    }

    /// <summary>
    /// A new command object is built on each read. It does nothing unless the user may submit
    /// reports, the point has a server id and the point allows a report. Failures from fetching the
    /// link or from navigation are shown as an alert with the exception message.
    /// </summary>
    public ICommand SubmitReportCommand => new AsyncRelayCommand<Point>(async (point) =>
    {
        try
        {
            if (CanUserSubmitReports && point?.ServerId != null && point.CanSubmitReport)
            {
                // Fetches the link for the point's server id, and the web page below opens that
                // link with ads disabled, PDF handling on and the bearer token passed to the
                // session.
                var linkData = await _officialsService.GetCardLink(point.ServerId.Value);
            
                var page = new WebPageWithAd(new WebPageWithAd.Config(linkData)
                {
                              Title = "Submit Report",
                              HandlePdf = true,
                              DisableAds = true,
                              UseBearerToSession = true,
                          });

                await NavigationService.PushAsync(page);
            }
        }
        catch (Exception e)
        {
            await DialogService.AlertAsync(null, e.Message, "OK");
        }
    });

    public string HomeOrgShortName
    {
        get { return homeOrgShortName; }
        set
        {
            if (string.Equals(homeOrgShortName, value, StringComparison.Ordinal))
                return;
            homeOrgShortName = value;
            OnPropertyChanged(nameof(HomeOrgShortName));
        }
    }


    private ObservableCollection<Point> homePoints;

    public ObservableCollection<Point> HomePoints
    {
        get { return homePoints; }
        set
        {
            if (Equals(homePoints, value))
                return;

            homePoints = value;
            OnPropertyChanged(nameof(HomeScore));
            OnPropertyChanged(nameof(HomePoints));
        }
    }

    public int HomeScore
    {
        get
        {
            if (IsDisputed)
                return HomePoints?.Sum(x => x.PointValue) ?? 0;
            
            if(HomePoints?.Any() == true) 
                return HomePoints.Sum(x => x.PointValue);

            return Fixture.FinalHomeScore.GetValueOrDefault();
        }
    }


    private ScoreSummary scoreSummary;

    private string awayOrgShortName;
    private InningsPoints inningsPoints;
    private int maxPeriods;

    public InningsPoints InningsPoints
    {
        get { return inningsPoints; }
        set
        {
            if (Equals(inningsPoints, value))
                return;
            inningsPoints = value;
            OnPropertyChanged(nameof(InningsPoints));
        }
    }

    /// <summary>
    /// Any result status other than Agreed counts as disputed. This is computed on each read and
    /// raises no change notification of its own; the per-period dispute flags set in
    /// LoadPointsAsync are separate from it.
    /// </summary>
    public bool IsDisputed => Fixture.ResultStatus != GarmeRen.Officials.SkedFixtureResultStatus.Agreed;

    public int MaxPeriods
    {
        get { return maxPeriods; }
        private set
        {
            if (maxPeriods == value)
                return;
            maxPeriods = value;
            OnPropertyChanged(nameof(MaxPeriods));
        }
    }

    public ScoreSummary ScoreSummary
    {
        get { return scoreSummary; }
        set
        {
            if (Equals(scoreSummary, value))
                return;

            scoreSummary = value;
            OnPropertyChanged(nameof(ShowHidePeriodCommand));
            OnPropertyChanged(nameof(ScoreSummary));
        }
    }

    public FormattedString SubmittedFormatted
    {
        // Built fresh on each read. With no submission date it shows a single "Not submitted"
        // span; otherwise it shows the submitter's name in small italics, followed by the date as
        // day/month/year without leading zeros.
        get
        {
            var formattedText = new FormattedString();
            if (!Fixture.GameScoreSubmittedToApi.HasValue)
            {
                formattedText.Spans.Add(new Span { Text = "Not submitted", TextColor = Colors.White });
            }
            else
            {
                formattedText.Spans.Add(new Span
                {
                    Text = "Score Submitted by " + Fixture.GameScoreSubmittedByUserName + " ", FontAttributes = FontAttributes.Italic, TextColor = Colors.Gainsboro,
                    FontSize = 9
                });
                
                formattedText.Spans.Add(new Span { Text = Fixture.GameScoreSubmittedToApi.Value.ToString("d/M/yyyy"), TextColor = Colors.White,
                    FontSize = 9 });
            }

            return formattedText;
        }
    }

    private ICommand viewMatchReportCommand;

    /// <summary>
    /// ViewMatchReport.
    /// </summary>
    public ICommand ViewMatchReportCommand
    {
        get { return viewMatchReportCommand; }
        set
        {
            if (Equals(viewMatchReportCommand, value))
                return;

            viewMatchReportCommand = value;
            OnPropertyChanged(nameof(ViewMatchReportCommand));
        }
    }

    public async Task LoadPointsAsync()
    {
        _logger.LogInformation("Loading points for fixture {fixtureId}", _fixtureId);

        // The collections are replaced whole through their setters, which also raises HomeScore
        // and AwayScore.
        HomePoints = new ObservableCollection<Point>(_officialsRepository.GetTeamFixturePoints(Fixture.Id, Fixture.HomeTeamId));
        AwayPoints = new ObservableCollection<Point>(_officialsRepository.GetTeamFixturePoints(Fixture.Id, Fixture.AwayTeamId));

        // Takes the largest of the highest home period, the highest away period and the fixture's
        // configured period count; DefaultIfEmpty(0) makes an empty list count as 0. Example: home
        // up to 3, away up to 5, configured 4 gives 5. This local hides the field of the same
        // name, which is set through MaxPeriods below.
        var maxPeriods = new[]
                             {
                                 HomePoints.Select(x => x.Period).DefaultIfEmpty(0).Max(),
                                 AwayPoints.Select(x => x.Period).DefaultIfEmpty(0).Max(),
                                 Fixture.NumberOfPeriods()
                             }.Max();

        // Softball replaces that result with the highest inning actually recorded, ignoring the
        // configured count, so home up to 6 and away up to 7 gives 7 even if 9 are configured.
        // With no points at all it becomes 0.
        if (Fixture.IsSoftball())
        {
            var maxHomePeriod = HomePoints.Any() ? HomePoints.Max(x => x.Period) : 0;
            var maxAwayPeriod = AwayPoints.Any() ? AwayPoints.Max(x => x.Period) : 0;
            InningsPoints = new InningsPoints(Math.Max(maxHomePeriod, maxAwayPeriod));
            InningsPoints.AddRange(HomePoints, AwayPoints);
            maxPeriods = Math.Max(maxHomePeriod, maxAwayPeriod);
        }

        // Marks whether this sport's scores stack from period to period, and passes that flag into
        // the summary.
        var sportsWithCumulativeScores = AppSettings.SportsWithScoresThatStack.Contains(Fixture.SportType);
        var scoreOrder = ScoreOrder.Standard;
        
        if (Fixture.SportType == SportType.Netball)
        {
            scoreOrder = ScoreOrder.Standard;
        }

        // The summary receives lists read again from the repository, not the observable
        // collections above, so later changes to HomePoints or AwayPoints do not reach it.
        ScoreSummary = new ScoreSummary(Fixture,
                                        _officialsRepository.GetTeamFixturePoints(Fixture.Id, Fixture.HomeTeamId),
                                        _officialsRepository.GetTeamFixturePoints(Fixture.Id, Fixture.AwayTeamId),
                                        maxPeriods,
                                        sportsWithCumulativeScores,
                                        scoreOrder);

        ScoreSummary.Close();

        // Published only after the softball adjustment, so bindings see the final value.
        MaxPeriods = maxPeriods;
        
        // A failure here is only logged: the summary keeps no reports, and the dispute check below
        // still runs.
        try
        {
            var reports = await _fixtureReportsService.LoadFixtureReportsAsync(Fixture.Id);
            _logger.LogInformation("Finished loading fixture reports for fixture {fixtureId}",  _fixtureId);
            ScoreSummary.LoadFixtureReports(reports);
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Error loading fixture reports for fixture {fixtureId}", _fixtureId);
        }
        
        try
        {
            _logger.LogInformation("Disputes for fixture {fixtureId} Precall", _fixtureId);
            var response = await _officialsService.FixtureIsDisputedAsync(Fixture.Id);
            _logger.LogInformation("Disputes for fixture {fixtureId}: {disputes}", _fixtureId, response.Any());

            // Matches each period's Round to the response's Period. A period with no matching
            // entry, including the case where the response is empty, is set to not disputed, which
            // clears any earlier flag.
            foreach (var period in ScoreSummary.Periods)
            {
                var disputed = response.FirstOrDefault(x => x.Period == period.Round);
                period.IsDisputed = disputed?.IsDisputed ?? false;
            }
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Error loading fixture reports for fixture {fixtureId}", _fixtureId);
        }
        
        _logger.LogInformation("Finished loading points method for fixture {fixtureId}", _fixtureId);
    }

    public void ViewMatchReport()
    {
        // Asks which team's sheet to open when the permission is exactly CanSubmitScore or the
        // user's side is neutral. Otherwise it opens the sheet for the team given by
        // GetMySideTeamId(false).
        if (Fixture.ScorerPermissions == ScorerPermissions.CanSubmitScore || Fixture.TeamSide == TeamSide.Neutral)
        {
            UserDialogs.Instance.ActionSheet(new ActionSheetConfig
            {
                Title = "Which Team?",
                Options = new List<ActionSheetOption>
                          {
                              new ActionSheetOption(Fixture.HomeTeamOrgName + ": " + Fixture.HomeTeamName)
                              {
                                  Action = () => TeamSheetPdf(Fixture.HomeTeamId)
                              },
                              new ActionSheetOption(Fixture.AwayTeamOrgName + ": " + Fixture.AwayTeamName)
                              {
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



    /// <summary>
    /// Pushes the score page that the factory builds for this fixture, passing true as its second
    /// argument.
    /// </summary>
    private async Task EditScoreAsync()
    {
        var page = PageFactory.GetScorePage(Fixture, true);
        await NavigationService.PushAsync(page);
    }
    
     private void TeamSheetPdf(int teamId)
     {
         // Pairs the constructor's fixture id with the chosen team id.
         var page = new GardaRia.Pages.Officials.TeamSheetPdfPage(_fixtureId, teamId);
         NavigationService.PushAsync(page);
     }
}

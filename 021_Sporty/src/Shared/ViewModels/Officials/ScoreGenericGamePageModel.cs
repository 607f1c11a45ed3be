/*
 * Lets an official enter, for one fixture, how many times each scoring event happened for each
 * team, and keeps running team totals. When the page appears, it builds one row per point-scoring
 * event for the fixture's sport. Any change to a row recomputes both totals. The confirm command
 * only opens a confirmation panel with a cleared comment. The submit command then replaces the
 * fixture's stored points with one entry per row and team, submits and syncs the result, and opens
 * the score view. Fixture must be set before the page appears, because loading and submitting read
 * its sport, id and team ids.
 */
using CommunityToolkit.Mvvm.Input;
using GarmeRen.Exceptions;
using Sporty.Shared.Models;
using Sporty.Shared.Services;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.ViewModels.Officials;

public class ScoreGenericGamePageModel : BasePageModel
{
    /// <summary>
    /// Supplies the event types for a sport and stores, submits and syncs the points for a fixture.
    /// </summary>
    private readonly OfficialsService _officialsService;

    private Fixture _fixture;
    /// <summary>
    /// Passed unchanged as the third argument of SubmitGameScoreAsync.
    /// </summary>
    private bool _isResolvingDisputes;
    /// <summary>
    /// Derived from the rows by TotalTeamScores, so any value assigned here is overwritten on the
    /// next row change.
    /// </summary>
    private int _homeTeamScore;
    private int _awayTeamScore;
    private ObservableCollection<HomeAwayPointEvent> _homeAwayPoints;
    private bool _isSubmittingScore;
    private string _submissionComment;
    private bool _showConfirmScoreSubmission;
    
    public ScoreGenericGamePageModel(OfficialsService officialsService)
    {
        _officialsService = officialsService;

        // Created here so LoadGameEvents can read Count without a null check.
        HomeAwayPoints = [];
    }

    public Fixture Fixture
    {
        get => _fixture;
        set
        {
            // The early return stops a repeated assignment from raising a change notification.
            if (Equals(_fixture, value))
            {
                return;
            }

            _fixture = value;
            OnPropertyChanged();
        }
    }

    public bool IsResolvingDisputes
    {
        get => _isResolvingDisputes;
        set
        {
            if (_isResolvingDisputes == value)
            {
                return;
            }

            _isResolvingDisputes = value;
            OnPropertyChanged();
        }
    }
    
    public int HomeTeamScore  
    {
        get => _homeTeamScore;
        set
        {
            if (_homeTeamScore == value)
            {
                return;
            }

            _homeTeamScore = value;
            OnPropertyChanged();
        }
    }

    public int AwayTeamScore 
    {
        get => _awayTeamScore;
        set
        {
            if (_awayTeamScore == value)
            {
                return;
            }

            _awayTeamScore = value;
            OnPropertyChanged();
        }
    }
    
    public ObservableCollection<HomeAwayPointEvent> HomeAwayPoints
    {
        get => _homeAwayPoints;
        set
        {
            if (Equals(_homeAwayPoints, value))
            {
                return;
            }

            _homeAwayPoints = value;
            OnPropertyChanged();
        }
    }
    
    public bool IsSubmittingScore
    {
        get => _isSubmittingScore;
        set
        {
            if (_isSubmittingScore == value)
            {
                return;
            }

            _isSubmittingScore = value;
            OnPropertyChanged();
        }
    }

    public string SubmissionComment
    {
        get => _submissionComment;
        set
        {
            // Ordinal comparison means only identical text skips the notification, and null
            // matches null.
            if (string.Equals(_submissionComment, value, StringComparison.Ordinal))
            {
                return;
            }

            _submissionComment = value;
            OnPropertyChanged();
        }
    }

    public bool ShowConfirmScoreSubmission
    {
        get => _showConfirmScoreSubmission;
        // Only the commands below open and close the confirmation panel.
        private set
        {
            if (_showConfirmScoreSubmission == value)
            {
                return;
            }

            _showConfirmScoreSubmission = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Overrides a void method, so exceptions from the await are not returned to a caller.
    /// </summary>
    public override async void OnAppearing()
    {
        base.OnAppearing();

        await LoadGameEvents();
    }
    
    private async Task LoadGameEvents()
    {
        if (HomeAwayPoints.Count > 0)
        {
            return;
        }

        // Drops events worth less than one point, and the null-conditional turns a null result
        // into the unsupported alert below.
        var events = _officialsService.GameEvents(Fixture.Sport)?.Where(x => x.Points >= 1).ToArray();

        if (events == null || events.Length == 0)
        {
            // The list stays empty, so the next appearance tries the lookup again.
            await DialogService.AlertAsync("No point type", $"{Fixture.Sport} is not currently supported", "OK");

            return;
        }
        
        // Rows are only appended when none are loaded yet, so appearing again keeps the entered counts.
        for (var i = 0; i < events.Length; i++)
        {
            var homeAwayPointEvent = new HomeAwayPointEvent { GameEvent = events[i] };

            // Any property change on a row, not only a score change, triggers a full recount.
            homeAwayPointEvent.PropertyChanged += (_, _) => TotalTeamScores();
            
            HomeAwayPoints.Add(homeAwayPointEvent);
        }
    }

    /// <summary>
    /// Each read of this property builds a new command instance.
    /// </summary>
    public ICommand CloseScoreSubmissionCommand => new RelayCommand(() =>
    {
        ShowConfirmScoreSubmission = false;
        // Clears the loading flag that ConfirmSubmitScoreCommand set when it opened the panel.
        IsLoading = false;
    });
    
    public ICommand ConfirmScoreSubmissionCommand => new AsyncRelayCommand(async () =>
    {
        await SubmitScoreAsync();
    });
    
    private async Task SubmitScoreAsync()
    {
        try
        {
            // Only checks that the sport has at least one event, without the Points filter used
            // when loading.
            var gameEvent = _officialsService.GameEvents(Fixture.Sport).FirstOrDefault();
            
            if (gameEvent == null)
            {
                await DialogService.AlertAsync("No point type", $"{Fixture.Sport} is not currently supported", "OK");

                return;
            }
            
            // Removing the stored points first makes a repeated submission replace the earlier
            // counts instead of adding to them.
            _officialsService.DeletePoints(Fixture.Id);
            
            foreach (var i in HomeAwayPoints)
            {
                // Each row yields one entry for the home team and one for the away team, each
                // holding that team's count for the row's event.
                _officialsService.CreatePointsForScore(Fixture.Id, Fixture.HomeTeamId, i.HomeScore, i.GameEvent);
                _officialsService.CreatePointsForScore(Fixture.Id, Fixture.AwayTeamId, i.AwayScore, i.GameEvent);
            }

            // Set after the stored points are written, just before the awaited calls.
            IsLoading = true;
            IsSubmittingScore = true;

            await _officialsService.SubmitGameScoreAsync(Fixture.Id, SubmissionComment, IsResolvingDisputes);

            await _officialsService.SyncGameResult(Fixture.Id, true);
        }
        catch (ApiException e)
        {
            await DialogService.AlertAsync("Error", e.Message, "OK");
            return;
        }
        catch (ApiUnauthorizedException e)
        {
            await DialogService.AlertAsync("Security Error", e.Message, "OK");
            return;
        }
        catch (Exception e)
        {
            // Any other failure (e.g. the connection dropped) leaves the result stored for a
            // later sync, so the score view still opens.
            await DialogService.AlertAsync("Error", e.Message, "OK");
        }
        finally
        {
            // Runs on every path, including the early return for an unsupported sport, so the
            // panel and busy flags always reset.
            IsLoading = false;
            IsSubmittingScore = false;
            ShowConfirmScoreSubmission = false;
        }

        // Navigation runs after the finally block unless the server or authorisation refused the
        // submission (those catch blocks return), so the user can try again from this page.
        await NavigationService.PushAsync(PageFactory.GetViewScorePage(Fixture), isAnimated: false);
    }

    public ICommand ConfirmSubmitScoreCommand => new RelayCommand(() =>
    {
        IsLoading = true;
        
        // Clearing the comment keeps text from an earlier attempt out of this submission.
        SubmissionComment = string.Empty;
        
        ShowConfirmScoreSubmission = true;
    });

    /// <summary>
    /// With events worth 3 and 1 point and home counts of 2 and 1, HomeTeamScore is 2*3 + 1*1 = 7.
    /// </summary>
    private void TotalTeamScores()
    {
        HomeTeamScore = HomeAwayPoints.Select(x => x.HomeScore * x.GameEvent.Points).Sum();
        AwayTeamScore = HomeAwayPoints.Select(x => x.AwayScore * x.GameEvent.Points).Sum();  
    }
}

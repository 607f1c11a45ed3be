/*
 * Backs a page where an official enters a fixture's final home and away scores and submits them
 * through OfficialsService. ConfirmSubmitScoreCommand opens a confirmation step with a blank
 * comment. From there, CloseScoreSubmissionCommand backs out, or ConfirmScoreSubmissionCommand
 * runs SubmitScoreAsync. Each setter raises a change notification only when the value actually
 * changes, so bound views refresh without redundant events. IsLoading, DialogService,
 * NavigationService and PageFactory come from BasePageModel.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using GarmeRen;
using GarmeRen.Exceptions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.Officials;

public class ScoreFinalPageModel : BasePageModel
{
    private readonly OfficialsService _officialsService;
    private Fixture fixture;
    private bool isResolvingDisputes;
    private int homeTeamScore;
    private int awayTeamScore;
    private bool isSubmittingScore;
    private string submissionComment;
    private bool showConfirmScoreSubmission;

    public ScoreFinalPageModel(OfficialsService officialsService)
    {
        _officialsService = officialsService;
    }
    
    public Fixture Fixture
    {
        get => fixture;
        set
        {
            if (Equals(fixture, value))
            {
                return;
            }

            fixture = value;
            OnPropertyChanged();
        }
    }
    
    public bool IsResolvingDisputes
    {
        get => isResolvingDisputes;
        set
        {
            if (isResolvingDisputes == value) return;
            isResolvingDisputes = value;
            OnPropertyChanged();
        }
    }

    public int HomeTeamScore
    {
        get => homeTeamScore;
        set
        {
            if (homeTeamScore == value) return;
            homeTeamScore = value;
            OnPropertyChanged();
        }
    }

    public int AwayTeamScore
    {
        get => awayTeamScore;
        set
        {
            if (awayTeamScore == value) return;
            awayTeamScore = value;
            OnPropertyChanged();
        }
    }
        
    public bool IsSubmittingScore
    {
        get => isSubmittingScore;
        set
        {
            if (isSubmittingScore == value) return;
            isSubmittingScore = value;
            OnPropertyChanged();
        }
    }
    
    /// <summary>
    /// Comment on Submission
    /// </summary>
    public string SubmissionComment
    {
        get => submissionComment;
        set
        {
            // Ordinal comparison treats two nulls as equal, but null and an empty string as
            // different, so clearing a null comment to empty still notifies.
            if (string.Equals(submissionComment, value, StringComparison.Ordinal)) return;
            submissionComment = value;
            OnPropertyChanged();
        }
    }
    
    /// <summary>
    /// Confirm Final
    /// </summary>
    public bool ShowConfirmScoreSubmission
    {
        get => showConfirmScoreSubmission;
        // Only the commands in this class toggle the confirmation prompt, so views can bind to it
        // but not set it.
        private set
        {
            if (showConfirmScoreSubmission == value) return;
            showConfirmScoreSubmission = value;
            OnPropertyChanged();
        }
    }

    public System.Windows.Input.ICommand CloseScoreSubmissionCommand
    {
        get
        {
            // Each read of a command property builds a new command instance, and none of them
            // carries a can-execute check.
            return new RelayCommand(() =>
            {
                ShowConfirmScoreSubmission = false;
                IsLoading = false;
            });
        }
    }
    
    public System.Windows.Input.ICommand ConfirmScoreSubmissionCommand
    {
        get
        {
            return new AsyncRelayCommand(async () =>
            {
                await SubmitScoreAsync();
            });
        }
    }

    public System.Windows.Input.ICommand ConfirmSubmitScoreCommand
    {
        get
        {
            return new RelayCommand(() =>
            {
                // IsLoading stays true while the confirmation is open and is reset by either
                // closing it or finishing the submission.
                IsLoading = true;

                // Starts every confirmation with an empty comment, so text from an earlier attempt
                // is not resubmitted.
                SubmissionComment = string.Empty;
                    
                ShowConfirmScoreSubmission = true;
            });
        }
    }
    
    private async Task SubmitScoreAsync()
    {
        try
        {
            IsLoading = true;
                IsSubmittingScore = true;

                // Fixture must be set before this runs; otherwise reading Id throws, and the
                // general catch below reports it.
                await _officialsService.SubmitFinalScore(Fixture.Id, SubmissionComment, HomeTeamScore, AwayTeamScore);
                
            }
            catch (ApiException exExc)
            {
                await DialogService.AlertAsync("Error", exExc.Message, "OK");
            }
            catch (ApiUnauthorizedException exUex)
            {
                await DialogService.AlertAsync("Security Error", exUex.Message, "OK");
            }
            catch (Exception exEx)
            {
                await DialogService.AlertAsync("Error", exEx.Message, "OK");
            }
            finally
            {
                // Runs on success and on every caught failure, so busy flags and the prompt never
                // stay set after an attempt.
                IsLoading = false;
                IsSubmittingScore = false;
                ShowConfirmScoreSubmission = false;
            }
            
            // Sits outside the try, so the view-score page is pushed even after an error alert has
            // been shown.
            await NavigationService.PushAsync(PageFactory.GetViewScorePage(Fixture));
    }
}

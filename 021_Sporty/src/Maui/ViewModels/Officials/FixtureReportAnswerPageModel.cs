/*
 * Drives the page on which an official fills in a fixture report for one team. The caller sets
 * FixtureReport, Fixture and ForTeamId, then calls Setup. Setup works out the team's side and
 * loads the form for that side from the report service. Depending on the report type, it then
 * either shows the form directly or prepares a team sheet so a player can be picked. Saving builds
 * a CreateFixtureReportRequest from the form answers and, if one was picked, the player, then
 * posts it. On success it shows the success popup and raises FixtureReportUpdated with the
 * returned report; failures appear as toasts.
 */
using CommunityToolkit.Mvvm.Input;
using System.Windows.Input;
using FixtureReport = Sporty.Application.Dal.PersistenceModels.FixtureReport;
using Sporty.Api.Officials;
using Sporty.Api.Officials.Requests;
using Sporty.Api.Officials.Response;
using Sporty.Application.Dal.PersistenceModels;
using Sporty.Application.Interfaces;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using GarmeRen.SportyForms;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.PriteDex;
using Flurl.Http;

namespace Sporty.Maui.ViewModels.Officials;

public class FixtureReportAnswerPageModel : SuccessPopupBaseModel
{
    private readonly IUnitOfWork _unitOfWork;
    private readonly IFixtureReportService _fixtureReportService;
    private readonly IDialogService _dialogService;
    private readonly IDeviceHelpers _deviceHelpers;
    /// <summary>
    /// Team sheet entry chosen in the player picker; SaveAsync reads it for the response id and
    /// player name.
    /// </summary>
    private TeamSheetMemberDto _selectedMember;
    /// <summary>
    /// Side of the fixture that ForTeamId plays on, computed in Setup and reused when reading or
    /// building the team sheet.
    /// </summary>
    private TeamSide _teamSide;

    private FixtureReport _fixtureReport;

    public FixtureReport FixtureReport
    {
        get => _fixtureReport;
        set
        {
            if (Equals(_fixtureReport, value))
                return;
            
            _fixtureReport = value;
            OnPropertyChanged();
        }
    }

    public FixtureReportAnswerPageModel(IUnitOfWork unitOfWork, 
                                        IFixtureReportService fixtureReportService, 
                                        IDialogService dialogService, 
                                        IDeviceHelpers deviceHelpers,
                                        INavigationService navigationService,
                                        OfficialsService officialsService)
    {
        _unitOfWork = unitOfWork;
        _fixtureReportService = fixtureReportService;
        _dialogService = dialogService;
        _deviceHelpers = deviceHelpers;
        _navigationService = navigationService;
        _officialsService = officialsService;
    }

    private SportyForm _sportyForm;

    public SportyForm SportyForm
    {
        get => _sportyForm;
        private set
        {
            if (Equals(_sportyForm, value))
                return;
            
            _sportyForm = value;
            // The form determines CanSaveForm, so bindings to it and to SaveFormCommand are told
            // to re-read when the form is replaced.
            OnPropertyChanged(nameof(CanSaveForm));
            OnPropertyChanged(nameof(SaveFormCommand));
            OnPropertyChanged();
        }
    }
    
    private bool _showForm;

    public bool ShowForm
    {
        get => _showForm;
        set
        {
            if (_showForm == value)
                return;

            _showForm = value;
            OnPropertyChanged();
        }
    }

    private string _playerDisplayValue;

    public string PlayerDisplayValue
    {
        get => _playerDisplayValue;
        set
        {
            if (string.Equals(_playerDisplayValue, value, StringComparison.Ordinal))
                return;

            _playerDisplayValue = value;
            OnPropertyChanged();
        }
    }

    public bool CanSaveForm
    {
        get
        {
            // Only required questions in visible sections count, so a hidden section's required
            // questions never block saving. If no question is required the array is empty and All
            // returns true, so the form can be saved at once. SportyForm must be loaded before
            // this is read.
            var questions = SportyForm.Sections.Where(x => x.IsVisible).SelectMany(x => x.Questions).Where(x => x.IsRequired).ToArray();
            
            return questions.All(x => x.Answer.HasValue());
        }
    }
    
    private bool _canSavePlayer;

    public bool CanSavePlayer
    {
        get => _canSavePlayer;
        set
        {
            if (_canSavePlayer == value)
                return;

            _canSavePlayer = value;
            // Raising the change for SavePlayerCommand makes bindings fetch a new command, whose
            // CanExecute then sees the new value.
            OnPropertyChanged(nameof(SavePlayerCommand));
            OnPropertyChanged(nameof(CanSavePlayer));
        }
    }

    public ICommand SavePlayerCommand
    {
        get
        {
            // A new command is built on each read, so its CanExecute is evaluated afresh whenever
            // a binding re-reads the property.
            return new AsyncRelayCommand(async () => await SaveAsync(), () => CanSavePlayer);    
        }
    }

 
    public ICommand SaveFormCommand
    {
        get
        {
            return new AsyncRelayCommand(async () => await SaveAsync(), () => CanSaveForm);
        }
    }

    private async Task SaveAsync()
    {
        IsLoading = true;
        try
        {
            // HomeAway is derived from Fixture and ForTeamId the same way as the side in Setup;
            // Answers starts empty and stays empty if neither the form nor the picker is shown.
            var request = new CreateFixtureReportRequest
            {
                FixtureId = FixtureReport.FixtureId,
                OrgFormId = FixtureReport.OrgFormId,
                HomeAway = this.Fixture.GetSideForTeamId(ForTeamId), 
                Answers = new SubmitFormAnswersRequest()
            };

            // Stays null unless a player was picked; it goes to the report service along with the
            // request.
            string dealingWithPlayerName = null;
            if (ShowForm)
            {
                request.Answers = SportyForm.AnswersRequest();
            }

            else if (ShowPlayerPicker)
            {
                // Needs a player chosen through GoToTeamSheetPickerCommand, which also enables
                // SavePlayerCommand.
                request.ResponseId = _selectedMember.MemberId;
                dealingWithPlayerName = _selectedMember.Name;
                request.Answers = SportyForm.AnswersRequest();
            }

            var x  = await _fixtureReportService.PostFixtureReportAsync(ForTeamId, dealingWithPlayerName, request);
            ShowSuccessPopup = true;
            FixtureReportUpdated?.Invoke(this, x);
        }
        catch (FlurlHttpException fx)
        {
            var message = fx.Message;
            // For a 400 response the response body replaces the generic exception message in the
            // toast.
            if (fx.StatusCode == 400)
                message = await fx.GetResponseStringAsync();
            
            DialogService.Toast(message, true);
        }
        catch (Exception e)
        {
            DialogService.Toast(e.Message, true);
        }
        finally
        {
            // Runs after success and after either catch, so the busy indicator is cleared in every
            // case.
            IsLoading = false;
        }
    }

    public event EventHandler<FixtureReport> FixtureReportUpdated;

    public void Setup()
    {
        // The load runs on the thread pool; the continuation runs only if the task faults, and its
        // body is empty.
        Task.Run(async () =>
            {
                IsLoading = true;
                
                // the form comes from APi based on the selected team
                _teamSide = Fixture.GetSideForTeamId(ForTeamId);
                var response = await _fixtureReportService.GetFixtureReportAsync(FixtureReport.OrgFormId, _teamSide);
                // Converts the API response into the SportyForm model the page binds to; setting
                // SportyForm also refreshes CanSaveForm.
                var sportyForm = new Sporty.Api.Mimevo.FormResponseToSportyFormAdapter().Adapt(response);
                SportyForm = sportyForm;

                // OrgSetForm shows the form straight away; ReferencePlayer first needs the team
                // sheet ready and then shows the picker. Any other report type leaves both hidden.
                if (FixtureReport.ReportType == SuperFormFixtureReportType.OrgSetForm)
                {
                    ShowForm = true;
                }
                else if (FixtureReport.ReportType == SuperFormFixtureReportType.ReferencePlayer)
                {
                    await ReadyPlayersAsync();
                    ShowPlayerPicker = true;
                }
                
                IsLoading = false;
            })
            .ContinueWith(t =>
            {
            }, TaskContinuationOptions.OnlyOnFaulted);    
    }

    private Fixture _fixture;

    public Fixture Fixture
    {
        get => _fixture;
        set
        {
            if (Equals(_fixture, value))
                return;

            _fixture = value;
            OnPropertyChanged();
        }
    }
    
    private async Task ReadyPlayersAsync()
    {
        // The team sheet is read from the local store first.
        var members = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDtos(FixtureReport.FixtureId, ForTeamId, _teamSide);

        if (members.Length == 0)
        {
            // An empty local sheet triggers a download through OfficialsService, after which the
            // store is read again.
            await _officialsService.BuildTeamSheetFromApi(FixtureReport.FixtureId, ForTeamId, _teamSide);
            members = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDtos(FixtureReport.FixtureId, ForTeamId, _teamSide);
        }

        if (members.Length == 0)
        {
            await _dialogService.AlertAsync("No players", $"There are no players for the {_teamSide} team");
            
            // With no players after both attempts, the user is told, and half a second later the
            // page is popped.
            _deviceHelpers.DispatchDelayedAsync(TimeSpan.FromMilliseconds(500), async () =>
            {
                await _navigationService.PopAsync();
            });
        }
    }
    
    private bool _showPlayerPicker;
    private readonly INavigationService _navigationService;
    private OfficialsService _officialsService;

    public bool ShowPlayerPicker
    {
        get => _showPlayerPicker;
        set
        {
            if (_showPlayerPicker == value)
                return;

            _showPlayerPicker = value;
            OnPropertyChanged();
        }
    }

    public ICommand GoToTeamSheetPickerCommand
    {
        get
        {
            return new AsyncRelayCommand(async () =>
            {
                // Opens the read-only team sheet for Fixture.Id and ForTeamId; its PlayerSelected
                // callback carries the choice back here.
                var dto = new TeamSheetPageReadOnly(Fixture.Id, ForTeamId)
                {
                    PlayerSelected = async p =>
                    {
                        _selectedMember = p;
                        PlayerDisplayValue = p.Name;
                        // Pops the picker without animation and enables saving for the chosen
                        // player.
                        NavigationService.PopAsync(false);
                        CanSavePlayer = true;
                        
                        // update form fields
                        SportyForm.AnswerQuestionByTitle("First Name", p.FirstName);
                        SportyForm.AnswerQuestionByTitle("Last Name", p.LastName);
                    }
                };

                await _navigationService.PushAsync(dto, false, true);

            });
        }
    }

    private int _forTeamId;

    /// <summary>
    /// Team the report is for; Setup, the team sheet lookups and SaveAsync all depend on it, so it
    /// must be set before Setup.
    /// </summary>
    public int ForTeamId
    {
        get => _forTeamId;
        set
        {
            if (_forTeamId == value)
                return;

            _forTeamId = value;
            OnPropertyChanged();
        }
    }
}

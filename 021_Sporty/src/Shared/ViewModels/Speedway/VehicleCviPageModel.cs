/*
 * Loads a vehicle CVI form from the Speedway API, shows it one section at a time and submits the
 * answers. LoadAsync keeps the raw FormResponse in _selbenorForm and an adapted SportyForm in
 * DisplayForm. The view edits DisplayForm, and SaveCommand copies those answers back into the
 * response through PreSubmitFormProcessing before it submits. NextCommand and LoadAsync move
 * SectionIndex forward, jumping to a section with unanswered required questions, or to 999 once
 * everything required is answered. LoadMode, and FormResponseId in Driver mode, must be set before
 * the page first appears, because OnAppearing starts the single load.
 */
using Sporty.Api.Officials.Response;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Response;
using GarmeRen.Abstractions;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.ViewModels.Speedway.Base;

namespace Sporty.Shared.ViewModels.Speedway;

public class VehicleCviPageModel : VehicleBasePageModel
{
    /// <summary>
    /// Turns the API response into the SportyForm shown on screen; the response itself is kept
    /// separately for submission.
    /// </summary>
    private readonly IModelAdapter<FormResponse, SportyForm> _formAdapter;
    private SportyForm _displayForm;
    private int _sectionIndex;
    private bool _hasLoaded;
    private FormResponse _selbenorForm;
    private readonly GarmeRen.Enums.SuperFormGroup _superFormGroup = GarmeRen.Enums.SuperFormGroup.SpeedwayCvi;
    private LoadModeType _loadMode;
    private int? _formResponseId;

    public VehicleCviPageModel()
    {
        _formAdapter = new SpeedwayVehicleSingleDriverSectionFormResultToSportyForm();
    }

    public override ICommand BackCommand
    {
        get
        {
            return new AsyncRelayCommand(async () =>
            {
                // Only editable modes (New and Edit) ask before leaving, because unsaved answers
                // would be lost; Driver mode pops straight away.
                if (IsFormEditable)
                {
                    var shouldDismiss = await DialogService.ConfirmAsync("Exit",
                        "Are you sure you want to exit? All progress will be lost", "OK", "Cancel");
                    if (shouldDismiss)
                    {
                        await NavigationService.PopAsync(true);
                    }
                }
                else
                {
                    await NavigationService.PopAsync(true);
                }
            });
        }
    }

    public SportyForm DisplayForm
    {
        get => _displayForm;
        private set
        {
            if (Equals(_displayForm, value))
            {
                return;
            }

            _displayForm = value;
            // NextCommand is rebuilt on every read, so announcing it makes bindings fetch a
            // command whose can-execute check uses the new form.
            OnPropertyChanged(nameof(NextCommand));
            OnPropertyChanged(nameof(DisplayForm));
        }
    }

    public ICommand SaveCommand
    {
        get
        {
            return new AsyncRelayCommand(async () =>
            {
                await ErrorWrapperAsync(async () =>
                {
                    IsLoading = true;
                    // Answers are copied from DisplayForm into _selbenorForm first; otherwise
                    // AnswersRequest would build the request from the answers as they were loaded.
                    PreSubmitFormProcessing();
                    var answers = _selbenorForm.AnswersRequest();
                    await SpeedwayApiClient.SubmitFormAnswersAsync(Vehicle.AssetId, _superFormGroup, answers);
                    // Stores the first array answer of the first ListButton question across all
                    // sections, or null if there is none. This runs only after the submit call has
                    // returned.
                    SaveSelectedTrackIdToUser(DisplayForm.Sections.SelectMany(x => x.Questions).FirstOrDefault(q => q.QuestionType == QuestionType.ListButton)?.ArrayAnswer?.FirstOrDefault());
                    ShowSuccessPopup = true;
                });
            });
        }
    }

    private bool ValidateSectionAnswered(SportyFormSection section)
    {
        // A section passes when each required question has a scalar answer or, for array
        // questions, at least one array answer. A section with no required questions passes,
        // because All over an empty sequence is true.
        var allRequiredQuestionsAnswered = section.Questions.Where(q => q.IsRequired).All(q => q.Answer.HasValue() || (q.IsArray && q.ArrayAnswer.AnySafe()));

        return allRequiredQuestionsAnswered;
    }

    public ICommand NextCommand
    {
        get
        {
            // The section parameter is used only by the can-execute check; the action itself looks
            // at DisplayForm as a whole.
            return new Command<SportyFormSection>(_ =>
            {
                // Example with four sections: if every required pass/fail field is answered but
                // section 2 still has an unanswered required question, SectionIndex jumps to 2. If
                // nothing required is left, it becomes 999. If pass/fail fields are still open, or
                // no unanswered section is found, it moves up by one.
                if (DisplayForm.AllRequiredPassFailFieldsAnswered())
                {
                    //we don't need to check the sections under - a fail should short circuit and result in skipping weight sections
                    if (DisplayForm.AllRequiredFieldsAnswered())
                    {
                        SectionIndex = 999;
                    }
                    else
                    {
                        //there's still a few more things to collect, which sections are they in?
                        var nextSectionWithRequiredQuestions = DisplayForm.AllRequiredFieldSectionsUnAnswered().FirstOrDefault();
                        if (nextSectionWithRequiredQuestions != null)
                        {
                            var indexOfSectionWithRequiredQuestions = DisplayForm.Sections.IndexOf(nextSectionWithRequiredQuestions);
                            SectionIndex = indexOfSectionWithRequiredQuestions;
                            return;
                        }
                    }
                }

                SectionIndex++;
            }, section => ValidateSectionAnswered(section));
        }
    }

    public int SectionIndex
    {
        get => _sectionIndex;
        set
        {
            if (_sectionIndex == value)
            {
                return;
            }

            _sectionIndex = value;
            // Re-announces NextCommand so its can-execute check runs again for the section at the
            // new index.
            OnPropertyChanged(nameof(NextCommand));
            OnPropertyChanged(nameof(SectionIndex));
        }
    }

    public override void OnAppearing()
    {
        base.OnAppearing();

        //Only want this to run once
        if (HasLoaded)
        {
            return;
        }

        // LoadAsync starts without being awaited, so HasLoaded is set while the load is still
        // running, and later appearances do not start another load.
        LoadAsync().ConfigureAwait(false);
        HasLoaded = true;
    }

    public bool HasLoaded
    {
        get => _hasLoaded;
        set
        {
            if (_hasLoaded == value)
            {
                return;
            }

            _hasLoaded = value;
            OnPropertyChanged(nameof(HasLoaded));
        }
    }

    public LoadModeType LoadMode
    {
        get => _loadMode;
        set
        {
            if (_loadMode == value)
            {
                return;
            }

            _loadMode = value;
            // IsFormEditable derives from LoadMode, so it is announced whenever the mode changes.
            OnPropertyChanged(nameof(IsFormEditable));
            OnPropertyChanged(nameof(LoadMode));
        }
    }

    public bool IsFormEditable => LoadMode != LoadModeType.Driver;

    public int? FormResponseId
    {
        get => _formResponseId;
        set
        {
            if (Equals(_formResponseId, value))
            {
                return;
            }

            _formResponseId = value;
            OnPropertyChanged(nameof(FormResponseId));
        }
    }

    private async Task LoadAsync()
    {
        // IsLoading is set before the wrapper runs. Driver mode reads FormResponseId.Value, so
        // FormResponseId must hold a value in that mode or the fetch throws.
        IsLoading = true;
        await ErrorWrapperAsync(async () =>
        {
            //this differs from the normal pattern of converting to SportyForm, mainly because of the need for the guid which is on the response
            _selbenorForm = LoadMode switch
            {
                LoadModeType.Edit => await SpeedwayApiClient.GetFormAsync(Vehicle.AssetId, _superFormGroup, true),
                LoadModeType.Driver => await SpeedwayApiClient.DriverCviFormAsync(Vehicle.AssetId, FormResponseId.Value),
                _ => await SpeedwayApiClient.GetFormAsync(Vehicle.AssetId, _superFormGroup, false)
            };
            DisplayForm = _formAdapter.Adapt(_selbenorForm, true);
            // A form whose pass/fail questions are all answered opens at 999. Otherwise, if the
            // current section (0 on first load) is already complete, NextCommand runs once to move
            // on. Execute is called directly, so the can-execute check is not consulted.
            if (DisplayForm.AllPassFailQuestionsAnswered())
            {
                SectionIndex = 999;
            }
            else if (ValidateSectionAnswered(DisplayForm.Sections[SectionIndex]))
            {
                NextCommand.Execute(null);
            }
        }, async () =>
        {
            // The second delegate given to ErrorWrapperAsync waits two seconds and then pops the
            // page, sending the navigation through the application's dispatcher.
            await Task.Delay(2000);
            await Microsoft.Maui.Controls.Application.Current.Dispatcher.DispatchAsync(() =>
                NavigationService.PopAsync(true));
        });
    }

    /// <summary>
    /// Edit and New both fetch the CVI form group, passing true and false respectively. Driver
    /// fetches one stored driver response by FormResponseId and makes the form read-only.
    /// </summary>
    public enum LoadModeType
    {
        Edit,
        New,
        Driver
    }

    private void PreSubmitFormProcessing()
    {
        // Questions are matched by Id. Local questions with no counterpart in the response are
        // skipped, and only the scalar Answer is copied.
        var localQuestions = DisplayForm.Sections.SelectMany(q => q.Questions);
        var responseQuestions = _selbenorForm.SelectMany(q => q.Questions).ToArray();
        foreach (var sourceQuestion in localQuestions)
        {
            var destinationQuestion = responseQuestions.FirstOrDefault(q => q.Id == sourceQuestion.Id);
            if (destinationQuestion != null)
            {
                destinationQuestion.Answer = sourceQuestion.Answer;
            }
        }

        //finally do the track - look in section 1 questions
        var trackQuestionsFromResponse = _selbenorForm[0].Questions.Where(q => q.QuestionType == QuestionType.ListButton).ToArray();
        // Track answers are spread by position over the response's ListButton questions in the
        // first section. Example: three such questions and an ArrayAnswer of [a, b] give a, b and
        // null. A null ArrayAnswer clears all of them, and if the model has no ListButton
        // question, the answers from the first loop stay.
        var modelTrackQuestion = DisplayForm.Sections[0].Questions.FirstOrDefault(q => q.QuestionType == QuestionType.ListButton);
        if (modelTrackQuestion != null)
        {
            for (var i = 0; i < trackQuestionsFromResponse.Length; i++)
            {
                if (i < (modelTrackQuestion.ArrayAnswer?.Count ?? 0))
                {
                    trackQuestionsFromResponse[i].Answer = modelTrackQuestion.ArrayAnswer[i];
                }
                else
                {
                    trackQuestionsFromResponse[i].Answer = null;
                }
            }
        }
    }
}

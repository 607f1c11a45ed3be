/*
 * Loads the vehicle's scrutineering form from the speedway API, lets the user step through its
 * sections and fill them in, and then either submits the answers or approves or declines the
 * vehicle. OnAppearing starts LoadAsync once. LoadAsync keeps the raw FormResponse and adapts it
 * into DisplayForm, which the view binds to. SaveCommand checks CanSave and copies DisplayForm
 * answers back into the raw form through PreSubmitFormProcessing, because the request is built
 * from the raw form. ChangeScrutineeringStatusCommand is the other path: it asks for confirmation,
 * calls the status API, raises ApprovalStatusChanged and pops the page.
 */
using Sporty.Api.Officials.Response;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Response;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.ViewModels.Speedway.Base;
using System.Windows.Input;
using Flurl.Util;

namespace Sporty.Shared.ViewModels.Speedway;

public class VehicleScrutineeringCheckPageModel : VehicleBasePageModel
{
    private readonly IModelAdapter<FormResponse, SportyForm> _formAdapter;
    /// <summary>
    /// Used for both the fetch in LoadAsync and the submit in SaveCommand, so reads and writes
    /// target the same form group.
    /// </summary>
    private readonly SuperFormGroup _superFormGroup = SuperFormGroup.SpeedwayScrutineering;
    /// <summary>
    /// Raw API form. Submission builds its request from this object, not from DisplayForm, so
    /// answers must be copied into it before sending.
    /// </summary>
    private FormResponse _sportyForm;
    /// <summary>
    /// Raised with true for approve and false for decline, and only after the status call has
    /// returned without throwing.
    /// </summary>
    public EventHandler<bool> ApprovalStatusChanged;
    private SportyForm _displayForm;
    private int _sectionIndex;
    private bool _hasLoaded;
    private bool _changeScrutineeringStatusMode;
    private VehicleToRace _vehicleToRace;

    public VehicleScrutineeringCheckPageModel()
    {
        _formAdapter = new SpeedwayVehicleSingleDriverSectionFormResultToSportyForm();
    }

    /// <summary>
    /// In editable mode the user is asked to confirm, because leaving discards unsaved answers. In
    /// status-change mode the page is popped at once.
    /// </summary>
    public override ICommand BackCommand =>
        new AsyncRelayCommand(async () =>
        {
            if (IsEditable)
            {
                if (await DialogService.ConfirmAsync("Exit",
                        "Are you sure you want to exit? All progress will be lost",
                        "OK", "Cancel"))
                    await NavigationService.PopAsync(true);
            }
            else
            {
                await NavigationService.PopAsync(true);
            }
        });

    public SportyForm DisplayForm
    {
        get => _displayForm;
        private set
        {
            if (Equals(_displayForm, value)) return;
            _displayForm = value;
            // Raised because CanSave is computed from DisplayForm.
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(DisplayForm));
        }
    }

    /// <summary>
    /// Only required questions in visible sections count. An array question passes if ArrayAnswer
    /// has any item, even when Answer is empty.
    /// </summary>
    public bool CanSave =>
        DisplayForm.Sections
            .Where(x => x.IsVisible).SelectMany(x => x.Questions)
            .Where(x => x.IsRequired)
            .All(x => x.Answer.HasValue() || (x.IsArray && x.ArrayAnswer.AnySafe()));


    public ICommand SaveCommand =>
        new AsyncRelayCommand(async () =>
        {
            await ErrorWrapperAsync(async () =>
            {
                IsLoading = true;

                if (!CanSave)
                {
                    // This list takes questions from every section, visible or not, and tests only
                    // Answer, so it can differ from what CanSave checked.
                    var requiredFields = DisplayForm.Sections
                        .SelectMany(x => x.Questions)
                        .Where(x => x.IsRequired && !x.Answer.HasValue())
                        .Select(x => $"- {x.QuestionText}");

                    await DialogService.AlertAsync("Required fields", $"Please complete all the required fields first\r\n\r\n{string.Join("\r\n", requiredFields)}", "OK");
                    return;
                }

                // This must run before AnswersRequest, since the request reads answers from
                // _sportyForm.
                PreSubmitFormProcessing();

                var answersRequest = _sportyForm.AnswersRequest();

                await SpeedwayApiClient.SubmitFormAnswersAsync(Vehicle.AssetId, _superFormGroup, answersRequest);

                // The answer of the first Licences-type question is passed on, or null if the form
                // has no such question.
                var @event = DisplayForm.Sections.SelectMany(x => x.Questions).FirstOrDefault(q => q.QuestionType == QuestionType.Licences);
                SaveSelectedTrackIdToUser(@event?.Answer);

                ShowSuccessPopup = true;
            });
        });

    /// <summary>
    /// The section parameter is used only by the CanExecute check. Execute just advances
    /// SectionIndex.
    /// </summary>
    public ICommand NextCommand => new Command<SportyFormSection>((section) =>
    {
        SectionIndex++;

    }, section => ValidateSectionAnswered(section));


    /// <summary>
    /// Applies the same answer rule as CanSave, but to a single section and without the visibility
    /// filter.
    /// </summary>
    private bool ValidateSectionAnswered(SportyFormSection section)
    {
        return section.Questions.Where(q => q.IsRequired).All(q => q.Answer.HasValue() || (q.IsArray && q.ArrayAnswer.AnySafe()));
    }

    public int SectionIndex
    {
        get => _sectionIndex;
        set
        {
            if (_sectionIndex == value) return;
            _sectionIndex = value;
            // The getter returns a new Command on each read, so raising this change makes bindings
            // pick up a fresh instance and re-query CanExecute.
            OnPropertyChanged(nameof(NextCommand));
            OnPropertyChanged(nameof(SectionIndex));
        }
    }

    public override void OnAppearing()
    {
        base.OnAppearing();

        // Stops a second load from replacing DisplayForm, and the answers entered in it, when the
        // page reappears.
        if (HasLoaded) return;

        Task.Run(async () =>
        {
            await LoadAsync().ConfigureAwait(false);
            // Set only after LoadAsync finishes.
            HasLoaded = true;
        });
    }

    public bool HasLoaded
    {
        get => _hasLoaded;
        set
        {
            if (_hasLoaded == value) return;
            _hasLoaded = value;
            OnPropertyChanged(nameof(HasLoaded));
        }
    }

    public bool ChangeScrutineeringStatusMode
    {
        get => _changeScrutineeringStatusMode;
        set
        {
            if (_changeScrutineeringStatusMode == value) return;
            _changeScrutineeringStatusMode = value;
            OnPropertyChanged(nameof(IsEditable));
            OnPropertyChanged(nameof(ChangeScrutineeringStatusMode));
        }
    }

    public bool IsEditable => !ChangeScrutineeringStatusMode;

    public ICommand ChangeScrutineeringStatusCommand =>
        new AsyncRelayCommand<string>((async (v) =>
        {
            // Does nothing when there is no scrutineering id, whether it is null or 0.
            if (VehicleToRace?.ScrutineeringId == null || VehicleToRace.ScrutineeringId == 0) return;

            // The command parameter string decides the action: true approves and false declines.
            var checkBool = v.ToBool();

            var text = checkBool ? "approve" : "decline";

            if (!await DialogService.ConfirmAsync(null, $"Are you sure you want to {text} this vehicle?", "OK", "Cancel"))
                return;

            // ErrorWrapper is not awaited; ApprovalStatusChanged fires only once the API call
            // has succeeded.
            ErrorWrapper(async () =>
            {
                IsLoading = true;

                await SpeedwayApiClient.ChangeScrutineeringStatus(Vehicle.AssetId, VehicleToRace.ScrutineeringId, checkBool);

                ApprovalStatusChanged?.Invoke(this, checkBool);

                await NavigationService.PopAsync(true);
            });
        }));

    public VehicleToRace VehicleToRace
    {
        get => _vehicleToRace;
        set
        {
            if (Equals(_vehicleToRace, value)) return;
            _vehicleToRace = value;
            OnPropertyChanged(nameof(VehicleToRace));
        }
    }

    private async Task LoadAsync()
    {
        IsLoading = true;

        await ErrorWrapperAsync(async () =>
        {
            _sportyForm = await SpeedwayApiClient.GetFormAsync(Vehicle.AssetId, _superFormGroup, view: true);

            DisplayForm = _formAdapter.Adapt(_sportyForm);

            // If the fetched form already has every required pass/fail field answered,
            // SectionIndex is set to 999 instead of keeping its default of 0.
            if (DisplayForm.AllRequiredPassFailFieldsAnswered())
                SectionIndex = 999;
        });
    }

    /// <summary>
    /// Copies each displayed answer onto the raw question with the same Id. Raw questions with no
    /// match keep their own answers.
    /// </summary>
    private void PreSubmitFormProcessing()
    {
        var questions = DisplayForm.Sections.SelectMany(q => q.Questions);
        // Materialised once, because the loop below searches it for every displayed question and
        // then changes those same objects.
        var rawQuestions = _sportyForm.SelectMany(q => q.Questions).ToArray();

        foreach (var sourceQuestion in questions)
        {
            var q = rawQuestions.FirstOrDefault(q => q.Id == sourceQuestion.Id);
            if (q != null)
                q.Answer = sourceQuestion.Answer;
        }

        // The first displayed section has one OnboardCameras question whose ArrayAnswer is spread
        // over the raw OnboardCameras questions in section 0. For example, with 3 raw questions
        // and ArrayAnswer [a, b], the answers become a, b and null.
        var techRequestArray = _sportyForm[0].Questions.Where(q => q.QuestionType == QuestionType.OnboardCameras).ToArray();
        var techRequestQuestion = DisplayForm.Sections[0].Questions.FirstOrDefault(q => q.QuestionType == QuestionType.OnboardCameras);
        if (techRequestQuestion != null)
        {
            for (var i = 0; i < techRequestArray.Length; i++)
            {
                if (i < (techRequestQuestion.ArrayAnswer?.Count ?? 0))
                    techRequestArray[i].Answer = techRequestQuestion.ArrayAnswer[i];
                else
                    techRequestArray[i].Answer = null;
            }
        }

    }
}

/*
 * Shows a driver CVI form for a vehicle by adapting a raw FormResponse (_sportyForm) into a
 * display SportyForm, then copying the edited answers back into the raw form and posting that raw
 * form. LoadMode decides both where the data comes from and whether the form can be edited. Only
 * Driver mode fetches the response, using the vehicle and FormResponseId, and in other modes
 * _sportyForm must already hold a form before the page appears. Driver mode makes the form
 * read-only and lets the back command leave without asking. As in the other pages, assigning
 * DisplayForm re-raises CanSave and changing SectionIndex re-raises NextCommand.
 */
using System.Text.Json;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using FormResponse = Sporty.Api.Officials.Response.FormResponse;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo.Base;

namespace Sporty.Shared.ViewModels.Mimevo;

public class VehicleCviPageModel(IMimevoFormService formService) : VehicleBasePageModel
{
    /// <summary>
    /// Driver is the only value the shown code tests for; Edit and New both leave the form
    /// editable.
    /// </summary>
    public enum LoadModeType
    {
        Edit,
        New,
        Driver
    }
    private readonly IMimevoFormService _formService = formService;
    private readonly FormGroup _superFormGroup = FormGroup.MimevoDriverCvi;
    private FormResponse _sportyForm;
    private SportyForm _displayForm;

    private readonly IModelAdapter<FormResponse, SportyForm> _formAdapter = new MimevoVehicleSingleDriverSectionFormResultToSportyForm();

    /// <summary>
    /// The loss-of-progress confirmation is shown only when the form is editable, so Driver mode
    /// pops the page immediately.
    /// </summary>
    public override ICommand BackCommand =>
        new AsyncRelayCommand(async () =>
        {
            if (IsFormEditable)
            {
                if (await DialogService.ConfirmAsync("Exit", "Are you sure you want to exit? All progress will be lost",
                        "OK", "Cancel"))
                {
                    await NavigationService.PopAsync();
                }
            }
            else
            {
                await NavigationService.PopAsync();
            }

        });

    public SportyForm DisplayForm
    {
        get => _displayForm;
        private set
        {
            if (Equals(_displayForm, value))
            {
                return;
            }

            SetProperty(ref _displayForm, value);
            OnPropertyChanged(nameof(CanSave));
        }
    }

    /// <summary>
    /// Hidden sections are skipped, and a required array question passes when it has any array
    /// item.
    /// </summary>
    public bool CanSave =>
        DisplayForm.Sections.Where(x => x.IsVisible).SelectMany(x => x.Questions).Where(x => x.IsRequired)
            .All(x => x.Answer.HasValue() || (x.IsArray && x.ArrayAnswer.AnySafe()));

    public ICommand SaveCommand =>
        new AsyncRelayCommand(async () =>
        {
            await ErrorWrapperAsync(async () =>
            {
                IsLoading = true;

                if (!CanSave)
                {
                    // The message lists required questions from every section that lack a text
                    // answer, each as "- " followed by the question text.
                    var invalidFields = DisplayForm.Sections.SelectMany(x => x.Questions).Where(x => x.IsRequired && !x.Answer.HasValue()).Select(x => "- " + x.QuestionText);
                    await DialogService.AlertAsync("Required fields",
                        "Please complete all the required fields first" + "\r\n\r\n" +
                        string.Join("\r\n", invalidFields), "OK");
                    return;
                }

                // This must run before AnswersRequest, because the posted answers are read from
                // _sportyForm and not from DisplayForm.
                PreSubmitFormProcessing();
                var answersRequest = _sportyForm.AnswersRequest();

                // Submits under MimevoDriverCvi with the vehicle's AssetId as "VehicleId".
                await _formService.PostGenericFormAsync(new { VehicleId = Vehicle.AssetId }.ToDictionary(), _superFormGroup, answersRequest);

                ShowSuccessPopup = true;
            });
        });

    private bool ValidateSectionAnswered(SportyFormSection section)
    {
        // A required array question passes on any array item, and CanSave applies the same
        // rule.
        return section.Questions.Where(q => q.IsRequired).All(q => (q.Answer.HasValue() || (q.IsArray && q.ArrayAnswer.AnySafe())));
    }

    /// <summary>
    /// Execute increments SectionIndex without a bound, and CanExecute checks the section passed as
    /// the parameter.
    /// </summary>
    public ICommand NextCommand =>
        new Command<SportyFormSection>(_ => { SectionIndex++; }, section => ValidateSectionAnswered(section));

    private int _sectionIndex;

    public int SectionIndex
    {
        get => _sectionIndex;
        set
        {
            if (_sectionIndex == value)
            {
                return;
            }

            SetProperty(ref _sectionIndex, value);
            OnPropertyChanged(nameof(NextCommand));
        }
    }

    public override void OnAppearing()
    {
        base.OnAppearing();
        if (HasLoaded)
        {
            return;
        }

        // The task is not awaited, and HasLoaded is set only after LoadAsync returns.
        Task.Run(async () =>
        {
            await LoadAsync().ConfigureAwait(false);
            HasLoaded = true;
        });
    }

    private bool _hasLoaded;

    public bool HasLoaded
    {
        get => _hasLoaded;
        set => SetProperty(ref _hasLoaded, value);
    }

    private LoadModeType _loadMode;

    public LoadModeType LoadMode
    {
        get => _loadMode;
        set
        {
            if (_loadMode == value)
            {
                return;
            }

            SetProperty(ref _loadMode, value);
            // IsFormEditable is derived from LoadMode, so it is notified here rather than being
            // stored.
            OnPropertyChanged(nameof(IsFormEditable));
        }
    }

    public bool IsFormEditable => LoadMode != LoadModeType.Driver;

    /// <summary>
    /// In Driver mode this must have a value before loading, because LoadAsync reads
    /// FormResponseId.Value.
    /// </summary>
    public int? FormResponseId
    {
        get => _formResponseId;
        set => SetProperty(ref _formResponseId, value);
    }

    private async Task LoadAsync()
    {
        IsLoading = true;

        await ErrorWrapperAsync(async () =>
        {
            if (LoadMode == LoadModeType.Driver)
            {
                // When FormResponseId is null, .Value throws InvalidOperationException inside the
                // error wrapper.
                var form = await _formService.GetGenericFormAsync(new { VehicleId = Vehicle.AssetId, FormResponseId = FormResponseId.Value }.ToDictionary(),
                    GarmeRen.Enums.FormGroup.MimevoDriverCvi);
                _sportyForm = form;
            }

            DisplayForm = _formAdapter.Adapt(_sportyForm);
            // Because the two checks are joined by OR, in Driver mode either check is enough. For
            // example, an Edit-mode form whose required fields are all answered also jumps
            // SectionIndex to 999 instead of opening at 0.
            if ((LoadMode == LoadModeType.Driver && DisplayForm.AllPassedFieldsWithRequiredFieldsAnswered()) || DisplayForm.AllRequiredFieldsAnswered())
            {
                SectionIndex = 999;
            }
        }, errorCallback: async () =>
        {
            // The pop is dispatched because LoadAsync runs on a thread-pool thread.
            await Task.Delay(2000);
            await Microsoft.Maui.Controls.Application.Current.Dispatcher.DispatchAsync(() => NavigationService.PopAsync());
        });
    }

    /// <summary>
    /// Copies answers into the raw form by question Id. A display question with no matching Id is
    /// skipped, and if several raw questions share an Id, only the first one receives the answer.
    /// </summary>
    private void PreSubmitFormProcessing()
    {
        var sourceQuestions = DisplayForm.Sections.SelectMany(q => q.Questions);
        var destinationQuestions = _sportyForm.SelectMany(q => q.Questions).ToArray();

        foreach (var sourceQuestion in sourceQuestions)
        {
            var matchingDestinationQuestion = destinationQuestions.FirstOrDefault(q => q.Id == sourceQuestion.Id);
            if (matchingDestinationQuestion != null)
            {
                matchingDestinationQuestion.Answer = sourceQuestion.Answer;
            }
        }

        {
            // Section 0 of the display form holds a single multi-select question, while the raw
            // form holds several MultiChoice questions. They are matched by position.
            // Example: 3 raw questions and 2 selected items give answers 1 and 2, and the third is
            // set to null so no stale value remains.
            var destinationArrayQuestions = _sportyForm[0].Questions
                .Where(q => q.QuestionType == QuestionType.MultiChoice).ToArray();
            var sourceArrayQuestion =
                DisplayForm.Sections[0].Questions.FirstOrDefault(q =>
                    q.QuestionType == QuestionType.MultiChoice);
            // If section 0 has no MultiChoice question, the raw MultiChoice answers keep whatever
            // the Id-based copy gave them.
            if (sourceArrayQuestion != null)
            {
                for (var i = 0; i < destinationArrayQuestions.Length; i++)
                {
                    // Selections beyond the number of raw questions are dropped; for example, 2
                    // raw questions and 3 selected items keep only the first two items.
                    if (i < sourceArrayQuestion.ArrayAnswer.Count)
                    {
                        destinationArrayQuestions[i].Answer = sourceArrayQuestion.ArrayAnswer[i];
                    }
                    else
                    {
                        destinationArrayQuestions[i].Answer = null;
                    }
                }
            }
        }
    }
    /// <summary>
    /// This is the backing field for FormResponseId.
    /// </summary>
    private int? _formResponseId;
}

/*
 * Runs a multi-section scrutineering check form for one vehicle. On first appearance it fetches
 * the raw form for the vehicle, keeps it in _sportyForm and adapts it into DisplayForm, which the
 * page edits. The user moves through sections with NextCommand and SectionIndex, then reaches a
 * pass/fail summary. After the summary has been shown once, Next jumps straight back to it, and
 * picking a summary item returns to its section. Saving copies the edited answers back into
 * _sportyForm by question Id, spreads the wheel-number list over the raw wheel questions and
 * submits the raw form. Both forms must therefore be loaded before the summary or save are used.
 */
using GarmeRen.Extensions;
using Sporty.Shared.ViewModels.Speedway.Base;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Sporty.Shared.ViewModels.Speedway;

public class VehicleScrutineeringCheckPageModel : VehicleBasePageModel
{
    /// <summary>
    /// Converts the raw form response into the editable form; it is created once in the
    /// constructor.
    /// </summary>
    readonly GarmeRen.Abstractions.IModelAdapter<Sporty.Api.Speedway.Response.FormResponse, GarmeRen.SportyForms.SportyForm> _formAdapter;
    /// <summary>
    /// The same group is used for both GetFormAsync and SubmitFormAnswersAsync, so the fetched and
    /// submitted forms match.
    /// </summary>
    readonly GarmeRen.Enums.SuperFormGroup _superFormGroup = GarmeRen.Enums.SuperFormGroup.SpeedwayScrutineering;

    /// <summary>
    /// Once true it stays true, turning NextCommand into a jump back to the summary.
    /// </summary>
    bool _hasSummaryBeenShown;
    GarmeRen.Models.PassFailListItem _selectedPassFailSummaryItem;
    /// <summary>
    /// Raw form as fetched; the submit request is built from this, not from DisplayForm.
    /// </summary>
    Sporty.Api.Speedway.Response.FormResponse _sportyForm;

    public VehicleScrutineeringCheckPageModel() => _formAdapter = new Sporty.Api.Speedway.SpeedwayVehicleSingleDriverSectionFormResultToSportyForm();

    /// <summary>
    /// Leaves without the confirmation that BackCommand asks for, losing unsaved answers.
    /// </summary>
    public System.Windows.Input.ICommand BackNoPromptCommand
        => new AsyncCommand(
            execute: async () => await NavigationService.PopAsync());

    public override System.Windows.Input.ICommand BackCommand
        => new AsyncCommand(
            execute: async () =>
            {
                if (await DialogService.ConfirmAsync("Exit", "Are you sure you want to exit? All progress will be lost", "OK", "Cancel"))
                {
                    await NavigationService.PopAsync();
                }
            });

    public GarmeRen.SportyForms.SportyForm DisplayForm
    {
        get => field;

        private set
        {
            if (Equals(field, value))
                return;

            field = value;

            // The commands are rebuilt on every read, so these notifications make bindings pick up
            // new instances whose CanExecute reflects the new form.
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(GoToSummaryCommand));
            OnPropertyChanged(nameof(NextCommand));
            OnPropertyChanged(nameof(DisplayForm));
        }
    }

    /// <summary>
    /// DisplayForm must be loaded first. An array question counts as answered by its ArrayAnswer too.
    /// </summary>
    public bool CanSave => DisplayForm.Sections.SelectMany(x => x.Questions).Where(x => x.IsRequired).All(x => x.Answer.HasValue() || (x.IsArray && x.ArrayAnswer.AnySafe()));

    public System.Windows.Input.ICommand SaveCommand
        => new AsyncCommand(async () =>
        {
            await ErrorWrapperAsync(
                async () =>
                {
                    IsLoading = true;

                    if (CanSave is false)
                    {
                        var incomplete = DisplayForm.Sections.SelectMany(x => x.Questions).Where(x => x.IsRequired && !x.Answer.HasValue()).Select(x => $"- {x.QuestionText}");

                        await DialogService.AlertAsync("Required fields", $"Please complete all the required fields first\r\n\r\n{string.Join("\r\n", incomplete)}", "OK");

                        return;
                    }

                    // Must run before the request is built, because AnswersRequest reads
                    // _sportyForm, which holds only the fetched answers until this copies the
                    // edited ones in.
                    PreSubmitFormProcessing();

                    var request = Sporty.Api.Speedway.Extensions.AnswersRequest(_sportyForm);

                    await SpeedwayApiClient.SubmitFormAnswersAsync(Vehicle.AssetId, _superFormGroup, request);

                    // The track id saved to the user is the answer of the first track-selection
                    // question, or null if the form has none.
                    SaveSelectedTrackIdToUser(DisplayForm.Sections.SelectMany(x => x.Questions).FirstOrDefault(q => q.QuestionType == GarmeRen.SportyForms.Enums.QuestionType.SelectSpeedwayTrack)?.Answer);

                    ShowSuccessPopup = true;
                });
        });

    /// <summary>
    /// One summary item per section that has a PassFail question, using the first such question.
    /// For example, three sections of which two contain one gives two items. The action ignores its
    /// section argument, so the Execute(null) calls from NextCommand and LoadAsync still build the
    /// summary.
    /// </summary>
    public System.Windows.Input.ICommand GoToSummaryCommand
        => new Xamarin.Forms.Command<GarmeRen.SportyForms.SportyFormSection>(
            section =>
            {
                var summary = new List<GarmeRen.Models.PassFailListItem>();

                // add the pass/fail card for summary
                foreach (var currentFormSection in DisplayForm.Sections)
                {
                    var passFailQuestion = currentFormSection.Questions.FirstOrDefault(q => q.QuestionType == GarmeRen.SportyForms.Enums.QuestionType.PassFail);

                    if (passFailQuestion is not null)
                    {
                        summary.Add(new GarmeRen.Models.PassFailListItem { Name = currentFormSection.Name, PassFail = passFailQuestion.Answer.ToPassFail() });
                    }
                }

                PassFailSummary = new System.Collections.ObjectModel.ObservableCollection<GarmeRen.Models.PassFailListItem>(summary);

                ShowSummaryContainer = true;
                _hasSummaryBeenShown = true; // used to skip to summary next time
            },
            // disable to show the summary till complete all
            section => ValidateSectionAnswered(section));

    public System.Windows.Input.ICommand NextCommand
        => new Xamarin.Forms.Command<GarmeRen.SportyForms.SportyFormSection>(
            section =>
                                {
                                    if (_hasSummaryBeenShown)
                                    {
                                        GoToSummaryCommand.Execute(null);
                                        return;
                                    }

                                    SectionIndex++;
                                },
            section => ValidateSectionAnswered(section));

    /// <summary>
    /// A section with no required questions counts as answered. Because &amp;&amp; binds tighter
    /// than ||, an array question passes if it has an Answer or a non-empty ArrayAnswer.
    /// </summary>
    bool ValidateSectionAnswered(GarmeRen.SportyForms.SportyFormSection section)
    {
        var validated = section.Questions.Where(q => q.IsRequired).All(q => q.Answer.HasValue() || q.IsArray && q.ArrayAnswer.AnySafe());

        return validated;
    }

    public bool ShowSummaryContainer
    {
        get => field;
        set
        {
            if (field == value)
                return;

            field = value;

            OnPropertyChanged(nameof(ShowSummaryContainer));
        }
    }

    /// <summary>
    /// Tapping a summary item opens that section and hides the summary.
    /// </summary>
    public GarmeRen.Models.PassFailListItem SelectedPassFailSummaryItem
    {
        get => _selectedPassFailSummaryItem;

        set
        {
            if (Equals(_selectedPassFailSummaryItem, value))
                return;

            _selectedPassFailSummaryItem = value;

            OnPropertyChanged(nameof(SelectedPassFailSummaryItem));

            // Sections are matched by name, so the first one with that name wins. With no match
            // (or no value) the summary stays visible.
            var jumpToSection = value == null ? null : DisplayForm.Sections.FirstOrDefault(x => x.Name == value.Name);

            if (jumpToSection is not null)
            {
                SectionIndex = DisplayForm.Sections.IndexOf(jumpToSection);
                ShowSummaryContainer = false;
            }
        }
    }

    /// <summary>
    /// NextCommand is rebuilt on each read, so it is raised here so its CanExecute is checked
    /// against the newly shown section.
    /// </summary>
    public int SectionIndex
    {
        get => field;
        set
        {
            if (field == value)
                return;

            field = value;

            OnPropertyChanged(nameof(NextCommand));
            OnPropertyChanged(nameof(SectionIndex));
        }
    }

    public System.Collections.ObjectModel.ObservableCollection<GarmeRen.Models.PassFailListItem> PassFailSummary
    {
        get => field;

        private set
        {
            if (Equals(field, value))
                return;

            field = value;

            OnPropertyChanged(nameof(PassFailSummary));
        }
    }

    /// <summary>
    /// Loads only on the first appearance. The load runs on a background task without being
    /// awaited, so this method returns before the form arrives.
    /// </summary>
    public override void OnAppearing()
    {
        base.OnAppearing();

        if (HasLoaded)
        {
            return;
        }

        System.Threading.Tasks.Task.Run(
            async () =>
            {
                await LoadAsync().ConfigureAwait(false);
                HasLoaded = true;
            });
    }

    public bool HasLoaded
    {
        get => field;
        set
        {
            if (field == value)
            {
                return;
            }

            field = value;

            OnPropertyChanged(nameof(HasLoaded));
        }
    }

    async Task LoadAsync()
    {
        IsLoading = true;

        await ErrorWrapperAsync(
            async () =>
            {
                _sportyForm = await SpeedwayApiClient.GetFormAsync(Vehicle.AssetId, _superFormGroup, true);
                DisplayForm = _formAdapter.Adapt(_sportyForm);

                // If the fetched form already holds any answer, the page opens on the summary,
                // which also makes later Next taps return there.
                if (DisplayForm.Sections.SelectMany(s => s.Questions).Any(q => q.Answer.HasValue()))
                {
                    GoToSummaryCommand.Execute(null);
                }
            });
    }

    /// <summary>
    /// Copies each DisplayForm answer onto the raw question with the same Id; display questions
    /// with no matching Id are not sent.
    /// </summary>
    void PreSubmitFormProcessing()
    {
        var sourceQuestions = DisplayForm.Sections.SelectMany(q => q.Questions);

        var responseQuestions = _sportyForm.SelectMany(q => q.Questions).ToArray();

        foreach (var sourceQuestion in sourceQuestions)
        {
            var response = responseQuestions.FirstOrDefault(q => q.Id == sourceQuestion.Id);

            if (response is not null)
                response.Answer = sourceQuestion.Answer;
        }

        // The wheel-number step runs after the Id copy and overwrites those answers. The first
        // display section holds a single wheel question whose ArrayAnswer list is spread over the
        // raw form's wheel questions in order.
        var wheelNumberQuestions = _sportyForm[0].Questions.Where(q => q.QuestionType == GarmeRen.SportyForms.Enums.QuestionType.WheelNumberTick).ToArray();

        var wheelNumberSource = DisplayForm.Sections[0].Questions.FirstOrDefault(q => q.QuestionType == GarmeRen.SportyForms.Enums.QuestionType.WheelNumberTick);

        if (wheelNumberSource is not null)
        {
            // With four raw wheel questions and an ArrayAnswer of ["1","3"], the answers become
            // "1", "3", null, null. A null ArrayAnswer clears all four.
            for (var i = 0; i < wheelNumberQuestions.Length; i++)
            {
                if (i < (wheelNumberSource.ArrayAnswer?.Count ?? 0))
                {
                    wheelNumberQuestions[i].Answer = wheelNumberSource.ArrayAnswer[i];
                }
                else
                {
                    wheelNumberQuestions[i].Answer = null;
                }
            }
        }
    }
}

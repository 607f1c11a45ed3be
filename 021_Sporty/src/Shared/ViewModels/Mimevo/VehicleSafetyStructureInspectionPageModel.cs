/*
 * Loads the vehicle safety structure inspection form for the selected event, prefills it, and lets
 * an official step through its sections and post the answers for the current vehicle. OnAppearing
 * starts LoadAsync once on a background task. LoadAsync fetches the form for
 * FormGroup.MimevoVehicleSafetyStructure, adapts it into a SportyForm and assigns DisplayForm,
 * which re-announces CanSave. NextCommand advances SectionIndex only when the bound section's
 * required questions are answered. SaveCommand rechecks the form before posting the answers keyed
 * by the vehicle's AssetId, and HasLoaded stops later appearances from reloading the form and
 * wiping answers.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using FormResponse = Sporty.Api.Officials.Response.FormResponse;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.SportyForms;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo.Base;

namespace Sporty.Shared.ViewModels.Mimevo;

public class VehicleSafetyStructureInspectionPageModel : VehicleBasePageModel
{
    private readonly IMimevoFormService _formService;
    private readonly IModelAdapter<FormResponse, SportyForm> _formAdapter;
    private readonly FormGroup _formGroup = FormGroup.MimevoVehicleSafetyStructure;

    public VehicleSafetyStructureInspectionPageModel(
        IMimevoFormService formService)
    {
        _formService = formService;

        // The adapter is built here rather than injected; it turns the service's FormResponse into
        // the SportyForm the page binds to.
        _formAdapter = new FormResponseToSportyFormAdapter();
    }

    /// <summary>
    /// Leaving discards every answer, so the back action asks first; the page pops only when the
    /// dialog result is true, and any other result leaves it open.
    /// </summary>
    public override ICommand BackCommand => new AsyncRelayCommand(async () =>
    {
        var doExit = await DialogService.ConfirmAsync(
            "Exit",
            "Are you sure you want to exit? All progress will be lost",
            "OK",
            "Cancel");

        if (doExit == true)
        {
            await NavigationService.PopAsync(true);
        }
    });

    private SportyForm _displayForm;

    public SportyForm DisplayForm
    {
        get => _displayForm;
        private set
        {
            if (Equals(_displayForm, value))
                return;
            _displayForm = value;
            // CanSave is computed from DisplayForm, so it is announced here so that bindings
            // re-read it for the new form.
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(DisplayForm));
        }
    }

    /// <summary>
    /// A required question counts as answered when Answer has a value, or when it is an array
    /// question with any entry in ArrayAnswer; questions in hidden sections are ignored. Example:
    /// one visible section with three required questions, two of them answered, gives false.
    /// </summary>
    public bool CanSave => DisplayForm.Sections.Where(x => x.IsVisible).SelectMany(x => x.Questions).Where(x => x.IsRequired).All(x => x.Answer.HasValue() || (x.IsArray && x.ArrayAnswer.AnySafe()));

    public ICommand SaveCommand => new AsyncRelayCommand(async () =>
    {
        await ErrorWrapperAsync(async () =>
        {
            IsLoading = true;
            if (!CanSave)
            {
                // This list walks every section, hidden ones included, so it can name questions
                // that CanSave did not count.
                var missingFields = DisplayForm.Sections.SelectMany(x => x.Questions).Where(x => x.IsRequired && !(x.Answer.HasValue() || (x.IsArray && x.ArrayAnswer.AnySafe()))).Select(x => $"- {x.QuestionText}");

                await DialogService.AlertAsync("Required fields", $"Please complete all the required fields first\r\n\r\n{string.Join("\r\n", missingFields)}", "OK");
                return;
            }
            var safetyStructureInspectionJson = DisplayForm.AnswersRequest();

            // Only vehicleId goes into the dictionary; the answers built by AnswersRequest are
            // passed as a separate argument with the form group.
            await _formService.PostGenericFormAsync(new
            {
                vehicleId = Vehicle.AssetId
            }.ToDictionary(), _formGroup, safetyStructureInspectionJson);

            ShowSuccessPopup = true;
        });
    });

    /// <summary>
    /// Applies the CanSave answer rule to a single section, without the visibility filter, and
    /// serves as NextCommand's can-execute test.
    /// </summary>
    private bool ValidateSectionAnswered(SportyFormSection section)
    {
        return section.Questions.Where(q => q.IsRequired)
            .All(q => q.Answer.HasValue() || (q.IsArray && q.ArrayAnswer.AnySafe()));
    }

    /// <summary>
    /// A new Command is built on each read; its can-execute test runs against the section given as
    /// the command parameter, and executing it only moves SectionIndex forward by one.
    /// </summary>
    public ICommand NextCommand => new Command<SportyFormSection>(_ =>
    {
        SectionIndex++;
    }, section =>
    {
        return ValidateSectionAnswered(section);
    });

    private int _sectionIndex;

    public int SectionIndex
    {
        get => _sectionIndex;
        set
        {
            if (_sectionIndex == value)
                return;
            _sectionIndex = value;
            // Raising NextCommand makes bindings fetch a fresh command, so the can-execute test is
            // evaluated again after the index moves.
            OnPropertyChanged(nameof(NextCommand));
            OnPropertyChanged(nameof(SectionIndex));
        }
    }

    private ObservableCollection<PassFailListItem> _passFailSummary;

    public ObservableCollection<PassFailListItem> PassFailSummary
    {
        get => _passFailSummary;
        private set
        {
            if (Equals(_passFailSummary, value))
                return;
            _passFailSummary = value;
            OnPropertyChanged(nameof(PassFailSummary));
        }
    }

    public bool IsFormEditable => true;

    public override void OnAppearing()
    {
        base.OnAppearing();
        // Appearing again after a completed load keeps the current answers instead of fetching a
        // fresh form.
        if (HasLoaded)
        {
            return;
        }
        // The load is started on the thread pool and not awaited, so OnAppearing returns at once;
        // HasLoaded is set only after LoadAsync returns.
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
        set
        {
            if (_hasLoaded == value)
                return;
            _hasLoaded = value;
            OnPropertyChanged(nameof(HasLoaded));
        }
    }

    private async Task LoadAsync()
    {
        IsLoading = true;
        await ErrorWrapperAsync(async () =>
        {
            var form = await _formService.GetGenericFormAsync(new
            {
                eventId = SelectedEvent.Id
            }.ToDictionary(), _formGroup);

            var adapted = _formAdapter.Adapt(form);

            // Prefills the official's name from the signed-in user by question title, the event id
            // by field mapping, and the date as today's NZ short date string.
            adapted.AnswerQuestionByTitle(0, "Official Name", $"{CurrentUser.FirstName} {CurrentUser.LastName}");
            adapted.AnswerQuestionByMapping(MappingFieldType.EventId, SelectedEvent.Id.ToString());
            adapted.AnswerQuestionByTitle(0, "Date", DateExtensions.NzShortDateString(DateTime.Now));

            DisplayForm = adapted;
        }, async () =>
        {
            await Task.Delay(2000);
            await Microsoft.Maui.Controls.Application.Current.Dispatcher.DispatchAsync(() => NavigationService.PopAsync(animated: true));
        });
    }
}

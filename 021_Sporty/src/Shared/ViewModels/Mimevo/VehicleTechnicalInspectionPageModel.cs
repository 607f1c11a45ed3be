/*
 * Loads the technical inspection form for the selected event, prefills it, and posts the
 * official's answers for the current vehicle and event. OnAppearing runs LoadAsync once on a
 * background task. LoadAsync fetches the form for FormGroup.MimevoTechnicalInspection, adapts it
 * into a SportyForm and assigns DisplayForm. That assignment re-announces CanSave and SaveCommand,
 * whose can-execute test is CanSave, so the save action follows the form's completeness. HasLoaded
 * stops later appearances from reloading the form and discarding answers.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using FormResponse = Sporty.Api.Officials.Response.FormResponse;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo.Base;

namespace Sporty.Shared.ViewModels.Mimevo;

public class VehicleTechnicalInspectionPageModel : VehicleBasePageModel
{
    private readonly IMimevoFormService _formService;
    private readonly IModelAdapter<FormResponse, SportyForm> _formAdapter;

    private readonly FormGroup _formGroup = FormGroup.MimevoTechnicalInspection;

    public VehicleTechnicalInspectionPageModel(
        IMimevoFormService formService)
    {
        _formService = formService;

        // The adapter is created directly and converts the service's FormResponse into the
        // SportyForm the page displays.
        _formAdapter = new FormResponseToSportyFormAdapter();
    }

    /// <summary>
    /// Exiting loses all answers, so the page pops only when the confirmation result is true.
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
            OnPropertyChanged(nameof(CanSave));
            // SaveCommand is a new instance on each read, with CanSave as its can-execute test;
            // raising it here lets bindings pick up a command that reflects the new form.
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(DisplayForm));
        }
    }

    public bool CanSave
    {
        get
        {
            // Before the load finishes DisplayForm is null, so saving stays disabled.
            if (DisplayForm == null)
                return false;

            // Only required questions in visible sections count, and each needs Answer to have a
            // value; array answers are not accepted in place of it. Example: a visible section
            // with one required question left blank makes CanSave false.
            var enabled = DisplayForm.Sections.Where(x => x.IsVisible).SelectMany(x => x.Questions)
                .Where(x => x.IsRequired).ToArray();

            return enabled.All(x => x.Answer.HasValue());
        }
    }

    public ICommand SaveCommand => new AsyncRelayCommand(async () =>
    {
        await ErrorWrapperAsync(async () =>
        {
            IsLoading = true;

            // The can-execute gate is checked again inside the handler; the alert then lists the
            // missing required questions from all sections, hidden ones included.
            if (!CanSave)
            {
                var missingFields = DisplayForm.Sections.SelectMany(x => x.Questions)
                    .Where(x => x.IsRequired && !x.Answer.HasValue()).Select(x => $"- {x.QuestionText}");

                await DialogService.AlertAsync("Required fields",
                    $"Please complete all the required fields first\r\n\r\n{string.Join("\r\n", missingFields)}",
                    "OK");
                return;
            }

            var vehicleInspections = DisplayForm.AnswersRequest();

            // Both vehicleId and eventId go into the dictionary passed alongside the answers.
            await _formService.PostGenericFormAsync(new
            {
                vehicleId = Vehicle.AssetId,
                eventId = SelectedEvent.Id
            }.ToDictionary(), _formGroup, vehicleInspections);

            ShowSuccessPopup = true;
        });
    }, () => CanSave);

    public bool IsFormEditable => true;

    public override void OnAppearing()
    {
        base.OnAppearing();
        // A completed earlier load keeps its form, so returning to the page does not reset
        // answers.
        if (HasLoaded)
        {
            return;
        }

        // Runs the load on the thread pool without awaiting it; HasLoaded is set only after
        // LoadAsync returns.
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

            // The official's name and the event id are filled by field mapping, and the date by
            // its question title as today's NZ short date string.
            adapted.AnswerQuestionByMapping(MappingFieldType.OfficialName, $"{CurrentUser.FirstName} {CurrentUser.LastName}");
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

/*
 * Shows the event registration form for SelectedEvent, pre-filled and trimmed, and posts the
 * answers back. OnAppearing waits briefly, then LoadAsync fetches and adapts the form, answers and
 * removes a fixed set of questions, and assigns DisplayForm, which refreshes CanSave and
 * SaveCommand. SaveCommand lists any unanswered required fields instead of posting. On success it
 * posts with the event id and shows the success popup. BackCommand asks for confirmation before
 * leaving.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Dispatching;
using Sporty.Api.Mimevo;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Maui.ViewModels.Mimevo;

public class EventRegistrationPageModel : MimevoBasePageModel
{
    private readonly IMimevoFormService _formService;
    private readonly IModelAdapter<Sporty.Api.Officials.Response.FormResponse, SportyForm> _formAdapter;
    /// <summary>
    /// Fixed for this page; loading and saving both use it.
    /// </summary>
    private readonly FormGroup _formGroup = FormGroup.MimevoEventRegistration;
    private MimevoEvent _selectedEvent;
    private SportyForm _displayForm;
    private bool _hasLoaded;

    public EventRegistrationPageModel(IMimevoFormService formService)
    {
        _formService = formService;
        _formAdapter = new FormResponseToSportyFormAdapter();
    }

    /// <summary>
    /// Replaces the base back behaviour; the page is popped only if the user confirms with OK.
    /// </summary>
    public override ICommand BackCommand =>
        new AsyncRelayCommand(async () =>
        {
            var answer = await this.DialogService.ConfirmAsync("Exit", "Are you sure you want to exit? All progress will be lost", "OK", "Cancel");

            if (answer)
            {
                await this.NavigationService.PopAsync(true);
            }
        });

    public MimevoEvent SelectedEvent
    {
        get => _selectedEvent;
        set
        {
            if (Equals(_selectedEvent, value))
                return;

            _selectedEvent = value;
            OnPropertyChanged();
        }
    }

    public SportyForm DisplayForm
    {
        get => _displayForm;
        private set
        {
            if (Equals(_displayForm, value))
                return;

            _displayForm = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// True only when every required question in a visible section has an answer; false while
    /// DisplayForm is not loaded.
    /// </summary>
    public bool CanSave
    {
        get
        {
            if (DisplayForm == null)
                return false;

            var questions = DisplayForm.Sections.Where(x => x.IsVisible)
                .SelectMany(x => x.Questions)
                .Where(x => x.IsRequired)
                .ToArray();

            questions.ForEach(_ => { });

            return questions.All(x => x.Answer.HasValue());
        }
    }

    /// <summary>
    /// Built anew on each read, with CanSave as its CanExecute, yet the body checks again so a
    /// direct execute still reports missing fields. For example, unanswered required questions Name
    /// and Email produce a message ending in "- Name" and "- Email" on separate lines.
    /// </summary>
    public ICommand SaveCommand =>
        new AsyncRelayCommand(async () => await ErrorWrapperAsync(async () =>
        {
            IsLoading = true;
            if (!CanSave)
            {
                var missingFields = DisplayForm.Sections.Where(x => x.IsVisible).SelectMany(x => x.Questions)
                    .Where(x => x.IsRequired && !x.Answer.HasValue()).Select(x => $"- {x.QuestionText}");
                await DialogService.AlertAsync("Required fields", $"Please complete all the required fields first\r\n\r\n{string.Join("\r\n", missingFields)}", "OK");
                return;
            }
            var request = DisplayForm.AnswersRequest();
            await _formService.PostGenericFormAsync(new { eventId = SelectedEvent.Id }.ToDictionary(), this._formGroup, request);
            ShowSuccessPopup = true;
        }), () => CanSave);

    /// <summary>
    /// Always true, so this page model never shows the form read-only.
    /// </summary>
    public bool IsFormEditable => true;

    public override void OnAppearing()
    {
        base.OnAppearing();

        if (HasLoaded)
            return;

        // Fire-and-forget load after a 500 ms delay; HasLoaded is set once LoadAsync returns, so
        // later appearances skip reloading.
        Task.Run(async () =>
        {
            await Task.Delay(500);
            await LoadAsync().ConfigureAwait(false);
            HasLoaded = true;
        });
    }

    public bool HasLoaded
    {
        get => _hasLoaded;
        set
        {
            if (_hasLoaded == value)
                return;

            _hasLoaded = value;
            OnPropertyChanged();
        }
    }

    private async Task LoadAsync()
    {
        IsLoading = true;
        await ErrorWrapperAsync(async () =>
        {
            // SelectedEvent must be set before the page appears, as its Id is read here without a
            // null check.
            var response = await _formService.GetGenericFormAsync(new { eventId = SelectedEvent.Id }.ToDictionary(), this._formGroup);
            var sportyForm = this._formAdapter.Adapt(response, false);
            // The asset name gets the current user's first and last name joined by a space. The
            // meet gets the event id, question 0 titled Date gets today's date from
            // NzShortDateString, and Offline Registration is set to true.
            sportyForm.AnswerQuestionByMapping(MappingFieldType.AssetName, CurrentUser.FirstName + " " + CurrentUser.LastName);
            sportyForm.AnswerQuestionByMapping(MappingFieldType.Meet, SelectedEvent.Id.ToString());
            sportyForm.AnswerQuestionByTitle(0, "Date", DateTime.Now.NzShortDateString());
            sportyForm.AnswerQuestionByTitle("Offline Registration", "true", false);
            // Then the Withdraw section and the late fee, vehicle and RallySafe questions are
            // removed, and the registration type is set to Primary Driver.
            sportyForm.RemoveSectionByName("Withdraw");
            sportyForm.RemoveQuestionByTitle("Apply Late Fees");
            sportyForm.AnswerQuestionByTitle("Registration Type", "Primary Driver");
            sportyForm.RemoveQuestionByTitle("Vehicle");
            sportyForm.RemoveQuestionByTitle("Rent RallySafe");
            DisplayForm = sportyForm;
        }, async () =>
        {
            await Task.Delay(2000);
            await Microsoft.Maui.Controls.Application.Current.Dispatcher.DispatchAsync(() => NavigationService.PopAsync(true));
        });
    }
}

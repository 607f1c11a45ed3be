/*
 * Builds and submits an observation form for one event. Callers set SelectedEvent and Licence
 * before the page appears. OnAppearing loads the generic observation form for the event and adapts
 * it into a SportyForm. It then prefills the official's name from the logged-in user, the event
 * id, today's date and the licence holder's first and last name. Saving is allowed only when not
 * loading and when every required question in visible sections has an answer. It posts the answers
 * keyed by licence id and event id, and errors appear as toasts.
 */
using System;
using System.Linq;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Flurl.Http;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Extensions;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.Mimevo;

public class ObservationCreatePageModel : MimevoBasePageModel
{
    private readonly IMimevoFormService _formService;
    /// <summary>
    /// Captured once at construction, so the name prefill uses this snapshot of the user.
    /// </summary>
    private readonly Dal.PersistenceModels.Officials.UserLoginDetails _currentUser;
    private MimevoEvent _selectedEvent;
    private SportyForm _sportyForm = new();
    private LicenceResponse _licence;

    public ObservationCreatePageModel(IMimevoFormService formService, IUserManager userManager)
    {
        _formService = formService;
        _currentUser = userManager.CurrentUser();
        CheckConnectionOnAppearing = true;
    }

    public MimevoEvent SelectedEvent
    {
        get => _selectedEvent;
        set
        {
            if (Equals(_selectedEvent, value))
            {
                return;
            }

            _selectedEvent = value;
            OnPropertyChanged();
        }
    }

    public SportyForm SportyForm
    {
        get => _sportyForm;
        // Also raises change notifications for CanSave and SaveCommand. Bindings then re-read the
        // enable state and pick up a fresh command built against the new form.
        private set
        {
            if (Equals(_sportyForm, value))
            {
                return;
            }

            _sportyForm = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    public override async void OnAppearing()
    {
        base.OnAppearing();
        try
        {
            IsLoading = true;
            // The anonymous object is turned into the parameter dictionary for the request, so
            // SelectedEvent must already be set.
            var form = await _formService.GetGenericFormAsync(new { eventId = SelectedEvent.Id }.ToDictionary(),
                FormGroup.MimevoObservation);
            var sportyForm = new FormResponseToSportyFormAdapter().Adapt(form);

            sportyForm.AnswerQuestionByMapping(MappingFieldType.MimevoOfficialsName,
                $"{_currentUser.FirstName} {_currentUser.LastName}");
            sportyForm.AnswerQuestionByMapping(MappingFieldType.MimevoEventObservation, SelectedEvent.Id.ToString());
            // The last three answers are matched by question title rather than by mapping type.
            // Date uses the device's current local time.
            sportyForm.AnswerQuestionByTitle("Date", DateTime.Now.NzShortDateString());
            sportyForm.AnswerQuestionByTitle("First Name", Licence.FirstName);
            sportyForm.AnswerQuestionByTitle("Last Name", Licence.LastName);

            // IsLoading is cleared before the form is set, so the save button built with the form
            // can execute.
            IsLoading = false;
            SportyForm = sportyForm;
        }
        catch (FlurlHttpException e)
        {
            DialogService.Toast(e.Message, true);
        }
        catch (Exception e)
        {
            DialogService.Toast(e.Message, true);
        }
        finally
        {
            // Runs on both success and failure, so the loading state never stays set after this
            // method.
            IsLoading = false;
        }
    }

    public LicenceResponse Licence
    {
        get => _licence;
        set
        {
            if (Equals(_licence, value))
            {
                return;
            }

            _licence = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Questions in hidden sections are ignored. For example, two visible required questions with
    /// one answered give false. A form with no required questions gives true, because All is true
    /// on an empty array.
    /// </summary>
    public bool CanSave
    {
        get
        {
            var questions = SportyForm.Sections
                .Where(x => x.IsVisible)
                .SelectMany(x => x.Questions)
                .Where(x => x.IsRequired)
                .ToArray();
            return questions.All(x => x.Answer.HasValue());
        }
    }

    /// <summary>
    /// A new command is built on each read, and its can-execute check combines CanSave with the
    /// loading state.
    /// </summary>
    public ICommand SaveCommand =>
        new AsyncRelayCommand(async () =>
        {
            try
            {
                IsLoading = true;
                await _formService.PostGenericFormAsync(
                    new { licenceId = Licence.Id, eventId = SelectedEvent.Id }.ToDictionary(),
                    FormGroup.MimevoObservation, SportyForm.AnswersRequest());
                    
                // On success IsLoading is not reset; only the two failure paths clear it.
                ShowSuccessPopup = true;
            }
            catch (FlurlHttpException e)
            {
                IsLoading = false;
                DialogService.Toast(e.Message, true);
            }
            catch (Exception)
            {
                IsLoading = false;
                DialogService.Toast("There was an issue. Please try again.", true);
            }
        }, () => CanSave && !IsLoading);
}

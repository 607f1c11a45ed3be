/*
 * Builds and submits a licence check result for one event and one licence. OnAppearing fetches the
 * MimevoLicenceCheck form for SelectedEvent, adapts it into a SportyForm, and prefills the
 * checker's name, the event id, today's date and the licence holder's names. SaveCommand then
 * posts the answers together with the licence and event ids. SelectedEvent and Licence must be set
 * before the page appears, because both are dereferenced while loading and saving. The constructor
 * declares no base call, so the base class's parameterless constructor runs and resolves the
 * remaining services through the service locator.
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

/// <summary>
/// Page model for recording a licence check result against the selected event, on a form fetched
/// for the MimevoLicenceCheck group.
/// </summary>
public class AddCheckResultPageModel : MimevoBasePageModel
{
    private readonly IMimevoFormService _formService;
    /// <summary>
    /// Captured once at construction, so the prefilled name is that of the user signed in when the
    /// page model was created.
    /// </summary>
    private readonly Sporty.Shared.Dal.PersistenceModels.Officials.UserLoginDetails _currentUser;
    private MimevoEvent selectedEvent;
    private LicenceResponse licence;
    private SportyForm sportyForm= new ();

    public AddCheckResultPageModel(IMimevoFormService formService, IUserManager userManager)
    {
        this._formService = formService;
        this._currentUser = userManager.CurrentUser();
        CheckConnectionOnAppearing = true;
    }

    public MimevoEvent SelectedEvent
    {
        get => selectedEvent;
        set
        {
            if (Equals(selectedEvent, value)) return;
            selectedEvent = value;
            OnPropertyChanged(nameof(SelectedEvent));
        }
    }

    public SportyForm SportyForm
    {
        get => sportyForm;
        private set
        {
            if (Equals(sportyForm, value)) return;
            sportyForm = value;
            // CanSave and SaveCommand are derived from the form, so both are re-announced.
            // SaveCommand is rebuilt on every get, so re-reading it gives the view a command whose
            // CanExecute reflects the new form.
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(SportyForm));
        }
    }

    public LicenceResponse Licence
    {
        get => licence;
        set
        {
            if (Equals(licence, value)) return;
            licence = value;
            OnPropertyChanged(nameof(Licence));
        }
    }

    public override async void OnAppearing()
    {
        base.OnAppearing();
        try
        {
            IsLoading = true;
            // Any failure here is swallowed, including a null SelectedEvent or Licence, and
            // SportyForm then stays the empty form created at field initialisation.
            var response = await _formService.GetGenericFormAsync(new {eventId = SelectedEvent.Id}.ToDictionary(), FormGroup.MimevoLicenceCheck);
            var sportyFormAdapter = new FormResponseToSportyFormAdapter();
            var form = sportyFormAdapter.Adapt(response, false);
            // The name is the first and last name joined by a single space; for example, Ann and
            // Lee give "Ann Lee".
            form.AnswerQuestionByMapping(MappingFieldType.CurrentUserFullname, _currentUser.FirstName + ' ' + _currentUser.LastName, true);
            form.AnswerQuestionByMapping(MappingFieldType.EventId, SelectedEvent!.Id.ToString(), true);
            form.AnswerQuestionByTitle("Date", DateTime.Now.NzShortDateString(), true);
            form.AnswerQuestionByMapping(MappingFieldType.Firstname, Licence!.FirstName, true);
            form.AnswerQuestionByMapping(MappingFieldType.Lastname, Licence!.LastName, true);
            this.SportyForm = form;
            IsLoading = false;
        }
        catch (Exception)
        {
        }
        finally
        {
            IsLoading = false;
        }
    }

    /// <summary>
    /// True when every required question in a visible section has an answer. Hidden sections are
    /// ignored, and with no required questions the result is true, because All on an empty sequence
    /// returns true.
    /// </summary>
    public bool CanSave => SportyForm.Sections.Where(x => x.IsVisible).SelectMany(x => x.Questions)
        .Where(x => x.IsRequired).ToArray()
        .All(x => x.Answer.HasValue());

    public ICommand
        SaveCommand => new AsyncRelayCommand(
        async () =>
        {
            IsLoading = true;
            try
            {
                await _formService.PostGenericFormAsync(
                    new
                    {
                        licenceId = Licence!.Id,
                        eventId = SelectedEvent.Id
                    }.ToDictionary(),
                    FormGroup.MimevoLicenceCheck,
                    SportyForm.AnswersRequest()
                );

                ShowSuccessPopup = true;
            }
            catch (FlurlHttpException ex)
            {
                var message = ex.Message;
                // For a 400 response, the server's response text is shown in the toast instead of
                // the exception message.
                if (ex.StatusCode == 400)
                {
                    message = await ex.GetResponseStringAsync();
                }

                DialogService.Toast(message, true);
            }
            catch (Exception e)
            {
                DialogService.Toast(e.Message, true);
            }
            finally
            {
                IsLoading = false;
            }
        },
        () => CanSave
    );
}

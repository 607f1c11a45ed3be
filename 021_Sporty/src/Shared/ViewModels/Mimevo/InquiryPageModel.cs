/*
 * Builds and submits a licence inquiry form for one licence at one event. On appearing it fetches
 * the inquiry form for the event and trims it according to whether CurrentInquiryId names an
 * existing inquiry. It then pre-fills the official, event, date and licence-holder answers.
 * SaveCommand then updates that inquiry or creates a new one. SelectedEvent, Licence and
 * CurrentInquiryId must be set before the page appears, since the load reads them.
 */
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

public class InquiryPageModel : MimevoBasePageModel
{
    private readonly IMimevoFormService _formService;
    private Dal.PersistenceModels.Officials.UserLoginDetails _currentUser;
    private SportyForm _sportyForm = new SportyForm();
    private MimevoEvent _selectedEvent;
    private int _eventId;
    private LicenceResponse _licence;
    private int _currentInquiryId;

    public InquiryPageModel(IMimevoFormService formService, IUserManager userManager)
    {
        _formService = formService;
        // The user is read once here, so the official name filled in later is the user logged in
        // when this page model was created.
        _currentUser = userManager.CurrentUser();
        CheckConnectionOnAppearing = true;
    }

    public MimevoEvent SelectedEvent
    {
        get => _selectedEvent;
        set
        {
            if (Equals(_selectedEvent, value)) return;
            _selectedEvent = value;
            OnPropertyChanged();
        }
    }

    public SportyForm SportyForm
    {
        get => _sportyForm;
        private set
        {
            if (Equals(_sportyForm, value)) return;
            _sportyForm = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Exceptions are caught inside this async void method, so none escape; either kind of failure
    /// only shows a toast.
    /// </summary>
    public override async void OnAppearing()
    {
        base.OnAppearing();
        try
        {
            IsLoading = true;

            var response = await _formService.GetGenericFormAsync(new
            {
                eventId = SelectedEvent.Id
            }.ToDictionary(), GarmeRen.Enums.FormGroup.MimevoLicenceInquiry);
            var sportyForm = new FormResponseToSportyFormAdapter().Adapt(response);
            // An existing inquiry keeps only the last section of the form; a new one gets every
            // section except the last.
            if (CurrentInquiryId > 0)
            {
                sportyForm.RemoveAllButLastSection();
            }
            else
            {
                sportyForm.RemoveLastSection();
            }

            sportyForm.AnswerQuestionByMapping(MappingFieldType.OfficialName, $"{_currentUser.FirstName} {_currentUser.LastName}");
            sportyForm.AnswerQuestionByMapping(MappingFieldType.EventId, SelectedEvent.Id.ToString());
            // The date is written by title into section 0, as today's date in NZ short format,
            // rather than through a mapping field.
            sportyForm.AnswerQuestionByTitle(0,"Date", DateExtensions.NzShortDateString(DateTime.Now));
            sportyForm.AnswerQuestionByMapping(MappingFieldType.FirstName, Licence.FirstName);
            sportyForm.AnswerQuestionByMapping(MappingFieldType.LastName, Licence.LastName);
            // Assigned last so that CanSave and SaveCommand are re-evaluated against the filled
            // form in one notification.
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
            IsLoading = false;
        }
    }

    public int EventId
    {
        get => _eventId;
        set
        {
            if (_eventId == value) return;
            _eventId = value;
            OnPropertyChanged();
        }
    }

    public ICommand SaveCommand => new AsyncRelayCommand
    (async () =>
        {
            if (CanSave == false) return;
            IsLoading = true;
            
            await ErrorWrapperAsync(async () =>
            {
                // An id above zero updates that form response; otherwise a new response is posted
                // against the licence and event.
                if (CurrentInquiryId > 0)
                {
                    await _formService.PostGenericFormAsync(new
                        {
                            orgFormResponseId = CurrentInquiryId
                        }.ToDictionary(), FormGroup.MimevoLicenceInquiry,
                        SportyForm.AnswersRequest(), PostGenericFormAction.Update);
                }
                else
                {
                    await _formService.PostGenericFormAsync(new
                    {
                        licenceId = Licence.Id,
                        eventId = SelectedEvent.Id
                    }.ToDictionary(), GarmeRen.Enums.FormGroup.MimevoLicenceInquiry, SportyForm.AnswersRequest());
                }
                // Reached only when the post did not throw.
                ShowSuccessPopup = true;
            });
        }
        ,() => CanSave);

    public LicenceResponse Licence
    {
        get => _licence;
        internal set
        {
            if (Equals(_licence, value)) return;
            _licence = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// True when every required question in a visible section has an answer; with no required
    /// questions it is true, since All over an empty sequence returns true.
    /// </summary>
    public bool CanSave => SportyForm.Sections.Where(x => x.IsVisible)
        .SelectMany(x => x.Questions).Where(x => x.IsRequired)
        .All(x => x.Answer.HasValue());
    
    public int CurrentInquiryId
    {
        get => _currentInquiryId;
        set
        {
            if (_currentInquiryId == value) return;
            _currentInquiryId = value;
            OnPropertyChanged();
        }
    }
}

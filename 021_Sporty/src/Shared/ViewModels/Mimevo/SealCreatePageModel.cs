/*
 * Loads the vehicle-seal form for the selected event, prefills it, and sends the answers back.
 * OnAppearing fetches the generic form, adapts it to a SportyForm, and then shapes it in one of
 * two ways. With a CurrentSeal it removes several questions and fills event, seal ID and expiry as
 * non-required answers. Without one it drops the last section and fills user name, event and
 * today's date. SelectedEvent must be set before the page appears and Vehicle before saving,
 * because neither is null-checked.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Flurl.Http;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Extensions;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.Mimevo;

public class SealCreatePageModel : MimevoBasePageModel
{
    #region "Fields"

    private readonly IMimevoFormService _formService;
    private readonly UserLoginDetails _currentUser;
    private MimevoEvent _selectedEvent;
    private Seal _currentSeal;
    private VehicleResponse _vehicle;
    /// <summary>
    /// Starts as an empty form so SportyForm is not null before OnAppearing assigns the loaded one.
    /// </summary>
    private SportyForm _sportyForm = new();

    #endregion

    #region "ctor"

    public SealCreatePageModel(IUserManager userManager, IMimevoFormService formService)
    {
        _formService = formService;
        // Read once here; used only to fill the UserName answer when creating a new seal.
        _currentUser = userManager.CurrentUser();
        CheckConnectionOnAppearing = true;
    }

    #endregion

    #region "properties"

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

    public Seal CurrentSeal
    {
        get => _currentSeal;
        set
        {
            if (Equals(_currentSeal, value)) return;
            _currentSeal = value;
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
            // SaveCommand returns a new command on every get, so raising its change makes the
            // binding fetch a command whose CanExecute sees the new form.
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Runs as async void, so every failure must be caught here. A null SelectedEvent throws below
    /// and ends up in the general catch as a toast.
    /// </summary>
    public override async void OnAppearing()
    {
        base.OnAppearing();

        try
        {
            IsLoading = true;
            var formResponse = await _formService.GetGenericFormAsync(new
            {
                MimevoEventId = SelectedEvent.Id
            }.ToDictionary(), FormGroup.MimevoVehicleSeal);

            var adapter = new FormResponseToSportyFormAdapter();
            var sportyForm = adapter.Adapt(formResponse, false);

            //check if editing
            if (CurrentSeal != null)
            {
                // Passed to each answer call in edit mode: any question that is not Text or
                // Integer becomes Text, and every answered question stops being required.
                Action<SportyFormQuestion> markAsAnswered = question =>
                {
                    if (question.QuestionType != QuestionType.Text && question.QuestionType != QuestionType.Integer)
                    {
                        question.QuestionType = QuestionType.Text;
                    }

                    question.IsRequired = false;
                };

                // Removed so these questions are neither shown nor counted by CanSave when
                // editing.
                sportyForm.RemoveQuestionByTitle("Date");
                sportyForm.RemoveQuestionByTitle("Category of Seal");
                sportyForm.RemoveQuestionByTitle("Type of Seal");
                sportyForm.RemoveQuestionByTitle("Component Sealed");
                sportyForm.RemoveQuestionByTitle("Official Name");
                sportyForm.AnswerQuestionByMapping(MappingFieldType.MimevoEvent, CurrentSeal.Event, true, markAsAnswered);
                sportyForm.AnswerQuestionByTitle("Seal ID", CurrentSeal.SealId, true, markAsAnswered);
                sportyForm.AnswerQuestionByTitle("Expiry Date", CurrentSeal.ExpiryDate?.NzShortDateString(), true, markAsAnswered);
            }
            else
            {
                // The last section is the one SaveCommand sends by itself when editing, so a new
                // seal never shows it.
                sportyForm.RemoveLastSection();
                sportyForm.AnswerQuestionByMapping(MappingFieldType.UserName, $"{_currentUser.FirstName} {_currentUser.LastName}");
                sportyForm.AnswerQuestionByMapping(MappingFieldType.MimevoEvent, SelectedEvent.Id.ToString());
                sportyForm.AnswerQuestionByTitle("Date", DateTime.Now.NzShortDateString());
            }

            // Assigned only after all edits, so the form is replaced and its notifications raised
            // in one step.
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
            // Clears the busy flag after success and after either error.
            IsLoading = false;
        }
    }


    public VehicleResponse Vehicle
    {
        get => _vehicle;
        set
        {
            if (Equals(_vehicle, value)) return;
            _vehicle = value;
            OnPropertyChanged();
        }
    }


    #endregion

    #region "Commands"

    /// <summary>
    /// Counts only required questions in visible sections. If there are none, All returns true and
    /// saving is allowed.
    /// </summary>
    public bool CanSave =>
        SportyForm.Sections.Where(x => x.IsVisible).SelectMany(x => x.Questions).Where(x => x.IsRequired).ToArray()
            .All(x => x.Answer.HasValue());

    public ICommand SaveCommand =>
        new AsyncRelayCommand(async () =>
            {
                try
                {
                    IsLoading = true;

                    // SealId is null for a new seal; Vehicle must be set or this throws into the
                    // general catch.
                    var meta = new
                    {
                        VehicleId = Vehicle.AssetId,
                        SealId = CurrentSeal?.Id
                    }.ToDictionary()!;

                    // Editing sends a Put with the answers of the last section only (with three
                    // sections, index 2). Creating sends a Post with all answers.
                    if (CurrentSeal != null)
                        await _formService.PostGenericFormAsync(meta, FormGroup.MimevoVehicleSeal,
                            SportyForm.AnswersRequestForSection(SportyForm.Sections.Count - 1),
                            PostGenericFormAction.Put);
                    else
                        await _formService.PostGenericFormAsync(meta, FormGroup.MimevoVehicleSeal,
                            SportyForm.AnswersRequest(), PostGenericFormAction.Post);

                    // IsLoading is only reset in the catches, so after success the command stays
                    // unavailable.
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
                    // Non-HTTP failures show a fixed message instead of the exception text.
                    DialogService.Toast($"There was an issue. Please try again.", true);
                }
            },
            () => CanSave && !IsLoading);

    #endregion
}

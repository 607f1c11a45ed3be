/*
 * Builds and submits a protest form for the selected event and licence. OnAppearing fetches the
 * event's products and the protest form and adapts the response into a SportyForm. It then trims
 * sections according to whether an existing protest is being edited, and pre-answers the name,
 * event, date and licence-holder fields. SaveCommand is enabled only while CanSave holds, and it
 * posts either an update under CurrentProtestId or a new protest under the licence and event ids.
 */
using System.Runtime.CompilerServices;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Flurl.Http;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Models;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Extensions;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.Mimevo;

public class LodgeProtestPageModel : MimevoBasePageModel
{
    private readonly IMimevoFormService _formService;
    private SportyForm _sportyForm = new();
    private UserLoginDetails? _currentUser;
    private readonly FormResponseToSportyFormWithProductsAdapter _formAdapter;
    private MimevoEvent? _selectedEvent;
    private LicenceResponse? _licence;
    private int _currentProtestId;

    public LodgeProtestPageModel(IMimevoFormService formService, IUserManager userManager)
    {
        _formService = formService;
        // The current user is read once, at construction, and reused for the name answer.
        _currentUser = userManager.CurrentUser();
        CheckConnectionOnAppearing = true;
        _formAdapter = new FormResponseToSportyFormWithProductsAdapter();
    }

    public MimevoEvent? SelectedEvent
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
            // Both depend on the form, and SaveCommand builds a new command on every read, so
            // bindings must fetch a fresh one to re-query CanExecute.
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    public override async void OnAppearing()
    {
        base.OnAppearing();

        // SelectedEvent, Licence and the current user must be set before the page appears. A null
        // among them throws inside this try and is shown as a toast like any other failure,
        // because this async void method has no caller to receive the exception.
        try
        {
            IsLoading = true;
            var productsResponse = await _formService.GetProducts(SelectedEvent.Id);
            var formResponse = await _formService.GetGenericFormAsync(new
            {
                eventId = SelectedEvent.Id
            }.ToDictionary(), FormGroup.MimevoProtest);

            _formAdapter.Adapt(formResponse);
            var form = _formAdapter.Form;

            // A positive CurrentProtestId means an existing protest is being edited.
            if (CurrentProtestId > 0)
            {
                // Wind all sections back to the last section.
                form.RemoveAllButLastSection();
            }
            else
            {
                // A new protest instead gets a product question built from the event's products,
                // and its last section is removed.
                _formAdapter.AddProductQuestion(0, 2, "Product", true, productsResponse.ToArray());
                form.RemoveLastSection();
            }

            // Prefilled answers are matched by mapping type, except Date, which is matched by
            // title in section 0 and filled from the local clock through NzShortDateString.
            form.AnswerQuestionByMapping(MappingFieldType.Name, $"{_currentUser.FirstName} {_currentUser.LastName}");
            form.AnswerQuestionByMapping(MappingFieldType.Event, SelectedEvent.Id.ToString());
            form.AnswerQuestionByTitle(0, "Date", DateTime.Now.NzShortDateString());
            form.AnswerQuestionByMapping(MappingFieldType.FirstName, Licence.FirstName);
            form.AnswerQuestionByMapping(MappingFieldType.LastName, Licence.LastName);
            // The finished form is assigned last, so the CanSave and SaveCommand changes are
            // raised with all prefilled answers in place.
            SportyForm = form;
            productsResponse = null;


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
            OnPropertyChanged(nameof(EventId));
        }
    }
    public ICommand SaveCommand => new AsyncRelayCommand(async () =>
    {
        // Checked again here because Execute can be called directly, bypassing CanExecute.
        if (!CanSave) return;

        IsLoading = true;
        await ErrorWrapperAsync(async () =>
        {
            // An update posts only the answers under the protest's response id, while a create posts the full form
            // under the licence and event ids.
            if (CurrentProtestId > 0)
                await _formService.PostGenericFormAsync(new
                {
                    orgFormResponseId = CurrentProtestId
                }.ToDictionary(), FormGroup.MimevoProtest, SportyForm.AnswersRequest(), PostGenericFormAction.Update);
            else
                await _formService.PostGenericFormAsync(new
                {
                    licenceId = Licence.Id,
                    eventId = SelectedEvent.Id
                }.ToDictionary(), FormGroup.MimevoProtest, SportyForm.ComplexRequest(), PostGenericFormAction.Create);
            // This is reached only when the post completes without throwing inside the wrapper.
            ShowSuccessPopup = true;
        });
    }, () => CanSave);
    private int _eventId;


    public LicenceResponse? Licence
    {
        get => _licence;
        internal set
        {
            if (Equals(_licence, value)) return;
            _licence = value;
            OnPropertyChanged();
        }
    }

    public bool CanSave
    {
        get
        {
            // Only required questions in visible sections count. If there are none, All over the
            // empty array returns true and saving is allowed. If there are two and one is
            // unanswered, the result is false.
            var questions = SportyForm.Sections
                .Where(x => x.IsVisible)
                .SelectMany(x => x.Questions)
                .Where(x => x.IsRequired)
                .ToArray();

            questions.ForEach(x =>
            {
            });

            return questions.All(x => x.Answer.HasValue());
        }
    }
    
    /// <summary>
    /// Zero or less means a new protest; a positive value is also sent as orgFormResponseId when
    /// updating.
    /// </summary>
    public int CurrentProtestId
    {
        get => _currentProtestId;
        set
        {
            if (_currentProtestId == value) return;
            _currentProtestId = value;
            OnPropertyChanged(nameof(CurrentProtestId));
        }
    }
}

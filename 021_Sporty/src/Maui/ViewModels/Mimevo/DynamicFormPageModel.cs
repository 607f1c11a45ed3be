/*
 * Loads a server-defined form once per page instance, turns it into a SportyForm for display, and
 * posts its answers back. OnAppearing fetches the form for FormGroup using whichever of
 * SelectedEvent, Vehicle and Licence are set. It adapts the response, pre-answers the meet
 * question when an event is known, and assigns SportyForm, which refreshes CanSave and
 * SaveCommand. SaveCommand is enabled only while CanSave holds and submits with the licence and
 * event ids. A 400 response while loading shows NoFormErrorMessage and navigates back; other
 * failures are logged and shown as a toast.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Flurl.Http;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Dispatching;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Maui.ViewModels.Mimevo;

public class DynamicFormPageModel : MimevoBasePageModel
{
    private readonly IMimevoFormService _formService;
    private readonly ILogger<IssueInfringementPageModel> _logger;
    private readonly UserLoginDetails _currentUser;
    /// <summary>
    /// Starts as a new instance rather than null, because CanSave reads SportyForm's sections
    /// without a null check and may be queried before the load finishes.
    /// </summary>
    private SportyForm _sportyForm = new();
    private bool _isEditable;
    /// <summary>
    /// Set only after a successful load, so a failed load is tried again the next time the page
    /// appears.
    /// </summary>
    private bool _hasLoaded;
    private string _pageTitle;
    private MimevoEvent _selectedEvent;
    private LicenceResponse _licence;
    private FormGroup _formGroup;
    private VehicleResponse _vehicle;
    private string _noFormErrorMessage;

    public DynamicFormPageModel(IMimevoFormService formService, Shared.Managers.IUserManager userManager, ILogger<IssueInfringementPageModel> logger)
    {
        _formService = formService;
        _logger = logger;
        _currentUser = userManager.CurrentUser();
        this.CheckConnectionOnAppearing = true;
    }
    public bool IsEditable
    {
        get => _isEditable;
        set
        {
            if (_isEditable == value)
                return;

            _isEditable = value;
            OnPropertyChanged();
        }
    }
    public string PageTitle
    {
        get => _pageTitle;
        set
        {
            if (string.Equals(_pageTitle, value, StringComparison.Ordinal))
                return;

            _pageTitle = value;
            OnPropertyChanged();
        }
    }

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

    public SportyForm SportyForm
    {
        get => _sportyForm;
        private set
        {
            if (Equals(_sportyForm, value))
                return;

            _sportyForm = value;
            // Notifying SaveCommand makes bound views fetch a freshly built command, whose
            // CanExecute then re-evaluates CanSave against the new form.
            OnPropertyChanged(nameof(this.CanSave));
            OnPropertyChanged(nameof(this.SaveCommand));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// True when every required question in a visible section has an answer, and required questions
    /// in hidden sections are ignored. A form with no required visible questions counts as savable,
    /// because All over an empty array is true.
    /// </summary>
    public bool CanSave
    {
        get
        {
            var questions = SportyForm.Sections.Where(x => x.IsVisible)
                .SelectMany(x => x.Questions)
                .Where(x => x.IsRequired).ToArray();

            questions.ForEach(_ => { });

            return questions.All(x => x.Answer.HasValue());
        }
    }

    public LicenceResponse Licence
    {
        get => _licence;
        set
        {
            if (Equals(_licence, value))
                return;

            _licence = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Built anew on each read and enabled only while CanSave holds. It posts the form's answers
    /// with licenceId and eventId as query values, under the licence infringement form group.
    /// </summary>
    public ICommand SaveCommand =>
        new RelayCommand(() =>
            {
                IsLoading = true;
                ErrorWrapper(async () =>
                {
                    await _formService.PostGenericFormAsync(new { licenceId = Licence.Id, eventId = SelectedEvent.Id }.ToDictionary(), FormGroup.MimevoLicenceInfringement, SportyForm.AnswersRequest());
                    ShowSuccessPopup = true;
                });
            },
            () => CanSave);

    /// <summary>
    /// Each of these will return a different form that needs to loaded
    /// </summary>
    public FormGroup FormGroup
    {
        get => _formGroup;
        set
        {
            if (Equals(_formGroup, value))
                return;

            _formGroup = value;
            OnPropertyChanged();
        }
    }

    public VehicleResponse Vehicle
    {
        get => _vehicle;
        set
        {
            if (Equals(_vehicle, value))
                return;

            _vehicle = value;
            OnPropertyChanged();
        }
    }

    public string NoFormErrorMessage
    {
        get => _noFormErrorMessage;
        set
        {
            if (string.Equals(_noFormErrorMessage, value, StringComparison.Ordinal))
                return;

            _noFormErrorMessage = value;
            OnPropertyChanged();
        }
    }


    /// <summary>
    /// Declared async void, so callers cannot await the load; the _hasLoaded check keeps later
    /// appearances from fetching again.
    /// </summary>
    public override async void OnAppearing()
    {
        base.OnAppearing();
        if (_hasLoaded)
            return;

        // The fetch and adapt run on a pool thread through Task.Run; only the back navigation
        // below is explicitly moved to the main thread.
        await Task.Run(async () =>
        {
            try
            {
                IsLoading = true;

                var sw = System.Diagnostics.Stopwatch.StartNew();
                _logger.LogInformation($"Loading form {FormGroup}, EventId: {SelectedEvent?.Id}, VehicleId: {Vehicle?.AssetId}, LicenceId: {Licence?.Id}");
                // The anonymous object becomes the query dictionary. Each id comes from the
                // optional SelectedEvent, Vehicle or Licence and is null when that object is
                // unset.
                var form = await _formService.GetGenericFormAsync(new { eventId = SelectedEvent?.Id, vehicleId = Vehicle?.AssetId, licenceId = Licence?.Id }.ToDictionary(), FormGroup);
                sw.Stop();
                _logger.LogInformation($"Loading {FormGroup} took {sw.ElapsedMilliseconds}ms");
                // Restarted so the second timing covers only adapting and assigning the form, not
                // the network call.
                sw.Restart();

                _logger.LogInformation("Rendering form");
                var adapter = new FormResponseToSportyFormAdapter();
                var sportyForm = adapter.Adapt(form, false);

                // Pre-fills whichever question is mapped as the meet with the selected event's id.
                if (SelectedEvent != null)
                    sportyForm.AnswerQuestionByMapping(MappingFieldType.Meet, SelectedEvent.Id.ToString());

                SportyForm = sportyForm;
                sw.Stop();
                _logger.LogInformation($"Render form took {sw.ElapsedMilliseconds}ms");
                
                _hasLoaded = true;
            }
            catch (FlurlHttpException fhex)
            {
                _logger.LogError(fhex, "Error loading form");
                // A 400 is treated as no form existing for this group: the user is told, then the
                // page goes back. The back command runs on the main thread because this code is on
                // a pool thread.
                if (fhex.StatusCode == 400) // form not found
                {
                    await DialogService.AlertAsync(null, NoFormErrorMessage ?? "No form found", "OK");
                    await MainThread.InvokeOnMainThreadAsync(() => BackCommand.Execute(null));
                   
                }
                else
                {
                    DialogService.Toast(fhex.Message, true);
                }
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Error loading form");
                DialogService.Toast(e.Message, true);
            }
            finally
            {
                // Runs on every path, including the 400 case, so the loading indicator is cleared
                // whether or not the form loaded.
                IsLoading = false;
            }

        });
        
    }
}

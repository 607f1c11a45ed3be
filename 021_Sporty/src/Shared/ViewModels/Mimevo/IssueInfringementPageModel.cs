/*
 * Drives a page that loads an infringement form for the selected event, prefills it and posts the
 * answers. OnAppearing fetches the form for SelectedEvent and adapts it into a SportyForm. It then
 * fills in the user's name, the event id, today's date and the licence holder's names, and
 * publishes the result through the SportyForm setter. That setter re-raises CanSave and
 * SaveCommand, so the save command is fetched again and is enabled only when every required
 * question in a visible section has an answer. SelectedEvent and Licence must be set before the
 * page appears, and saving sends both ids with the answers.
 */
using CommunityToolkit.Mvvm.Input;
using System.Windows.Input;
using System.Diagnostics;
using Flurl.Http;
using Microsoft.Extensions.Logging;
using Sporty.Api.Mimevo;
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

public class IssueInfringementPageModel : MimevoBasePageModel
{
    private readonly IMimevoFormService         _formService;
    private readonly ILogger<IssueInfringementPageModel> _logger;
    private          LicenceResponse          _licence;
    /// <summary>
    /// Read once in the constructor, so the name written into the form is the user logged in when
    /// the page model was built.
    /// </summary>
    private readonly UserLoginDetails         _currentUser;

    public IssueInfringementPageModel( IMimevoFormService formService, IUserManager userManager, ILogger<IssueInfringementPageModel> logger )
    {
        _formService = formService;
        _logger      = logger;
        _currentUser = userManager.CurrentUser();

        CheckConnectionOnAppearing = true;
    }

    public Api.PriteDex.Response.InfringementRulesResponse.Rule[] AllRules { get; set => SetField( ref field, value ); }

    public MimevoEvent SelectedEvent { get; set => SetField( ref field, value ); }

    /// <summary>
    /// Starts as an empty form so CanSave has sections to query before loading finishes. The setter
    /// is private, and the shown code replaces the form only in OnAppearing.
    /// </summary>
    public SportyForm SportyForm
    {
        get;
        private set
        {
            if(Equals(field, value))
                return;

            field = value;

            OnPropertyChanged( nameof( CanSave ) );
            // SaveCommand builds a new RelayCommand on every read, so announcing it makes bindings
            // fetch a command whose can-execute check runs against the new form.
            OnPropertyChanged( nameof( SaveCommand ) );
            OnPropertyChanged( nameof( SportyForm ) );
        }
    } = new SportyForm();

    public bool CanSave
    {
        get
        {
            // Only questions in visible sections count, so a hidden section's required questions
            // never block saving, and with no required questions All returns true. For example,
            // two visible sections whose required questions are all answered give true, while one
            // blank required answer gives false.
            var requireFields =
                SportyForm.Sections
                          .Where( x => x.IsVisible )
                          .SelectMany( x => x.Questions )
                          .Where( x => x.IsRequired )
                          .ToArray();
            requireFields.ForEach( x => { } );
            return requireFields.All( x => x.Answer.HasValue() );
        }
    }

    public LicenceResponse Licence
    {
        get => _licence;
        set
        {
            if(Equals( _licence, value ))
                return;

            _licence = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Each read returns a fresh command whose can-execute delegate reads CanSave when queried. The
    /// post keys the answers by the licence id and the event id.
    /// </summary>
    public ICommand SaveCommand =>
        new RelayCommand( () =>
                          {
                              IsLoading = true;
                              ErrorWrapper( async () =>
                                            {
                                                await _formService.PostGenericFormAsync( new { licenceId = Licence.Id, eventId = SelectedEvent.Id }.ToDictionary(),
                                                                                         FormGroup.MimevoLicenceInfringement,
                                                                                         SportyForm.AnswersRequest() );
                                                ShowSuccessPopup = true;
                                            } );
                          },
                          () => CanSave );

    /// <summary>
    /// Because this is async void, no exception can reach the caller, so each one is caught here
    /// and shown as a toast, and finally clears IsLoading on every path. A null SelectedEvent or
    /// Licence throws inside the try and ends as that toast too.
    /// </summary>
    public override async void OnAppearing()
    {
        base.OnAppearing();
        try
        {
            IsLoading = true;
            var sw = Stopwatch.StartNew();
            _logger.LogInformation( "Loading infringement rules" );
            var form = await _formService.GetGenericFormAsync( new { eventId = SelectedEvent.Id }.ToDictionary(), FormGroup.MimevoLicenceInfringement );
            sw.Stop();
            _logger.LogInformation( $"Loading infringement rules took {sw.ElapsedMilliseconds}ms" );
            // The same stopwatch then times the render phase separately from the download.
            sw.Restart();

            _logger.LogInformation( "Rendering form" );
            var sportyForm = new Api.Mimevo.FormResponseToSportyFormAdapter().Adapt( form, false );

            sportyForm.AnswerQuestionByMapping( MappingFieldType.UserName, _currentUser.FirstName + " " + _currentUser.LastName );
            sportyForm.AnswerQuestionByMapping( MappingFieldType.EventId, SelectedEvent.Id.ToString() );
            sportyForm.AnswerQuestionByTitle( "Date", DateTime.Now.NzShortDateString() );
            // Decision Date is prefilled with today and passed isReadOnly: false, like Date.
            sportyForm.AnswerQuestionByTitle( "Decision Date", DateTime.Now.NzShortDateString(), isReadOnly: false );

            sportyForm.AnswerQuestionByMapping( MappingFieldType.FirstName, Licence.FirstName );
            sportyForm.AnswerQuestionByMapping( MappingFieldType.LastName, Licence.LastName );
            // Assigned only after all prefills, so the setter's change notifications fire once,
            // against a complete form.
            SportyForm = sportyForm;
            sw.Stop();
            _logger.LogInformation( $"Render form took {sw.ElapsedMilliseconds}ms" );
        }
        catch(FlurlHttpException ex)
        {
            DialogService.Toast( ex.Message, true );
        }
        catch(Exception ex)
        {
            DialogService.Toast( ex.Message, true );
        }
        finally
        {
            IsLoading = false;
        }
    }
}

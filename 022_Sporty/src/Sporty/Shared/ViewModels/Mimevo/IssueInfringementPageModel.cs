/*
 * Shows and submits an infringement form against a licence at the selected event. On appearing, it
 * fetches the infringement form definition for SelectedEvent and adapts it into a SportyForm with
 * all its sections kept. It then pre-fills read-only user, event, date and driver answers.
 * SelectedEvent and Licence must be set before the page appears, because both the load and the
 * save read their Ids. Saving posts the answers keyed by licence and event, and is enabled only
 * while every required question is answered.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Flurl.Http;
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
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using static Sporty.Api.Mimevo.Response.InfringementRulesResponse;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class IssueInfringementPageModel : MimevoBasePageModel
    {
        /// <summary>
        /// The current user is captured once here and reused for the UserName answer on every load.
        /// </summary>
        public IssueInfringementPageModel(IMimevoFormService formService, IUserManager userManager)
        {
            _formService = formService;
            _currentUser = userManager.CurrentUser();
            CheckConnectionOnAppearing = true;
        }

        /// <summary>
        /// Equals on arrays compares references. Assigning a new array with the same contents
        /// therefore still raises a change notification.
        /// </summary>
        public Rule[] AllRules
        {
            get => allRules;
            set
            {
                if (Equals(allRules, value))
                {
                    return;
                }

                allRules = value;
                OnPropertyChanged();
            }
        }

        public MimevoEvent SelectedEvent
        {
            get => selectedEvent;
            set
            {
                if (Equals(selectedEvent, value))
                {
                    return;
                }

                selectedEvent = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Replacing the form also notifies CanSave and SaveCommand, so the bound control gets a
        /// new command evaluated against the new form.
        /// </summary>
        public SportyForm SportyForm
        {
            get => sportyForm;
            private set
            {
                if (Equals(sportyForm, value))
                {
                    return;
                }

                sportyForm = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Same rule as the inquiry page: every required question must have an answer, and no
        /// required questions means true.
        /// </summary>
        public bool CanSave =>
            SportyForm.Sections.SelectMany(x => x.Questions).Where(x => x.IsRequired).ToArray()
                .All(x => x.Answer.HasValue());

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
        /// Uses a synchronous Command. ErrorWrapper receives an async lambda that is not awaited
        /// here, and the body does not re-check CanSave, relying only on the can-execute delegate.
        /// </summary>
        public ICommand SaveCommand => new Command(
            () =>
            {
                IsLoading = true;
                ErrorWrapper(async () =>
                {
                    // Each save posts a new infringement keyed by licence and event ids; there is
                    // no draft or existing-record branch.
                    await _formService.PostGenericFormAsync(new {licenceId = Licence.Id, eventId = SelectedEvent.Id}.ToDictionary(),
                        FormGroup.MimevoLicenceInfringement, SportyForm.AnswersRequest());

                    // Notify the view model state
                    ShowSuccessPopup = true;
                });
            }, () => CanSave);

        /// <summary>
        /// Async void lifecycle handler. Any failure, including a null SelectedEvent or Licence, is
        /// caught and toasted, and IsLoading is cleared in finally.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();

            try
            {
                IsLoading = true;

                var response = await _formService.GetGenericFormAsync(new {eventId = SelectedEvent.Id}.ToDictionary(),
                    FormGroup.MimevoLicenceInfringement);
                var form = new FormResponseToSportyFormAdapter().Adapt(response);

                // Set user details
                form.AnswerQuestionByMapping(GarmeRen.Enums.MappingFieldType.UserName,
                    _currentUser.FirstName + " " + _currentUser.LastName, true);
                form.AnswerQuestionByMapping(GarmeRen.Enums.MappingFieldType.MerchantId,
                    SelectedEvent.Id.ToString(), true);
                // Date is matched by question title and filled with today's date as formatted by
                // NzShortDateString, marked read-only.
                form.AnswerQuestionByTitle("Date", DateTime.Now.NzShortDateString(), true);
                form.AnswerQuestionByMapping(GarmeRen.Enums.MappingFieldType.DriverFirstName,
                    Licence.FirstName, true);
                form.AnswerQuestionByMapping(GarmeRen.Enums.MappingFieldType.DriverLastName,
                    Licence.LastName, true);

                // Set the form to the view
                SportyForm = form;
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

        private MimevoEvent selectedEvent;
        private Rule[] allRules;
        private LicenceResponse _licence;
        private readonly IMimevoFormService _formService;
        private readonly UserLoginDetails _currentUser;
        /// <summary>
        /// Starts empty so SportyForm is never null before the first load completes.
        /// </summary>
        private SportyForm sportyForm = new SportyForm();
    }
}

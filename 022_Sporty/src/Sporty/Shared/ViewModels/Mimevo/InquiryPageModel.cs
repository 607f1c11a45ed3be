/*
 * Shows and submits a licence inquiry form for the selected event and licence. When the page
 * appears, it fetches the form definition for the event and adapts it into a SportyForm. It then
 * trims the form's sections depending on whether an existing inquiry is being edited, and
 * pre-fills read-only user, event, date and driver answers before exposing the form. SelectedEvent
 * and Licence must be set before the page appears. CurrentInquiryId chooses between posting a
 * draft against an existing inquiry and posting a new inquiry tied to the licence and event.
 * Saving is allowed only once every required question has an answer.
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

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class InquiryPageModel : MimevoBasePageModel
    {
        /// <summary>
        /// The current user is read once at construction, so this instance keeps the user details
        /// it saw at creation time.
        /// </summary>
        public InquiryPageModel(IMimevoFormService formService, IUserManager userManager)
        {
            _formService = formService;
            _currentUser = userManager.CurrentUser();
            CheckConnectionOnAppearing = true;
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
        /// Setting a new form also raises notifications for CanSave and SaveCommand. Bindings then
        /// re-read both and pick up a freshly built command whose can-execute check runs against
        /// the new form.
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
                OnPropertyChanged(nameof(SportyForm));
            }
        }

        /// <summary>
        /// Runs as async void from the page lifecycle, so every failure is caught here and shown as
        /// a toast, including a null SelectedEvent or Licence. The finally block clears IsLoading
        /// on both success and error.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();

            try
            {
                IsLoading = true;

                // The event id is sent as a parameter dictionary built from an anonymous object,
                // together with the inquiry form group.
                var response = await _formService.GetGenericFormAsync(new
                {
                    eventId = SelectedEvent.Id
                }.ToDictionary(), FormGroup.MimevoLicenceInquiry);
                var form = new FormResponseToSportyFormAdapter().Adapt(response);

                // There's potentially a confirmation section in this form, but it's hidden. Remove it.
                if (CurrentInquiryId > 0)
                {
                    // An existing inquiry (id above zero) keeps only the last section, while a new
                    // inquiry keeps every section except that one.
                    form.RemoveAllButLastSection();
                }
                else
                {
                    // A CurrentInquiryId of zero, the default, lands here and is treated as a new
                    // inquiry.
                    form.RemoveLastSection();
                }

                // Set user details
                form.AnswerQuestionByMapping(GarmeRen.Enums.MappingFieldType.UserName,
                    _currentUser.FirstName + " " + _currentUser.LastName, true);
                // The merchant mapping receives the event id converted to a string.
                form.AnswerQuestionByMapping(GarmeRen.Enums.MappingFieldType.MerchantId,
                    SelectedEvent.Id.ToString(), true);
                // The date question is found by its title rather than by a mapping, and is filled
                // with today's date and marked read-only.
                form.AnswerQuestionByTitle(title: "Date", answer: DateTime.Now.NzShortDateString(),
                    readOnly: true);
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

        public int EventId
        {
            get => eventId;
            set
            {
                if (eventId == value)
                {
                    return;
                }

                eventId = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A new AsyncCommand is built on every read. The body re-checks CanSave, so the post is
        /// refused if the command runs while required answers are still missing.
        /// </summary>
        public ICommand SaveCommand => new AsyncCommand(
            async () =>
            {
                if (!CanSave)
                {
                    return;
                }

                IsLoading = true;

                await ErrorWrapperAsync(async () =>
                {
                    // An existing inquiry has its answers posted as a draft, keyed by inquiry id.
                    if (CurrentInquiryId > 0)
                    {
                        await _formService.PostGenericFormAsync(new
                        {
                            inquiryId = CurrentInquiryId
                        }.ToDictionary(), FormGroup.MimevoLicenceInquiry, SportyForm.AnswersRequest(), PostGenericFormAction.Draft);
                    }
                    else
                    {
                        // A new inquiry is posted keyed by licence and event ids, with no explicit
                        // action argument.
                        await _formService.PostGenericFormAsync(new {licenceId = Licence.Id, eventId = SelectedEvent.Id}.ToDictionary(),
                            FormGroup.MimevoLicenceInquiry, SportyForm.AnswersRequest());
                    }

                    // Notify the view model state
                    ShowSuccessPopup = true;
                });
            }, () => CanSave);

        /// <summary>
        /// Settable only from within the assembly. Its Id, FirstName and LastName feed the
        /// pre-filled driver answers and the new-inquiry post.
        /// </summary>
        public LicenceResponse Licence
        {
            get => licence;
            internal set
            {
                if (Equals(licence, value))
                {
                    return;
                }

                licence = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// True when every required question across all sections has an answer. With no required
        /// questions, All over the empty array returns true. Example: three required questions with
        /// two answered gives false.
        /// </summary>
        public bool CanSave =>
            SportyForm.Sections.SelectMany(x => x.Questions).Where(x => x.IsRequired).ToArray()
                .All(x => x.Answer.HasValue());

        public int CurrentInquiryId
        {
            get => currentInquiryId;
            set
            {
                if (currentInquiryId == value)
                {
                    return;
                }

                currentInquiryId = value;
                OnPropertyChanged();
            }
        }

        private readonly IMimevoFormService _formService;
        /// <summary>
        /// Starts as an empty form so SportyForm itself is never null before OnAppearing replaces
        /// it.
        /// </summary>
        private SportyForm sportyForm = new SportyForm();
        private UserLoginDetails _currentUser;
        private MimevoEvent selectedEvent;
        private int eventId;
        private LicenceResponse licence;
        private int currentInquiryId;
    }
}

/*
 * Builds and submits an observation form for a selected event. On appearing, it fetches the
 * generic form definition for the MimevoObservation group using the event id and converts it to a
 * SportyForm. It then pre-answers the full name, event id, today's date and the licence holder's
 * first and last names before publishing the form. CanSave holds only when every required question
 * in every section has an answer, and SaveCommand runs only when CanSave holds and nothing is
 * loading. Saving posts the answers with the licence and event ids, then shows the success popup.
 * SelectedEvent and Licence must be set before the page appears.
 */
using Flurl.Http;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using GarmeRen;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Extensions;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;
using System;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class ObservationCreatePageModel : MimevoBasePageModel
    {
        private readonly IMimevoFormService _formService;
        private readonly UserLoginDetails _currentUser;


        public ObservationCreatePageModel(IMimevoFormService formService, IUserManager userManager)
        {
            _formService = formService;
            _currentUser = userManager.CurrentUser();
            CheckConnectionOnAppearing = true;
        }


        private MimevoEvent _selectedEvent;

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


        /// <summary>
        /// Starts as a new instance rather than null, because CanSave dereferences it before the
        /// load has finished.
        /// </summary>
        private SportyForm _sportyForm = new SportyForm();
        public SportyForm SportyForm
        {
            get => _sportyForm;
            private set
            {
                if (Equals(_sportyForm, value))
                {
                    return;
                }

                _sportyForm = value;
                // CanSave and SaveCommand are re-notified along with the form because both read
                // it. SaveCommand is rebuilt on each read, so a binding that re-reads it gets a
                // command whose CanExecute sees the new form.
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
                var response = await _formService.GetGenericFormAsync(new
                {
                    id = SelectedEvent.Id
                }.ToDictionary(), FormGroup.MimevoObservation);

                var sportyForm = new FormResponseToSportyFormAdapter().Adapt(response);
                // Mapped questions are matched by mapping type and the rest by title, so the Date
                // and name answers depend on the question titles the server sends. For example,
                // FirstName "A" and LastName "B" give the full name "A B".
                sportyForm.AnswerQuestionByMapping(MappingFieldType.FullName, _currentUser.FirstName + " " + _currentUser.LastName);
                sportyForm.AnswerQuestionByMapping(MappingFieldType.EventId, SelectedEvent.Id.ToString());
                sportyForm.AnswerQuestionByTitle("Date", DateTime.Now.NzShortDateString());
                sportyForm.AnswerQuestionByTitle("First Name", Licence.FirstName);
                sportyForm.AnswerQuestionByTitle("Last Name", Licence.LastName);
                // The form is assigned only after every answer is filled, so the setter's CanSave
                // notification sees the completed form, and after IsLoading is cleared, so the save
                // button built with the form can execute.
                IsLoading = false;
                SportyForm = sportyForm;

            }
            catch (FlurlHttpException flurlEx)
            {
                DialogService.Toast(flurlEx.Message);
            }
            catch (Exception ex)
            {
                DialogService.Toast(ex.Message);
            }
            finally
            {
                // Clears loading even when an exception skipped the reset inside the try block.
                IsLoading = false;
            }
        }


        private LicenceResponse _licence;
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


        public bool CanSave
        {
            get
            {
                // Flattens the questions of all sections and keeps only the required ones. For
                // example, two required questions with one answered makes the check below return
                // false.
                var required = SportyForm.Sections.SelectMany(x => x.Questions).Where(x => x.IsRequired).ToArray();

                required.ForEach(x =>
                {

                });

                // All returns true on an empty sequence, so a form with no required questions can
                // be saved straight away.
                return required.All(x => x.Answer.HasValue());
            }
        }

        /// <summary>
        /// After a successful post, IsLoading is left true, so the predicate CanSave &amp;&amp;
        /// !IsLoading stays false and the same form cannot be posted again. Both failure paths
        /// clear IsLoading so the user can retry. Errors other than HTTP ones show a fixed message
        /// instead of the exception text.
        /// </summary>
        public ICommand SaveCommand => new AsyncCommand(
            async () =>
            {
                try
                {
                    IsLoading = true;
                    await _formService.PostGenericFormAsync(
                        new
                        {
                            LicenceId = Licence.Id,
                            EventId = SelectedEvent.Id,
                        }.ToDictionary(),
                        FormGroup.MimevoObservation,
                        SportyForm.AnswersRequest());

                    ShowSuccessPopup = true;
                }
                catch (FlurlHttpException flurlEx)
                {
                    IsLoading = false;
                    DialogService.Toast(flurlEx.Message);
                }
                catch (Exception)
                {
                    IsLoading = false;
                    DialogService.Toast("There was an issue. Please try again.");
                }
            },
            () => CanSave && !IsLoading);

    }
}

/*
 * Builds, prefills and posts the vehicle seal form for one event, either creating a new seal or
 * updating an existing one. A caller sets SelectedEvent, Vehicle and, for an update, CurrentSeal
 * before the page appears; SealsPageModel does this before pushing the page. OnAppearing fetches
 * the generic form for the event, adapts it to a SportyForm, prunes and prefills it by mode, then
 * assigns SportyForm. That assignment re-raises CanSave and SaveCommand so the save button
 * re-evaluates. SaveCommand posts either the whole form as a create or only the last section as an
 * update, depending on whether CurrentSeal is set.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Constants;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Extensions;
using Sporty.Shared.Managers;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Services;
using Flurl.Http;
using Sporty.Api.Mimevo;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class SealCreatePageModel : MimevoBasePageModel
    {
        private readonly IMimevoFormService _formService;
        private readonly UserLoginDetails _currentUser;

        public SealCreatePageModel(IUserManager userManager, IMimevoFormService formService)
        {
            _formService = formService;
            // Read once at construction; only the new-seal path uses it, filling the official-name
            // question with first and last name joined by a space.
            _currentUser = userManager.CurrentUser();
            CheckConnectionOnAppearing = true;
        }
        
        private MimevoEvent _selectedEvent;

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
                OnPropertyChanged(nameof(SelectedEvent));
            }
        }

        private Seal _currentSeal;

        public Seal CurrentSeal
        {
            get => _currentSeal;
            set
            {
                if (Equals(_currentSeal, value))
                {
                    return;
                }

                _currentSeal = value;
                OnPropertyChanged(nameof(CurrentSeal));
            }
        }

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
                // Notifying SaveCommand makes bindings read the property again, which builds a new
                // AsyncCommand whose CanExecute evaluates against the new form.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(SportyForm));
            }
        }

        public override async void OnAppearing()
        {
            base.OnAppearing();
            try
            {
                IsLoading = true;
                
                // Get the form
                var preObjection = await _formService.GetGenericFormAsync(new { eventid = SelectedEvent.Id }.ToDictionary(), FormGroup.MimevoVehicleSeal);

                // Convert to a sporty form
                var adapter = new FormResponseToSportyFormAdapter();
                var sportyForm = adapter.Adapt(preObjection);

                // A non-null CurrentSeal means edit mode; NewCommand in SealsPageModel leaves it
                // unset, and selecting a seal sets it.
                if (CurrentSeal != null)
                {
                    // Passed with each prefilled answer in edit mode; it turns any question that
                    // is not text or textarea into text and clears IsRequired.
                    var forEachQuestion = new Action<SportyFormQuestion>(question =>
                    {
                        if (question.QuestionType != QuestionType.text &&
                            question.QuestionType != QuestionType.textarea)
                        {
                            question.QuestionType = QuestionType.text;
                        }

                        question.IsRequired = false;
                    });
                    // Remove sections that imply this is a new seal
                    sportyForm.RemoveQuestionByTitle("Date");
                    sportyForm.RemoveQuestionByTitle("Category of Seal");
                    sportyForm.RemoveQuestionByTitle("Type of Seal");
                    sportyForm.RemoveQuestionByTitle("Component Sealed");
                    sportyForm.RemoveQuestionByTitle("Official Name");
                    
                    // Answer all the known questions
                    sportyForm.AnswerQuestionByMapping(MappingFieldType.MeetingName, CurrentSeal.Event, true, forEachQuestion);
                    sportyForm.AnswerQuestionByTitle("Seal ID", CurrentSeal.SealId, true, forEachQuestion);
                    sportyForm.AnswerQuestionByTitle("Expiry Date", CurrentSeal.ExpiryDate?.NzShortDateString(), true, forEachQuestion);
                }
                else
                {
                    // Remove the last section that asks for any comments
                    sportyForm.RemoveLastSection();
                    
                    // Answer all the known questions
                    sportyForm.AnswerQuestionByMapping(MappingFieldType.OfficialName, $"{_currentUser.FirstName} {_currentUser.LastName}");
                    
                    sportyForm.AnswerQuestionByMapping(MappingFieldType.MeetingName, SelectedEvent.Id.ToString());
                    
                    sportyForm.AnswerQuestionByTitle("Date", DateTime.Now.NzShortDateString());
                }

                // The form is assigned only after pruning and prefilling, so the save state is
                // evaluated once against the finished form.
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
                // Runs on success and on both failure paths, so the loading indicator is cleared
                // even when fetching or adapting the form throws.
                IsLoading = false;
            }
        }

        private VehicleResponse _vehicle;

        public VehicleResponse Vehicle
        {
            get => _vehicle;
            set
            {
                if (Equals(_vehicle, value))
                {
                    return;
                }

                _vehicle = value;
                OnPropertyChanged(nameof(Vehicle));
            }
        }

        public bool CanSave
        {
            get
            {
                // Flattens the questions of every section and keeps the required ones. For
                // example, two required questions with one blank answer give false; with no
                // required questions, All over the empty array gives true.
                var questionsRequired = SportyForm.Sections.SelectMany(x => x.Questions).Where(x => x.IsRequired).ToArray();

                return questionsRequired.All(x => x.Answer.HasValue());
            }
        }

        /// <summary>
        /// The getter builds a new command on each read; it can run only while the form is complete
        /// and no load or save is in progress.
        /// </summary>
        public ICommand SaveCommand => new AsyncCommand(async () =>
        {
            try
            {
                IsLoading = true;

                // For a new seal CurrentSeal is null, so sealid is null and only the vehicle's
                // asset id identifies the target.
                var postUrlDictionary = new { assetid = Vehicle.AssetId, sealid = CurrentSeal?.Id }.ToDictionary();
                
                if (CurrentSeal != null) // If we are updating, use different payload and action
                {
                    // An update sends only the answers of the final section, the one removed in
                    // create mode, together with the Update action.
                    await _formService.PostGenericFormAsync(postUrlDictionary, FormGroup.MimevoVehicleSeal, SportyForm.AnswersRequestForSection(SportyForm.Sections.Count - 1), PostGenericFormAction.Update);    
                }
                else
                {
                    await _formService.PostGenericFormAsync(postUrlDictionary, FormGroup.MimevoVehicleSeal, SportyForm.AnswersRequest());    
                }
                
                // On success IsLoading stays true, so the command keeps reporting that it cannot
                // execute while the popup is shown.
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
                // Non-HTTP failures show a fixed message, while HTTP failures above show the
                // exception's own message.
                DialogService.Toast("There was an issue. Please try again.", true);
            }
        }, () => CanSave && !IsLoading);
    }
}

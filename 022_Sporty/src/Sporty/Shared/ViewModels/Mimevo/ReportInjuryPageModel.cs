/*
 * Loads the licence injury form for the selected event and prefills it from the signed-in user,
 * the licence, the event and today's date. It then posts the answers back with the licence and
 * event ids. OnInit reads both SelectedEvent and Licence, so both must be set before
 * initialisation. The form starts empty and is replaced once loading succeeds. Saving is allowed
 * only when every required question has an answer.
 */
using System;
using System.Linq;
using Autofac.Util;
using Flurl.Http;
using Plugin.Media.Abstractions;
using Plugin.Permissions.Abstractions;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Extensions;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Extensions;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class ReportInjuryPageModel : MimevoBasePageModel
    {
        readonly IMimevoFormService _formService;
        readonly UserLoginDetails _currentUser;
        LicenceResponse _licence;
        MimevoEvent _selectedEvent;
        SportyForm _sportyForm = new SportyForm();

        public ReportInjuryPageModel(IMimevoFormService formService, IUserManager userManager)
        {
            _formService = formService;
            _currentUser = userManager.CurrentUser();
            CheckConnectionOnAppearing = true;
        }

        /// <summary>
        /// Gathers the required questions across all sections. With none required, All returns
        /// true, so a form without required questions counts as savable.
        /// </summary>
        public bool CanSave => SportyForm.Sections.SelectMany(x => x.Questions).Where(x => x.IsRequired).ToArray()
            .All(x => x.Answer.HasValue());

        public LicenceResponse Licence
        {
            get => _licence;
            set
            {
                if (Equals(_licence, value)) return;
                _licence = value;
                OnPropertyChanged();
            }
        }

        public Command SaveCommand => new Command(() =>
        {
            // IsLoading blocks a second submit while one is in flight. CanSave is checked again
            // because the command's action can be invoked without consulting CanExecute.
            if (!CanSave || IsLoading)
            {
                return;
            }

            ErrorWrapper(async () =>
            {
                IsLoading = true;
                var request = SportyForm.AnswersRequest();

                // The ids come from an anonymous object turned into a dictionary with keys
                // licenceId and eventId. The form group matches the one loaded in OnInit.
                await _formService.PostGenericFormAsync(
                    new { licenceId = Licence.Id, eventId = SelectedEvent.Id }.ToDictionary(), FormGroup.MimevoLicenceInjury,
                    request);

                ShowSuccessPopup = true;
            });
        }, () => CanSave);


        /// <summary>
        /// This is async void, so callers cannot await it. Any exception is caught here and shown
        /// as a toast, and IsLoading is reset in finally whether loading succeeded or not.
        /// </summary>
        protected override async void OnInit()
        {
            base.OnInit();
            try
            {
                IsLoading = true;
                var response = await _formService.GetGenericFormAsync(
                    new { eventId = SelectedEvent.Id }.ToDictionary(), FormGroup.MimevoLicenceInjury);
                var form = new FormResponseToSportyFormAdapter().Adapt(response);

                // The prefill fills in the full name from the current user, the event id, and
                // today's date in the question titled "Date" in section 0. It then takes the first
                // and last names from the licence. The form is assigned only afterwards, so
                // bindings first see it fully prefilled.
                form.AnswerQuestionByMapping(MappingFieldType.FullName,
                    $"{_currentUser.FirstName} {_currentUser.LastName}", true);
                form.AnswerQuestionByMapping(MappingFieldType.EventId, $"{SelectedEvent.Id}", true);
                form.AnswerQuestionByTitle(0, "Date", DateTime.Now.NzShortDateString(), true);
                form.AnswerQuestionByMapping(MappingFieldType.FirstName, Licence.FirstName, true);
                form.AnswerQuestionByMapping(MappingFieldType.LastName, Licence.LastName, true);
                SportyForm = form;
            }
            catch (FlurlHttpException ex)
            {
                DialogService.Toast(ex.Message);
            }
            catch (Exception ex)
            {
                DialogService.Toast(ex.Message);
            }
            finally
            {
                IsLoading = false;
            }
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
                // CanSave and SaveCommand both depend on the form, so their changes are raised
                // here. The fresh SaveCommand a binding then reads evaluates CanExecute against
                // the new form.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
            }
        }
    }
}

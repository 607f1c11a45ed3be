/*
 * Builds and submits a protest form about a driver licence within an event. When the page appears,
 * it loads the event's products and the server's protest form, converts the form through the
 * adapter, and trims its sections depending on whether an existing protest is being edited. It
 * then pre-answers the contestant, event, date and protested driver fields. Saving either updates
 * the existing protest by its id or creates a new one tied to the licence and event.
 * SelectedEvent, Licence and, when editing, CurrentProtestId must be set before the page appears.
 */
using System;
using System.Linq;
using System.Windows.Input;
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
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class LodgeProtestPageModel : MimevoBasePageModel
    {
        private readonly IMimevoFormService _formService;
        private UserLoginDetails _currentUser;
        private readonly FormResponseToSportyFormWithProductsAdapter _formAdapter;

        public LodgeProtestPageModel(IMimevoFormService formService, IUserManager userManager)
        {
            _formService = formService;
            // The user is read once at construction; the contestant name filled in later comes
            // from this snapshot.
            _currentUser = userManager.CurrentUser();
            CheckConnectionOnAppearing = true;
            _formAdapter = new FormResponseToSportyFormWithProductsAdapter();
        }

        private MimevoEvent _mimevoEvent;

        public MimevoEvent SelectedEvent
        {
            get => _mimevoEvent;
            set
            {
                if (Equals(_mimevoEvent, value)) return;
                _mimevoEvent = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts as an empty form, so CanSave and bindings have something to read before
        /// OnAppearing replaces it.
        /// </summary>
        private SportyForm _sportyForm = new SportyForm();

        public SportyForm SportyForm
        {
            get => _sportyForm;
            private set
            {
                if (Equals(_sportyForm, value)) return;
                _sportyForm = value;
                // CanSave and SaveCommand both depend on the form, so both are re-announced
                // whenever a new form is assigned.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This is async void, so every failure has to be handled here. A missing SelectedEvent or
        /// Licence surfaces as an exception that the general catch below shows as a toast.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();

            IsLoading = true;
            try
            {
                // Load data
                var products = await _formService.GetProducts(SelectedEvent.Id);

                // Get the form
                var response = await _formService.GetGenericFormAsync(new { eventId = SelectedEvent.Id }.ToDictionary(), FormGroup.MimevoProtest);
                // Adapt must run before Form is read, since the form is taken from the adapter
                // afterwards.
                _formAdapter.Adapt(response);
                var form = _formAdapter.Form;

                // Editing keeps only the last section, while a new protest gets the product
                // question and loses its last section instead; the sections are trimmed before any
                // answers are filled in.
                if (CurrentProtestId > 0)
                {
                    form.RemoveAllButLastSection();
                }
                else
                {
                    // Adding the Products list as the first "Section"
                    _formAdapter.AddProductQuestion(0, 2, "Product", true, products.ToArray());

                    // Events are counted off the server and need to be removed
                    form.RemoveLastSection();
                }

                // Answering user, date form fields
                form.AnswerQuestionByMapping(MappingFieldType.Contestant, $"{_currentUser.FirstName} {_currentUser.LastName}");
                form.AnswerQuestionByMapping(MappingFieldType.Event, SelectedEvent.Id.ToString());
                form.AnswerQuestionByTitle(0, "Date", DateExtensions.NzShortDateString(DateTime.Now));

                // Answering the protest subject fields
                form.AnswerQuestionByMapping(MappingFieldType.FirstName, Licence.FirstName);
                form.AnswerQuestionByMapping(MappingFieldType.LastName, Licence.LastName);

                // Assigned only after every answer is filled in, so the setter's CanSave
                // notification sees the completed form.
                SportyForm = form;
            }
            catch (FlurlHttpException e)
            {
                DialogService.Toast(e.Message);
            }
            catch (Exception e)
            {
                DialogService.Toast(e.Message);
            }
            finally
            {
                IsLoading = false;
            }
        }

        private int _eventId;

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

        public ICommand SaveCommand => new AsyncCommand(async () =>
        {
            // Checked again at run time, in addition to the can-execute delegate passed below.
            if (!CanSave) return;

            IsLoading = true;

            await ErrorWrapperAsync(async () =>
            {
                // An update sends only the answers, keyed by protest id; a new protest sends the
                // complex request, keyed by licence and event ids.
                if (CurrentProtestId > 0)
                {
                    await _formService.PostGenericFormAsync(new
                    {
                        protestId = CurrentProtestId
                    }.ToDictionary(), FormGroup.MimevoProtest, SportyForm.AnswersRequest(), PostGenericFormAction.Update);
                }
                else
                {
                    await _formService.PostGenericFormAsync(new
                    {
                        licenceId = Licence.Id,
                        eventId = SelectedEvent.Id
                    }.ToDictionary(), FormGroup.MimevoProtest, SportyForm.ComplexRequest());
                }

                // Reached only when the post completes without throwing.
                ShowSuccessPopup = true;
            });
        }, () => CanSave);

        private LicenceResponse _licence;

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
        /// True when every required question across all sections has an answer; a form with no
        /// required questions counts as saveable.
        /// </summary>
        public bool CanSave => SportyForm.Sections.SelectMany(x => x.Questions)
            .Where(x => x.IsRequired).ToArray()
            .All(x => x.Answer.HasValue());

        private int _currentProtestId;

        public int CurrentProtestId
        {
            get => _currentProtestId;
            set
            {
                if (_currentProtestId == value) return;
                _currentProtestId = value;
                OnPropertyChanged();
            }
        }
    }
}

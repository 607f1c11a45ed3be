/*
 * Loads the technical inspection form for the selected event entry, prefills the technical
 * official's name, the event entry and today's date, then posts the answers for the vehicle.
 * Unlike the safety structure page there is no section stepping, and only Answer counts when
 * checking required questions. SaveCommand is disabled until every required question is answered.
 * DisplayForm changes raise SaveCommand so the button re-reads that state.
 */
using System;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using Sporty.Shared.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Sporty.Shared.ViewModels.Mimevo.Base;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Sporty.Shared.Extensions;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class VehicleTechnicalInspectionPageModel : VehicleBasePageModel
    {
        private readonly FormGroup _formGroup = FormGroup.MimevoTechnicalInspection;
        private readonly IMimevoFormService _formService;
        private readonly IModelAdapter<FormResponse, SportyForm> _formAdapter;

        public VehicleTechnicalInspectionPageModel(IMimevoFormService formService)
        {
            _formService = formService;
            _formAdapter = new FormResponseToSportyFormAdapter();
        }

        /// <summary>
        /// Confirmation is asked because answers live only in DisplayForm until saved; choosing
        /// Cancel stays on the page.
        /// </summary>
        public override ICommand BackCommand => new AsyncCommand(async () =>
        {
            if (await DialogService.ConfirmAsync("Exit", "Are you sure you want to exit? All progress will be lost",
                    "OK", "Cancel"))
            {
                await NavigationService.PopAsync();
            }
        });

        private SportyForm _displayForm;
        public SportyForm DisplayForm
        {
            get => _displayForm;
            // Raising SaveCommand makes the view fetch a new command, so its can-execute is
            // checked against the loaded form rather than the null one present before loading.
            private set
            {
                if (Equals(_displayForm, value)) return;
                _displayForm = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(DisplayForm));
            }
        }

        /// <summary>
        /// False while DisplayForm is null, which is the case until the asynchronous load
        /// finishes.
        /// </summary>
        public bool CanSave
        {
            get
            {
                if (DisplayForm == null)
                    return false;

                var questions = DisplayForm.Sections.SelectMany(x => x.Questions)
                    .Where(x => x.IsRequired)
                    .ToArray();

                // Only Answer is checked, so an array question counts as answered only when Answer
                // itself has a value. With no required questions, All returns true and saving is
                // allowed.
                return questions.All(x => x.Answer.HasValue());
            }
        }

        public ICommand SaveCommand => new AsyncCommand(
            canExecute: () => CanSave,
            execute: async () =>
            {
                await ErrorWrapperAsync(async () =>
                    {
                        IsLoading = true;

                        // This repeats the can-execute check at run time. When it fails, the alert
                        // lists each unanswered required question as "- text" on its own line.
                        if (!CanSave)
                        {
                            var requiredFieldsNeverFilledIn = DisplayForm.Sections
                                .SelectMany(x => x.Questions)
                                .Where(x => x.IsRequired && !x.Answer.HasValue())
                                .Select(x => $"- {x.QuestionText}");

                            await DialogService.AlertAsync("Required fields",
                                $"Please complete all the required fields first\r\n\r\n{string.Join("\r\n", requiredFieldsNeverFilledIn)}",
                                "OK");
                            return;
                        }


                        var answerRequest = DisplayForm.AnswersRequest();

                        // Unlike the safety structure save, both AssetId and EventEntryId are sent
                        // as headers.
                        await _formService.PostGenericFormAsync(
                            headers: new { AssetId = Vehicle.AssetId, EventEntryId = SelectedEvent.Id }.ToDictionary(),
                            _formGroup,
                            answerRequest);

                        ShowSuccessPopup = true;
                    }
                );
            });

        public bool IsFormEditable => true;
        
        public override void OnAppearing()
        {
            base.OnAppearing();
            // HasLoaded is set only after the load finishes, so returning to the page keeps the
            // current answers instead of fetching the form again.
            if (HasLoaded) return;
            
            Task.Run(async () =>
            {
                await LoadAsync().ConfigureAwait(false);
                HasLoaded = true;
            });
        }

        private bool _hasLoaded;

        public bool HasLoaded
        {
            get => _hasLoaded;
            set
            {
                if (_hasLoaded == value) return;
                _hasLoaded = value;
                OnPropertyChanged(nameof(HasLoaded));
            }
        }
        
        private async Task LoadAsync()
        {
            IsLoading = true;
            await ErrorWrapperAsync(async () =>
            {
                var formResponse = await _formService.GetGenericFormAsync(
                    headers: new { EventEntryId = SelectedEvent.Id }.ToDictionary(),
                    _formGroup);

                var form = _formAdapter.Adapt(formResponse);
                
                // The official's name is placed by mapping type rather than by title, while the
                // date is still found by its title.
                form.AnswerQuestionByMapping(MappingFieldType.TechnicalOfficial, $"{CurrentUser.FirstName} {CurrentUser.LastName}");
                form.AnswerQuestionByMapping(MappingFieldType.TypeEventEntry, SelectedEvent.Id.ToString());
                form.AnswerQuestionByTitle(0, "Date", DateTime.Now.NzShortDateString());

                DisplayForm = form;
            }, async () =>
            {
                // The second delegate waits two seconds and then pops the page through the main
                // thread, since the load runs on a thread-pool thread.
                await Task.Delay(2000);
                await Device.InvokeOnMainThreadAsync(() => NavigationService.PopAsync());
            });
        }
    }
}

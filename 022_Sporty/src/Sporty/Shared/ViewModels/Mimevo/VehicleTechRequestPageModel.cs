/*
 * Collects a speedway tech request form for a vehicle. Setting FormResponse adapts it into the
 * SportyForm that the page edits. Saving checks that every required question has an answer, then
 * submits the answers and records the track picker answer. It then replaces this page with the
 * scrutineering check page for the same vehicle.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.ViewModels.Mimevo.Base;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class VehicleTechRequestPageModel : VehicleBasePageModel
    {
        private FormResponse _formResponse;
        /// <summary>
        /// Starts as an empty form, so CanSave has an instance to read before FormResponse is
        /// assigned.
        /// </summary>
        private SportyForm _sportyForm = new SportyForm();
        private readonly MimevoVehicleSingleDriverSectionFormResultToSportyForm _formAdapter;

        public VehicleTechRequestPageModel()
        {
            _formAdapter = new MimevoVehicleSingleDriverSectionFormResultToSportyForm();
        }

        public SportyForm SportyForm
        {
            get
            {
                return _sportyForm;
            }
            private set
            {
                // Raising CanSave here lets bindings re-check it whenever a newly adapted form
                // arrives.
                if (Equals(_sportyForm, value)) return;
                _sportyForm = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SportyForm));
            }
        }

        public FormResponse FormResponse
        {
            get { return _formResponse; }
            set
            {
                if (Equals(_formResponse, value)) return;
                _formResponse = value;
                OnPropertyChanged(nameof(FormResponse));

                // Each new response replaces the edited form with a fresh adaptation, so any
                // answers entered on the previous SportyForm are dropped.
                SportyForm = _formAdapter.Adapt(value);
            }
        }

        /// <summary>
        /// Only scalar answers count here. Array answers are not checked as they are in the
        /// scrutineering page.
        /// </summary>
        public bool CanSave => SportyForm.Sections.SelectMany(x => x.Questions).Where(x => x.IsRequired)
            .All(x => x.Answer.HasValue());

        public ICommand SaveCommand => new AsyncCommand(SaveAsync);

        public async Task SaveAsync()
        {
            await ErrorWrapperAsync(async () =>
            {
                IsLoading = true;

                if (!CanSave)
                {
                    var missingQuestions = SportyForm.Sections.SelectMany(x => x.Questions)
                        .Where(x => x.IsRequired && !x.Answer.HasValue())
                        .Select(x => "- " + x.QuestionText);

                    await DialogService.AlertAsync("Required fields",
                        $"Please complete all the required fields first\r\n\r\n{string.Join("\r\n", missingQuestions)}",
                        "OK");

                    return;
                }

                // The answers request is built from the adapted SportyForm itself, not from
                // FormResponse.
                var answers = SportyForm.AnswersRequest();
                await MimevoApiClient.SubmitFormAnswersAsync(Vehicle.AssetId, SuperFormGroup.SpeedwayTechRequest,
                    answers);

                SaveSelectedTrackIdToUser(SportyForm.Sections.SelectMany(x => x.Questions).FirstOrDefault(q =>
                    q.QuestionType == QuestionType.SharpyFormSinglePickerLookup)?.Answer);

                // The next page gets the same Vehicle, so the scrutineering check loads the form
                // for the same asset.
                var page = PageFactory.ResolvePageForModel<VehicleScrutineeringCheckPageModel>(pm =>
                {
                    pm.Vehicle = Vehicle;
                });
                await NavigationService.PushAsync(page);

                // Called after the push, so it acts on the stack with the scrutineering page on
                // top, and going back from there skips this request page.
                NavigationService.RemovePageUnderCurrent();
            });
        }
    }
}

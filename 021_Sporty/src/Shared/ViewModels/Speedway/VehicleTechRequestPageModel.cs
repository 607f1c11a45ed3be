/*
 * Shows a tech request form built from the FormResponse a caller assigns, and submits its answers
 * under the SpeedwayTechRequest group. After a successful save it stores the licence answer and
 * opens VehicleScrutineeringCheckPageModel for the same vehicle, then removes itself from the
 * stack, so the two pages run one after the other.
 */
using Sporty.Api.Officials.Response;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Models;
using GarmeRen.SportyForms.Enums;
using GarmeRen.SportyForms;
using Sporty.Shared.ViewModels.Speedway.Base;
using System.Windows.Input;
using Sporty.Api.Speedway.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;

namespace Sporty.Shared.ViewModels.Speedway;

public class VehicleTechRequestPageModel : VehicleBasePageModel
{
    public SportyForm SportyForm
    {
        get => _sportyForm;
        private set
        {
            if (Equals(_sportyForm, value)) return;
            _sportyForm = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SportyForm));
        }
    }

    /// <summary>
    /// Starts as an empty form so SportyForm is not null before a FormResponse is assigned.
    /// </summary>
    private SportyForm _sportyForm = new SportyForm();

    private FormResponse _formResponse;
    private readonly SpeedwayVehicleSingleDriverSectionFormResultToSportyForm _formAdapter;

    public VehicleTechRequestPageModel()
    {
        _formAdapter = new SpeedwayVehicleSingleDriverSectionFormResultToSportyForm();
    }

    public FormResponse FormResponse
    {
        get => _formResponse;
        // Assigning a new response is the only way SportyForm is rebuilt. The adapter runs again
        // for each new value.
        set
        {
            if (Equals(_formResponse, value)) return;
            _formResponse = value;
            OnPropertyChanged(nameof(FormResponse));
            SportyForm = _formAdapter.Adapt(value);
        }
    }

    /// <summary>
    /// Unlike the scrutineering page, array answers do not satisfy a required question here; only
    /// Answer counts.
    /// </summary>
    public bool CanSave =>
        SportyForm.Sections
            .Where(x => x.IsVisible).SelectMany(x => x.Questions)
            .Where(x => x.IsRequired)
            .All(x => x.Answer.HasValue());

    public ICommand SaveCommand => new AsyncRelayCommand(SaveAsync);


    public async Task SaveAsync()
    {
        await ErrorWrapperAsync(async () =>
        {
            IsLoading = true;

            if (!CanSave)
            {
                var requiredFields = SportyForm.Sections
                    .SelectMany(x => x.Questions)
                    .Where(x => x.IsRequired && !x.Answer.HasValue())
                    .Select(x => $"- {x.QuestionText}");

                await DialogService.AlertAsync("Required fields", $"Please complete all the required fields first\r\n\r\n{string.Join("\r\n", requiredFields)}", "OK");
                return;
            }

            // The request is built directly from the adapted form, with no copy back into
            // FormResponse.
            var answersRequest = SportyForm.AnswersRequest();

            await SpeedwayApiClient.SubmitFormAnswersAsync(Vehicle.AssetId, SuperFormGroup.SpeedwayTechRequest,
                answersRequest);

            var @event = SportyForm.Sections.SelectMany(x => x.Questions).FirstOrDefault(q => q.QuestionType == QuestionType.Licences);
            SaveSelectedTrackIdToUser(@event?.Answer);

            // The next page receives only Vehicle. It fetches its own scrutineering form when it
            // first appears.
            var page = PageFactory.ResolvePageForModel<VehicleScrutineeringCheckPageModel>(
                (pm) =>
                {
                    pm.Vehicle = Vehicle;
                });

            await NavigationService.PushAsync(page);
            // Removes this page, so going back from the scrutineering check does not return to the
            // submitted tech request.
            NavigationService.RemovePageUnderCurrent();
        });
    }

}

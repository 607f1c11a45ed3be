/*
 * Lists the observations recorded for one licence, either sprint or road depending on
 * IsSprintRating, and opens the create page for a new one. Licence and IsSprintRating are set from
 * outside. Each time the page appears, the list is fetched in the background unless the connection
 * check reports offline or a poor connection. A new observation is only allowed when the licence
 * has a real rating of the chosen kind, and the create page model receives the same licence and
 * sprint flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using GarmeRen.Extensions;
using GarmeRen.PriteDex;
using Sporty.Api.PriteDex;
using System.Net.Http;
using Sporty.Api.PriteDex.Response;
using Sporty.Shared.Pages;
using Microsoft.Maui.Controls;
using TrackEntry = Sporty.Api.PriteDex.Response.TracksResponse.Track;

namespace Sporty.Shared.ViewModels.PriteDex;

public class ObservationsPageModel(IPriteDexApiClient apiClient) : BasePageModel
{
    private readonly IPriteDexApiClient _apiClient = apiClient;
    
    private bool _isSprintRating;
    private PriteDexRole _priteDexUserRole;
    private LicenceResponse _licence;
    private  Api.PriteDex.Models.Observation _selectedObservation;
    private ObservableCollection<Api.PriteDex.Models.Observation> _observations;

    public bool IsSprintRating
    {
        get => _isSprintRating;
        set
        {
            if (_isSprintRating == value)
                return;
            _isSprintRating = value;
            OnPropertyChanged(nameof(CanCreateNewObservation));
            OnPropertyChanged(nameof(NewObservationCommand));
            OnPropertyChanged(nameof(IsSprintRating));
        }
    }

    public PriteDexRole PriteDexUserRole
    {
        get => _priteDexUserRole;
        set
        {
            if (_priteDexUserRole == value)
                return;
            _priteDexUserRole = value;
            OnPropertyChanged(nameof(CanAddNewObservation));
            OnPropertyChanged(nameof(PriteDexUserRole));
        }
    }

    public LicenceResponse Licence
    {
        get => _licence;
        set
        {
            if (Equals(_licence, value))
                return;
            _licence = value;
            OnPropertyChanged(nameof(CanCreateNewObservation));
            OnPropertyChanged(nameof(NewObservationCommand));
            OnPropertyChanged(nameof(Licence));
        }
    }

    /// <summary>
    /// Only the AuthorisedOfficial role may add observations; this is separate from whether the
    /// licence itself is rated.
    /// </summary>
    public bool CanAddNewObservation => PriteDexUserRole == PriteDexRole.AuthorisedOfficial;

    /// <summary>
    /// For a sprint page, a licence whose SprintRating is null or NoRating returns false even if it
    /// has a road rating. With no licence set, the result is always false.
    /// </summary>
    public bool CanCreateNewObservation
    {
        get
        {
            if (Licence == null)
                return false;

            //if we just created a licence this will have a value of 0, stopping them accessing observations
            if (IsSprintRating)
                return Licence.SprintRating.HasValue && Licence.SprintRating != PriteDexSprintRating.NoRating;
            
            return Licence.RoadRating.HasValue && Licence.RoadRating != PriteDexRoadRating.NoRating;
        }
    }
    
    public ICommand NewObservationCommand => new AsyncRelayCommand(async () =>
    {
        // The body repeats the rating check and explains the refusal with an alert before
        // returning, so an unrated licence never reaches the create page.
        if(!CanCreateNewObservation)

        {
         await DialogService.AlertAsync(null, "Driver is unrated.  Please upgrade licence rating to add an observation", "OK");
         return;
        }
        
        // The create page model gets the same sprint flag and licence. It needs Licence before it
        // appears, because its OnAppearing reads Licence.TrackId and its class list is built when
        // Licence is set.
        var observationCreatePage = PageFactory.ResolvePageForModel<ObservationCreatePageModel>(vm =>
        {
            vm.IsSprintRating = IsSprintRating;
            vm.Licence = Licence;
        });
        await NavigationService.PushAsync(observationCreatePage);
    }, () => CanCreateNewObservation);

    public override void OnAppearing()
    {
        base.OnAppearing();

        // The fetch runs on a thread-pool task. If the connection check fails, the existing
        // Observations list is kept. Licence must already be set, because its Id is read here.
        Task.Run(async () =>
        {
            if (await IsOfflineOrHasPoorConnectionAsync())
            {
                return;
            }

            var observationsResponse = await _apiClient.Observations(Licence.Id, IsSprintRating);
            Observations = new ObservableCollection<Api.PriteDex.Models.Observation>(observationsResponse);
        });
    }
    /// <summary>
    /// Only an observation with a non-empty FormUrl opens anything; a null value, or one without a
    /// URL, is just stored. The form opens in a web page with ads disabled and PDF handling turned
    /// on.
    /// </summary>
    public void SelectedObservation(Api.PriteDex.Models.Observation value)
    {
        _selectedObservation = value;
        if (_selectedObservation?.FormUrl.HasValue() == true)
        {
          var configWebAd = new  WebPageWithAd.Config(_selectedObservation.FormUrl) { Title = "Observation",DisableAds = true,HandlePdf = true};
            var webPageWithAd = new WebPageWithAd(configWebAd);
            NavigationService.PushAsync(webPageWithAd);
        }
    }

    public ObservableCollection<Api.PriteDex.Models.Observation> Observations
    {
        get => _observations;
        set
        {
            if (Equals(_observations, value))
                return;
            _observations = value;
            OnPropertyChanged(nameof(Observations));
        }
    }
}

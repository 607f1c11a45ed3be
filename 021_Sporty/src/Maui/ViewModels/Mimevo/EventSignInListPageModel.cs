/*
 * Lists the registrants of SelectedEvent and opens a registrant's licence page when one is chosen.
 * Each appearance runs LoadData, which fetches registrants and swaps them into the bound
 * collection on the main thread. SelectRegistrant searches licences within the event by name and
 * takes the first one linked to an organisation form response. It then pushes a
 * DriversLicencePageModel page set up with that licence; if none matches, an alert is shown
 * instead.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Sporty.Application.Interfaces;
using Sporty.Application.Services;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Maui.ViewModels.Mimevo;

public class EventSignInListPageModel : MimevoBasePageModel
{
    private readonly IDeviceHelpers _deviceHelpers;
    private readonly IMimevoMeetRegistrantService _meetRegistrantService;
    private readonly IMimevoLicenceService _mimevoLicenceService;
    /// <summary>
    /// Kept as one instance that LoadData clears and refills, so bindings keep the same collection.
    /// </summary>
    private ObservableCollection<MeetRegistrant> _registrants = [];
    private MimevoEvent _selectedEvent;
    private bool _filterVisible;

    public ObservableCollection<MeetRegistrant> Registrants
    {
        get => _registrants;
        set
        {
            if (Equals(_registrants, value))
                return;

            _registrants = value;
            OnPropertyChanged();
        }
    }

    ICommand LoadCommand => new AsyncRelayCommand(LoadData);

    public MimevoEvent SelectedEvent
    {
        get => _selectedEvent;
        set
        {
            if (Equals(_selectedEvent, value))
                return;

            _selectedEvent = value;
            OnPropertyChanged();
        }
    }

    public bool FilterVisible
    {
        get => _filterVisible;
        set
        {
            if (_filterVisible == value)
                return;

            _filterVisible = value;
            OnPropertyChanged(nameof(ShowFilterOptionsCommand));
            OnPropertyChanged();
        }
    }

    public ICommand ShowFilterOptionsCommand => new RelayCommand(ShowFilterOptions);

    public event EventHandler<bool> FilterChanged;

    public ICommand SelectRegistrantCommand => new AsyncRelayCommand<MeetRegistrant>(SelectRegistrant);

    public EventSignInListPageModel(IDeviceHelpers deviceHelpers, IMimevoMeetRegistrantService meetRegistrantService, IMimevoLicenceService mimevoLicenceService)
    {
        _deviceHelpers = deviceHelpers;
        _meetRegistrantService = meetRegistrantService;
        _mimevoLicenceService = mimevoLicenceService;

        // start loadinng at the start
        IsLoading = true;
    }

    /// <summary>
    /// The fetch runs on the caller's context. Only clearing, adding and turning off IsLoading are
    /// posted to the main thread, since the collection is bound to the UI.
    /// </summary>
    private async Task LoadData()
    {
        IsLoading = true;
        var registrants = await _meetRegistrantService.GetMeetRegistrantsAsync(this.SelectedEvent.Id);
        _deviceHelpers.BeginInvokeOnMainThread(() =>
        {
            Registrants.Clear();
            Registrants.AddRange(registrants);
            IsLoading = false;
        });
    }

    /// <summary>
    /// Reloads on every appearance, not just the first.
    /// </summary>
    public override void OnAppearing()
    {
        LoadCommand.Execute(null);
    }

    private async Task SelectRegistrant(MeetRegistrant registrant)
    {
        await ErrorWrapperAsync(async () =>
        {
            IsLoading = true;
            
            // The search text is "LastName,FirstName" with no space, scoped to the selected event.
            var licences = await _mimevoLicenceService.SearchLicenceWithinEventAsync($"{registrant.LastName},{registrant.FirstName}", SelectedEvent.Id);
            
            // Skips licences with no organisation form response ids, so the First call below
            // always finds one.
            var licence = licences.FirstOrDefault(x => x.OrganisationFormResponseIds.Any());
            if (licence == null)
            {
                await DialogService
                    .AlertAsync("No Licence Found",
                                "No licence found for this person", "Ok");
                return;
            }
            // The callback sets up the page model with the first form response id, the event, the
            // licence id and the AccessingAs value before the page is pushed.
            var page = PageFactory.ResolvePageForModel<DriversLicencePageModel>(vm =>
            {
                
                vm.CurrentOrganisationFormResponseId = licence.OrganisationFormResponseIds.First();
                vm.SelectedEvent = this.SelectedEvent;
                vm.LicenceId = licence.Id;
                vm.AccessingAs = this.AccessingAs;
            });
            await NavigationService.PushAsync(page, false, true);
        });
    }

    private void ShowFilterOptions()
    {
        // XOR with true flips the flag: false becomes true and true becomes false.
        FilterVisible ^= true;
    }
}

/*
 * Shows licence search results and opens the chosen licence on DriversLicencePageModel. It passes
 * along the event and the role the user is acting as.
 */
using System.Linq;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Shared.ViewModels.Mimevo;

public class DriverSearchResultsPageModel : MimevoBasePageModel
{
    private LicenceSearchItem[] results;
    private MimevoEvent selectedEvent;
    private string expired = "EXPIRED";

    public DriverSearchResultsPageModel()
    {
        CheckConnectionOnAppearing = true;
    }
    public string Expired
    {
        get => expired;
        set
        {
            if (string.Equals(expired, value)) return;
            expired = value;
            OnPropertyChanged(nameof(Expired));
        }
    }
    
    public LicenceSearchItem[] Results
    {
        get => results;
        set
        {
            if (Equals(results, value)) return;
            results = value;
            OnPropertyChanged(nameof(Results));
        }
    }

    public ICommand SelectedResultCommand => new AsyncRelayCommand<LicenceSearchItem>(async m =>
    {
        // Ignores null selections and taps made while a previous selection is still opening.
        if(m == null || IsLoading) return;
        IsLoading = true;
        var page = PageFactory.ResolvePageForModel<DriversLicencePageModel>(vm =>
        {
            vm.SelectedEvent = SelectedEvent;
            // Uses the result's first organisation form response id, or the type's default when
            // the result has none.
            vm.CurrentOrganisationFormResponseId = m.OrganisationFormResponseIds.FirstOrDefault();
            vm.LicenceId = m.Id;
            vm.AccessingAs = AccessingAs;
        });
        await this.NavigationService.PushAsync(page);
        IsLoading = false;
        // Removing the page under the new one drops this results page, so going back skips past
        // it.
        NavigationService.RemovePageUnderCurrent();            
    });

    public MimevoEvent SelectedEvent
    {
        get => selectedEvent;
        set
        {
            if (Equals(selectedEvent, value)) return;
            selectedEvent = value;
            OnPropertyChanged(nameof(SelectedEvent));
        }
    }
}

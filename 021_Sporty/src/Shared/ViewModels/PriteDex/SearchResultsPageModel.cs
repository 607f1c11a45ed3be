/*
 * Shows licence search results and opens the chosen licence's details page. The user's PriteDex
 * role is read once at construction and passed to each details page that is opened.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.PriteDex.Response;
using GarmeRen;
using GarmeRen.Enums;
using GarmeRen.PriteDex;
using Sporty.Shared.Helpers;
using Sporty.Shared.Managers;
using Sporty.Shared.Models;
using Sporty.Shared.ViewModels.PriteDex;
using Sporty.Shared.ViewModels.Speedway;
using Flurl;
using static GarmeRen.PriteDex.PriteDexRole;
namespace Sporty.Shared.ViewModels.PriteDex;
public class SearchResultsPageModel : BasePageModel
{
    public SearchResultsPageModel(IUserManager userManager)
    {
        UserRole = userManager.CurrentUser().PriteDexRole;
    }

    private PriteDexRole userRole;
    public PriteDexRole UserRole
    {
        get => userRole;
        set
        {
            if (userRole == value)
                return;

            userRole = value;
            OnPropertyChanged(nameof(UserRole));
        }
    }

    private LicenceSearchItem[] results;
    public LicenceSearchItem[] Results
    {
        get => results;
        set
        {
            if (Equals(results, value))
                return;
            
            results = value;
            OnPropertyChanged(nameof(Results));
        }
    }

    public ICommand SelectedResultCommand => new Command<LicenceSearchItem>(async (result) =>
    {
        // A null item does nothing, and IsLoading blocks repeat taps while the page is being
        // pushed.
        if (result == null || IsLoading)
            return;

        IsLoading = true;
        // The initializer runs on the new page model and gives it the selected licence id and the
        // role captured at construction.
        var page = PageFactory.ResolvePageForModel<DriversLicencePageModel>((vm) =>
        {
            vm.LicenceId = result.Id;
            vm.PriteDexUserRole = UserRole;
        });
        await NavigationService.PushAsync(page);
        IsLoading = false;
        // IsLoading is already cleared here, so taps are accepted again during this one-second
        // wait before RemovePageUnderCurrent is called.
        await Task.Delay(1000);
        PageHelper.RemovePageUnderCurrent();
    }); 
}

/*
 * Lists licence search results and opens the driver's licence page for the tapped result. That
 * page gets the result's Id and the current user's speedway role, which is read once at
 * construction. After the push, this results page is removed from the stack, so back from the
 * licence page skips it.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Speedway.Response;
using static Sporty.Api.Speedway.Response.LicenceSearchResponse;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.Managers;

namespace Sporty.Shared.ViewModels.Speedway;

public class DriverSearchResultsPageModel : BasePageModel
{
    public DriverSearchResultsPageModel(IUserManager userManager)
    {
        SpeedwayUserRole = userManager.CurrentUser().SpeedwayRole;
    }

    private SpeedwayRole _speedwayUserRole;
    public SpeedwayRole SpeedwayUserRole
    {
        get => _speedwayUserRole;
        set
        {
            if (_speedwayUserRole == value)
                return;

            _speedwayUserRole = value;
            OnPropertyChanged(nameof(SpeedwayUserRole));
        }
    }

    private Item[] _results;
    public Item[] Results
    {
        get => _results;
        set
        {
            if (Equals(_results, value))
                return;

            _results = value;
            OnPropertyChanged(nameof(Results));
        }
    }

    public ICommand SelectedResultCommand => new AsyncRelayCommand<Item>(async m =>
    {
        // Taps with no item, or while a navigation is already in progress, are ignored, so double
        // taps push only one page.
        if (m == null || IsLoading) return;

        IsLoading = true;

        var page = PageFactory.ResolvePageForModel<DriversLicencePageModel>(vm =>
        {
            vm.LicenceId = m.Id;
            vm.SpeedwayUserRole = SpeedwayUserRole;
        });

        await NavigationService.PushAsync(page);

        IsLoading = false;

        // Removal happens after the push completes, so the new page is already current when this
        // one leaves the stack.
        NavigationService.RemovePageUnderCurrent();
    });
}

/*
 * Lists vehicle search results and, when one is tapped, opens its vehicle page in place of this
 * list.
 */
using GarmeRen.Speedway.Enums;

namespace Sporty.Shared.ViewModels.Speedway;

public class VehicleSearchResultsPageModel(Sporty.Shared.Managers.IUserManager userManager)
    : BasePageModel
{
    /// <summary>
    /// The role is read once, when the model is constructed, and passed to every vehicle page
    /// opened from here.
    /// </summary>
    readonly SpeedwayRole _currentUsersRole = userManager.CurrentUser().SpeedwayRole;
    
    public System.Windows.Input.ICommand SelectedResultCommand
        => new Xamarin.CommunityToolkit.ObjectModel.AsyncCommand<Sporty.Api.Speedway.Models.BasicVehicle>(async m =>
        {
            // Ignores null taps, and ignores repeat taps while a navigation is already under way.
            if (m is null || IsLoading)
            {
                return;
            }

            IsLoading = true;

            var page = PageFactory.ResolvePageForModel<VehiclePageModel>(vm =>
            {
                vm.AssetId = m.AssetId;
                vm.SpeedwayUserRole = _currentUsersRole;
            });

            await NavigationService.PushAsync(page, false, true);

            IsLoading = false;

            // Removing the results page after the push means going back from the vehicle page
            // skips this list.
            NavigationService.RemovePageUnderCurrent();
        });
    
    public Sporty.Api.Speedway.Models.BasicVehicle[] Results
    {
        get => field;
        set
        {
            if (Equals(field, value))
                return;

            field = value;

            OnPropertyChanged(nameof(Results));
        }
    }
}

/*
 * Gates entry to the speedway area after login. On appearing it asks the API for the current
 * identity and copies the role and licence id onto the stored user. When both a role and a licence
 * id exist, it swaps itself for the speedway page chosen by LoginTarget. Otherwise it stays up,
 * where LogoutCommand logs out and pops.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Speedway;
using GarmeRen.Abstractions;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.Managers;

namespace Sporty.Shared.ViewModels.Speedway;

public class ApprovalPageModel : BasePageModel
{
    private readonly ISpeedwayApiClient _speedwayApiClient;
    private readonly IUserManager _userManager;

    public ApprovalPageModel(ISpeedwayApiClient speedwayApiClient, IUserManager userManager)
    {
        _speedwayApiClient = speedwayApiClient;
        _userManager = userManager;
    }

    public ICommand LogoutCommand => new RelayCommand(
        async () =>
        {
            await _userManager.LogoutAsync();
            await NavigationService.PopAsync();
        });

    private LoginTarget _loginTarget;

    public LoginTarget LoginTarget {
        get => _loginTarget;
        set {
            if(_loginTarget == value)
                return;
            _loginTarget = value;
            OnPropertyChanged();
        }
    }

    public override async void OnAppearing()
    {
        // These defaults stand when the call fails, and then the redirect below is skipped.
        var role = SpeedwayRole.None;
        Dal.PersistenceModels.Officials.UserLoginDetails user = null;
        try
        {
            var me = await _speedwayApiClient.MeAsync();
            role = me.Role;

            user = _userManager.CurrentUser();
            user.SpeedwayRole = role;
            user.SpeedwayLicenseId = me.LicenceId;

            // The fetched role and licence id are persisted, so later pages can read them from
            // CurrentUser.
            _userManager.Update(user);
        }
        catch
        {
            // ignored
        }
        
        // user?. covers failures before user was assigned; a role of None also keeps the user
        // here.
        if (role != SpeedwayRole.None && user?.SpeedwayLicenseId != null)
        {
            var speedwayPage = PageFactory.GetSpeedwayPage(LoginTarget);
            await NavigationService.PushAsync(speedwayPage, false, true);
            // Removing this page means back from the speedway page skips the approval page.
            NavigationService.RemovePageUnderCurrent();
        }
    }
}

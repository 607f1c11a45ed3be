/*
 * After login, asks the speedway API who the user is and stores the returned role and licence id
 * on the persisted user. It moves on only when both are present. LoginTarget must be set before
 * the page appears, because it decides which page is pushed next. LogoutCommand logs the user out
 * and pops back.
 */
namespace Sporty.Shared.ViewModels.Speedway;

using System;
using Sporty.Api.Speedway;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Factories;
using Sporty.Shared.Managers;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;

using GarmeRen.Speedway.Enums;

public class ApprovalPageModel : BasePageModel
{
    private readonly ISpeedwayApiClient _speedwayApiClient;
    private readonly IUserManager _userManager;
    private GarmeRen.Abstractions.LoginTarget _loginTarget;

    public ApprovalPageModel(ISpeedwayApiClient speedwayApiClient, IUserManager userManager)
    {
        _speedwayApiClient = speedwayApiClient;
        _userManager = userManager;
    }

    public System.Windows.Input.ICommand LogoutCommand => new Command(async () =>
    {
        await _userManager.LogoutAsync();
        await NavigationService.PopAsync();
    });


    public GarmeRen.Abstractions.LoginTarget LoginTarget
    {
        get { return _loginTarget; }
        set
        {
            if (_loginTarget == value) return;
            _loginTarget = value;
            OnPropertyChanged(nameof(LoginTarget));
        }
    }

    public override async void OnAppearing()
    {
        // Starts at None so any failure below leaves the user on this page.
        var role = SpeedwayRole.None;
        UserLoginDetails userDetail = null;
        try
        {
            var response = await _speedwayApiClient.MeAsync();
            role = response.Role;
            userDetail = _userManager.CurrentUser();
            // Writes the role and licence id onto the stored user and saves them through Update.
            userDetail.SpeedwayRole = role;
            userDetail.SpeedwayLicenseId = response.LicenceId;
            _userManager.Update(userDetail);
        }
        catch (Exception)
        {
        }

        // For example, a valid role with a null licence id keeps the user here.
        if (role != SpeedwayRole.None && userDetail?.SpeedwayLicenseId is not null)
        {
            var page = new PageFactory().GetSpeedwayPage(LoginTarget);
            await NavigationService.PushAsync(page);
            // Removes this page from beneath the pushed one, so going back skips it.
            NavigationService.RemovePageUnderCurrent();
        }
    }
}

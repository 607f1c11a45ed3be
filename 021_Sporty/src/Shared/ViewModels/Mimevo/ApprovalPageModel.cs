/*
 * Checks the Mimevo credentials when the page appears and routes the user onward. OnAppearing
 * calls the me endpoint and copies the organisation form response ids and licence id onto the
 * stored user. It sets the returned official type as the registration role only when some licence
 * has a position that is not expired, then saves the user and replaces this page with the Mimevo
 * page for LoginTarget. Any failure leaves the user on this page.
 */
using System;
using System.Linq;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Abstractions;
using Sporty.Shared.Managers;

namespace Sporty.Shared.ViewModels.Mimevo;

public class ApprovalPageModel : MimevoBasePageModel
{
    private readonly IMimevoApiClient _mimevoApiClient;
    private readonly IUserManager _userManager;

    public ApprovalPageModel(IMimevoApiClient mimevoApiClient, IUserManager userManager)
    {
        this._mimevoApiClient = mimevoApiClient;
        this._userManager = userManager;
        CheckConnectionOnAppearing = true;
    }

    public ICommand LogoutCommand => new AsyncRelayCommand(async () =>
    {
        await _userManager.LogoutAsync();
        // Pops only this page after logout, unlike the base LogoutAsync, which pops to the root.
        await NavigationService.PopAsync();
    });

    private LoginTarget loginTarget;

    public LoginTarget LoginTarget
    {
        get => loginTarget;
        set
        {
            if(loginTarget == value) return;
            loginTarget = value;
            OnPropertyChanged(nameof(LoginTarget));
        }
    }

    /// <summary>
    /// base.OnAppearing is not called, so the base class's queued-job count and sending do not run
    /// for this page.
    /// </summary>
    public override async void OnAppearing()
    {
        //check if credentials are valid
        try
        {
            var meResponse = await _mimevoApiClient.MeAsync();

            //store who I am
            var user = _userManager.CurrentUser();
            user.MimevoOrganisationFormResponseIds = meResponse.OrganisationFormResponseIds;
            user.MimevoLicenseId = meResponse.Id;
            var licences = await _userManager.MimevoLicencesAsync(meResponse.Id, meResponse.OrganisationFormResponseIds);
            // Licences with null Positions are skipped, so they cannot grant the registration
            // role.
            if (licences.Where(x => x.Positions != null)
                .Any(x => x.Positions.Any(y => y.IsExpired == false)))
            {
                user.RegistrationRole = meResponse.OfficialType;
            }

            _userManager.Update(user);

            if (user.MimevoOrganisationFormResponseIds.Any() && user?.MimevoLicenseId != null)
            {
                var page = this.PageFactory.GetMimevoPage(LoginTarget);
                await NavigationService.PushAsync(page);
                // Removing the page beneath the pushed one drops this page, so going back does not
                // return to the credential check.
                NavigationService.RemovePageUnderCurrent();
            }
        }
        catch (Exception)
        {
        }
    }
}

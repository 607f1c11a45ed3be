/*
 * After sign-in, fetches the caller's PriteDex identity, stores its role and licence id on the
 * current user and saves the user. When the role is not None and a licence id is present, it
 * pushes the page built for LoginTarget and then removes the page under it; otherwise the user
 * stays here, where LogoutCommand logs out and pops. LoginTarget must be set before the page
 * appears.
 */
using System.Windows.Input;
using Sporty.Api.PriteDex;
using GarmeRen.Abstractions;
using GarmeRen.PriteDex;
using Sporty.Shared.Helpers;
using Sporty.Shared.Managers;

namespace Sporty.Shared.ViewModels.PriteDex
{
    public class ApprovalPageModel : BasePageModel
    {
        private readonly IPriteDexApiClient _priteDexApiClient;
        private readonly IUserManager _userManager;
        private LoginTarget _loginTarget;

        public ApprovalPageModel(IPriteDexApiClient priteDexApiClient, IUserManager userManager)
        {
            _priteDexApiClient = priteDexApiClient;
            _userManager = userManager;
        }

        public ICommand LogoutCommand => new CommunityToolkit.Mvvm.Input.AsyncRelayCommand(async () =>
        {
            await _userManager.LogoutAsync();
            await NavigationService.PopAsync(true);
        });

        public LoginTarget LoginTarget
        {
            get => _loginTarget;
            set
            {
                if (_loginTarget == value)
                    return;
                _loginTarget = value;
                OnPropertyChanged(nameof(LoginTarget));
            }
        }

        public override async void OnAppearing()
        {
            // Any failure in the lookup, update or navigation is swallowed, and the user stays on
            // this page with no message.
            try
            {
                var licence = await _priteDexApiClient.MeAsync();

                var role = licence.Role;

                var user = _userManager.CurrentUser();

                user.PriteDexRole = role;
                user.PriteDexLicenseId = licence.LicenceId;

                // The role and licence id are saved before the navigation check, so they are
                // stored even when no page is pushed.
                _userManager.Update(user);

                if (role != PriteDexRole.None && user?.PriteDexLicenseId != null)
                {
                    var page = PageFactory.GetPriteDexPage(LoginTarget);
                    await NavigationService.PushAsync(page);
                    // Called after the push, so the current page is the new PriteDex page when the
                    // page beneath it is removed.
                    PageHelper.RemovePageUnderCurrent();

                }

            }
            catch (Exception e)
            {

            }
        }

    }
}

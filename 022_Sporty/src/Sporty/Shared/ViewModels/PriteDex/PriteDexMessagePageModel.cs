/*
 * Backs a message page that refreshes the signed-in user's role and licence details from the
 * server when it appears. It also offers logout, switching to another user, and a second message
 * link that is handled by the view. On appearing it copies the fetched role, licence id and
 * additional licences, serialised to JSON, onto the local user and saves it.
 */
using System;
using System.Windows.Input;
using Sporty.Api.PriteDex;
using GarmeRen.Abstractions;
using GarmeRen.PriteDex;
using Sporty.Shared.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;
using CommunityToolkit.Mvvm.Input;

namespace Sporty.Shared.ViewModels.PriteDex
{
    public class PriteDexMessagePageModel : BasePageModel
    {
        private readonly IPriteDexApiClient _priteDexApiClient;
        private readonly IUserManager _userManager;

        public PriteDexMessagePageModel(IPriteDexApiClient priteDexApiClient, IUserManager userManager)
        {
            _priteDexApiClient = priteDexApiClient;
            _userManager = userManager;
        }

        private string _message;

        public string Message
        {
            get => _message;
            set
            {
                if (string.Equals(_message, value, StringComparison.Ordinal)) return;
                _message = value;
                OnPropertyChanged(nameof(Message));
            }
        }

        /// <summary>
        /// The page is popped only after logout completes. If logout throws, the pop does not run.
        /// </summary>
        public ICommand LogoutCommand => new AsyncRelayCommand(async () =>
        {
            await _userManager.LogoutAsync();
            await NavigationService.PopAsync(true);
        });

        /// <summary>
        /// Any exception from the request or from storing its result is caught and ignored, so a
        /// failed refresh leaves the page open without showing an error.
        /// </summary>
        public override async void OnAppearing()
        {
            PriteDexRole role = PriteDexRole.None;

            try
            {
                var userDetailsResponse = await _priteDexApiClient.MeAsync();
                role = userDetailsResponse.Role;

                var localUser = _userManager.CurrentUser();
                localUser.PriteDexRole = role;
                localUser.PriteDexLicenseId = userDetailsResponse.LicenceId;
                localUser.PriteDexAdditionalLicencesJson = userDetailsResponse.AdditionalLicences.ToJson();
                _userManager.Update(localUser);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Removing the page under the new one takes this message page out of the stack, so going
        /// back from the switch-user page skips it.
        /// </summary>
        public ICommand SwitchCommand => new AsyncRelayCommand(async () =>
        {
            var view = PageFactory.ResolvePageForModel<SwitchUserPageModel>();
            await NavigationService.PushAsync(view, false, true);
            NavigationService.RemovePageUnderCurrent();
        });

        private LoginTarget _loginTarget;

        public LoginTarget LoginTarget
        {
            get => _loginTarget;
            set
            {
                if (_loginTarget == value) return;
                _loginTarget = value;
                OnPropertyChanged(nameof(LoginTarget));
            }
        }

        private string _message2;

        public string Message2
        {
            get => _message2;
            set
            {
                if (string.Equals(_message2, value, StringComparison.Ordinal)) return;
                _message2 = value;
                OnPropertyChanged(nameof(Message2));
            }
        }

        /// <summary>
        /// The command only raises Message2Clicked. What the second message does is decided by
        /// whoever handles the event.
        /// </summary>
        public ICommand Message2Command => new Command(() => { Message2Clicked?.Invoke(this, EventArgs.Empty); });

        public event EventHandler Message2Clicked;
    }
}

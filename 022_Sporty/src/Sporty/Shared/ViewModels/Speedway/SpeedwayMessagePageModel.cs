using System;
using System.Windows.Input;
using Sporty.Api.Speedway;
using GarmeRen.Abstractions;
using Sporty.Shared.Extensions;
using Sporty.Shared.Managers;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class SpeedwayMessagePageModel : BasePageModel
    {
        private readonly ISpeedwayApiClient _speedwayApiClient;
        private readonly IUserManager _userManager;

        /// <summary>
        /// Shows a subtitle and message with a logout action. Each time the page appears, it asks
        /// the speedway API who the user is and copies the returned role, licence id and additional
        /// licences, serialised to JSON, onto the locally stored user.
        /// </summary>
        public SpeedwayMessagePageModel(ISpeedwayApiClient speedwayApiClient, IUserManager userManager)
        {
            _speedwayApiClient = speedwayApiClient;
            _userManager = userManager;
        }

        string subTitle;

        public string SubTitle
        {
            get => subTitle;
            set
            {
                if (string.Equals(subTitle, value, StringComparison.Ordinal)) return;
                subTitle = value;
                OnPropertyChanged(nameof(SubTitle));
            }
        }

        string message;

        public string Message
        {
            get => message;
            set
            {
                if (string.Equals(message, value, StringComparison.Ordinal)) return;
                message = value;
                OnPropertyChanged(nameof(Message));
            }
        }

        /// <summary>
        /// Logs the user out, then pops this page.
        /// </summary>
        public ICommand LogoutCommand => new Command(async () =>
        {
            await _userManager.LogoutAsync();
            await NavigationService.PopAsync(true);
        });

        LoginTarget loginTarget;

        public LoginTarget LoginTarget
        {
            get => loginTarget;
            set
            {
                if (loginTarget == value) return;
                loginTarget = value;
                OnPropertyChanged(nameof(LoginTarget));
            }
        }

        public override async void OnAppearing()
        {
            // Starts as Unknown and is only replaced by the API's answer.
            var role = GarmeRen.Speedway.Enums.SpeedwayRole.Unknown;
            try
            {
                var response = await _speedwayApiClient.MeAsync();
                role = response.Role;

                var user = _userManager.CurrentUser();
                user.SpeedwayRole = role;
                user.SpeedwayLicenseId = response.LicenceId;
                user.SpeedwayAdditionalLicencesJson = response.AdditionalLicences.ToJson();
                _userManager.Update(user);
            }
            catch (Exception)
            {
            }
        }
    }
}

/*
 * Runs after a Mimevo login and refreshes the current user's stored Mimevo details from the API's
 * "me" call. The form response ids, licence id and official type are copied onto the user, with
 * the official type becoming the registration role, and the updated user is saved through the user
 * manager. If the user then has at least one form response id and a licence id, the page pushes
 * the Mimevo page chosen by LoginTarget and removes itself from beneath it, so going back skips
 * this page. Otherwise the page stays, showing SubTitle and Message, and LogoutCommand logs out
 * and pops back.
 */
using Sporty.Api.Mimevo;
using GarmeRen.Abstractions;
using Sporty.Shared.Managers;
using System;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class MimevoMessagePageModel : MimevoBasePageModel
    {
        private readonly IMimevoApiClient _mimevoApiClient;
        private readonly IUserManager _userManager;


        public MimevoMessagePageModel(IMimevoApiClient mimevoApiClient, IUserManager userManager)
        {
            _mimevoApiClient = mimevoApiClient;
            _userManager = userManager;
            CheckConnectionOnAppearing = true;
        }

        public override async void OnAppearing()
        {
            // Exceptions from the API call, the save or the navigation are caught and discarded.
            // Any of them leaves the user on this page with nothing shown about the error.
            try
            {
                var details = await _mimevoApiClient.MeAsync();
                var user = _userManager.CurrentUser();
                user.MimevoOrganisationFormResponseIds = details.OrganisationFormResponseIds;
                user.MimevoLicenseId = details.Id;
                user.RegistrationRole = details.OfficialType;
                _userManager.Update(user);

                if (user.MimevoOrganisationFormResponseIds.Any() && user != null && user.MimevoLicenseId != null)
                {
                    var page = PageFactory.GetMimevoPage(LoginTarget);
                    await NavigationService.PushAsync(page);
                    NavigationService.RemovePageUnderCurrent();
                }
            }
            catch (Exception)
            {
            }
        }

        private string _subTitle;

        public string SubTitle
        {
            get => _subTitle;
            set
            {
                if (_subTitle == value) return;
                _subTitle = value;
                OnPropertyChanged();
            }
        }

        private string _message;

        public string Message
        {
            get => _message;
            set
            {
                if (_message == value) return;
                _message = value;
                OnPropertyChanged();
            }
        }

        public ICommand LogoutCommand => new AsyncCommand(async () =>
        {
            await _userManager.LogoutAsync();
            await NavigationService.PopAsync();
        });

        /// <summary>
        /// Must be set before the page appears, because OnAppearing passes it to the page factory
        /// to pick the destination page.
        /// </summary>
        private LoginTarget _loginTarget;

        public LoginTarget LoginTarget
        {
            get => _loginTarget;
            set
            {
                if (_loginTarget == value) return;
                _loginTarget = value;
                OnPropertyChanged();
            }
        }
    }
}

/*
 * Backs a message page with a subtitle, a message body and a logout action. When the page appears,
 * it asks the Speedway API for the current user's role and licence details and writes them onto
 * the locally stored user through IUserManager. Failures in that refresh are ignored.
 * LogoutCommand signs the user out and then pops this page.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Speedway;
using GarmeRen.Abstractions;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Extensions;
using Sporty.Shared.Managers;

namespace Sporty.Shared.ViewModels.Speedway;

public class SpeedwayMessagePageModel : BasePageModel
{
    private readonly ISpeedwayApiClient _speedwayApiClient;
    private readonly IUserManager _userManager;
    private string _subTitle;
    private string _message;
    private LoginTarget _loginTarget;

    public SpeedwayMessagePageModel(ISpeedwayApiClient speedwayApiClient, IUserManager userManager)
    {
        _speedwayApiClient = speedwayApiClient;
        _userManager = userManager;
    }

    public string SubTitle
    {
        get => _subTitle;
        set
        {
            // Ordinal comparison means a notification is skipped only when the new text matches
            // the old one character for character.
            if (string.Equals(_subTitle, value, StringComparison.Ordinal))
            {
                return;
            }

            _subTitle = value;
            OnPropertyChanged(nameof(SubTitle));
        }
    }

    public string Message
    {
        get => _message;
        set
        {
            if (string.Equals(_message, value, StringComparison.Ordinal))
            {
                return;
            }

            _message = value;
            OnPropertyChanged(nameof(Message));
        }
    }

    public ICommand LogoutCommand
    {
        get
        {
            // Logout is awaited before the pop, so navigation happens only once the user manager
            // has finished signing out.
            return new RelayCommand(async void () =>
            {
                await _userManager.LogoutAsync();
                await NavigationService.PopAsync(true);
            });
        }
    }

    public LoginTarget LoginTarget
    {
        get => _loginTarget;
        set
        {
            if (_loginTarget == value)
            {
                return;
            }

            _loginTarget = value;
            OnPropertyChanged(nameof(LoginTarget));
        }
    }

    public override async void OnAppearing()
    {
        var speedwayRole = SpeedwayRole.None;
        try
        {
            // The API response supplies the role, the main licence id and the additional licences.
            // The additional licences are stored on the user as JSON. Update then persists the
            // changed user.
            var response = await _speedwayApiClient.MeAsync();
            speedwayRole = response.Role;
            var user = _userManager.CurrentUser();
            user.SpeedwayRole = speedwayRole;
            user.SpeedwayLicenseId = response.LicenceId;
            user.SpeedwayAdditionalLicencesJson = response.AdditionalLicences.ToJson();
            _userManager.Update(user);
        }
        catch (Exception)
        {
            //not critical enough to show popup
        }
    }
}

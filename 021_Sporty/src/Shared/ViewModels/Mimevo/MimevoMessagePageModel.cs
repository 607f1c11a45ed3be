/*
 * Shows a message page whose single button, by default, logs the user out and pops the page. On
 * appearing it fetches the current user's details from the API. It copies the organisation form
 * response ids, licence id and official type onto the stored user and saves it. When the user then
 * has at least one form response id and a licence id, this page is replaced by the page chosen for
 * LoginTarget. Any failure in that sequence is swallowed, and the message page stays visible.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Mimevo;
using GarmeRen.Abstractions;
using Sporty.Shared.Managers;

namespace Sporty.Shared.ViewModels.Mimevo;

public class MimevoMessagePageModel : MimevoBasePageModel
{
    private readonly IMimevoApiClient _mimevoApiClient;
    private readonly IUserManager _userManager;
    private string _subTitle;
    private string _message;
    /// <summary>
    /// The default label matches the Logout command assigned in the constructor. Replacing
    /// BtnCommand does not change this label.
    /// </summary>
    private string _btnCommandLabel = "Logout";
    private ICommand _btnCommand;
    private LoginTarget _loginTarget;

    public MimevoMessagePageModel(IMimevoApiClient mimevoApiClient, IUserManager userManager)
    {
        _mimevoApiClient = mimevoApiClient;
        _userManager = userManager;
        CheckConnectionOnAppearing = true;

        BtnCommand = new AsyncRelayCommand(Logout);
    }

    public string SubTitle
    {
        get => _subTitle;
        set
        {
            if (string.Equals(_subTitle, value, StringComparison.Ordinal))
            {
                return;
            }

            _subTitle = value;
            OnPropertyChanged();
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
            OnPropertyChanged();
        }
    }

    public string BtnCommandLabel
    {
        get => _btnCommandLabel;
        set
        {
            if (string.Equals(_btnCommandLabel, value, StringComparison.Ordinal))
            {
                return;
            }

            _btnCommandLabel = value;
            OnPropertyChanged();
        }
    }

    public ICommand BtnCommand
    {
        get => _btnCommand;
        set
        {
            if (Equals(_btnCommand, value))
            {
                return;
            }

            _btnCommand = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The logout finishes before the page is popped.
    /// </summary>
    private async Task Logout()
    {
        await _userManager.LogoutAsync();
        await NavigationService.PopAsync();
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
            OnPropertyChanged();
        }
    }

    public override async void OnAppearing()
    {
        try
        {
            var meResponse = await _mimevoApiClient.MeAsync();
            var user = _userManager.CurrentUser();
            user.MimevoOrganisationFormResponseIds = meResponse.OrganisationFormResponseIds;
            user.MimevoLicenseId = meResponse.Id;
            user.RegistrationRole = meResponse.OfficialType;
            // The user record is saved before the check below, so the fetched values persist even
            // when no navigation follows.
            _userManager.Update(user);
            // Both a non-empty form response list and a licence id are needed to move on.
            // Otherwise the message page remains.
            if (user.MimevoOrganisationFormResponseIds.Any() && user is { MimevoLicenseId: not null })
            {
                var page = PageFactory.GetMimevoPage(LoginTarget);
                // Pushing first and then removing the page underneath swaps this page out, so
                // going back does not return to it.
                await NavigationService.PushAsync(page);
                NavigationService.RemovePageUnderCurrent();
            }
        }
        catch (Exception)
        {
            // ignored
        }
    }
}

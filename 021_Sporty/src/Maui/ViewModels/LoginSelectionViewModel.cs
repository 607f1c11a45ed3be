/*
 * Lets the user choose between joining a team chat with a PIN and the scorer or official login,
 * passing LoginTarget on to the chosen page.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using GarmeRen.Abstractions;
using GardaRia.Pages;
using Sporty.Maui.Pages;
using Sporty.Maui.Pages.Chats;
using Sporty.Shared.ViewModels;

namespace Sporty.Maui.ViewModels.Officials;

public class LoginSelectionViewModel : BasePageModel
{
    private LoginTarget _loginTarget;

    public LoginTarget LoginTarget
    {
        get => _loginTarget;
        set
        {
            if (_loginTarget == value)
                return;

            _loginTarget = value;
            OnPropertyChanged();
        }
    }

    public ICommand JoinChat2TeamPressed => new AsyncRelayCommand(async () =>
    {
        // The push comes first; LoginSelectionPage is then removed so Back from the new page skips
        // the selection.
        await NavigationService.PushAsync(new ChatPinPage(LoginTarget));
        NavigationService.Remove<LoginSelectionPage>();

    });

    public ICommand ScorerOfficialLoginPressed => new AsyncRelayCommand(async () =>
    {
        await NavigationService.PushAsync(new LoginPage(LoginTarget));
        NavigationService.Remove<LoginSelectionPage>();
    });
}

/*
 * Backs the chat PIN sign-up page, where a user enters a six-character chat PIN, one character per
 * entry in Pins, plus their email. RegisterCommand runs RegisterToChat, which validates both
 * fields, registers with the chat service and logs in. On success it rebuilds the navigation stack
 * so the joined team's chat details page shows, with the chat home and games page beneath it where
 * needed. Any failure along the way ends in a single invalid-combination alert.
 */
using CommunityToolkit.Mvvm.Input;
using CommonServiceLocator;
using System.Text.RegularExpressions;
using Sporty.Maui.Pages.Chats;
using Sporty.Shared.ViewModels;
using GarmeRen.Extensions;
using Sporty.Shared.Services;
using Sporty.Application.Services;
using GarmeRen.Abstractions;

namespace Sporty.Maui.ViewModels.Chats;

public class ChatPinPageViewModel : BaseViewModel
{
    private List<string> _pins;
    public List<string> Pins
    {
        get => _pins;
        set
        {
            // Notifications fire only when a new list is assigned, so ValuesCompleted is
            // re-evaluated when the whole list is replaced, not when one entry is edited.
            if (Equals(_pins, value))
            {
                return;
            }

            _pins = value;
            OnPropertyChanged(nameof(ValuesCompleted));
            OnPropertyChanged(nameof(Pins));
        }
    }

    private string _email;
    public string Email
    {
        get => _email;
        set
        {
            if (string.Equals(_email, value, StringComparison.Ordinal))
            {
                return;
            }

            _email = value;
            OnPropertyChanged(nameof(ValuesCompleted));
            OnPropertyChanged(nameof(Email));
        }
    }

    public Regex EmailRegex = new("^([a-zA-Z0-9'._%+-])+(@[a-zA-Z0-9_-]+)\\.([a-zA-Z-]{2,63})(\\.([a-zA-Z-]{2,63})){0,3}$");


    private bool _emailHasError = false;
    public bool EmailHasError
    {
        get => _emailHasError;
        set
        {
            if (_emailHasError == value)
            {
                return;
            }

            _emailHasError = value;

            OnPropertyChanged(nameof(EmailHasError));
        }
    }

    private bool _signUpCodeHasError = false;
    public bool SignUpCodeHasError
    {
        get => _signUpCodeHasError;
        set
        {
            if (_signUpCodeHasError == value)
            {
                return;
            }

            _signUpCodeHasError = value;

            OnPropertyChanged(nameof(SignUpCodeHasError));
        }
    }

    /// <summary>
    /// True once every PIN entry and the email are non-blank; with the six empty strings set at
    /// construction it starts false.
    /// </summary>
    public bool ValuesCompleted =>
        Pins.All(p => !p.IsNullOrWhiteSpace()) && !Email.IsNullOrWhiteSpace();

    #region Commands

    public IAsyncRelayCommand RegisterCommand =>
        new AsyncRelayCommand(async () =>
        {
            await RegisterToChat();
        });

    #endregion

    #region Fields

    private readonly IChatService _chatService;
    private readonly INavigationService _navigationService;
    private readonly IDialogService _dialogService;
    private readonly LoginTarget _loginTarget;

    #endregion

    #region Setup

    public ChatPinPageViewModel(LoginTarget loginTarget)
    {
        // Six empty slots, one per PIN character, exist before ValuesCompleted is ever read.
        Pins = Enumerable.Repeat("", 6).ToList();
        _chatService = ServiceLocator.Current.GetInstance<IChatService>();
        _navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
        _dialogService = ServiceLocator.Current.GetInstance<IDialogService>();
        _loginTarget = loginTarget;
    }

    #endregion

    #region Validation

    public async Task RegisterToChat()
    {
        if (!Validate())
        {
            return;
        }

        // The six entries are joined into the single code sent to the server.
        var value = string.Concat(Pins);
        IsLoading = true;
        var registrationResult = await _chatService.RegisterToChatAsync(Email, value);
        if (registrationResult.Success)
        {
            await _chatService.LoginAsync(true, true);
        }

        // Success without a team id, or a team not found locally after login, falls through to the
        // failure alert below.
        if (registrationResult.Success && registrationResult.TeamId.HasValue)
        {
            IsLoading = false;
            var teamChat = _chatService.GetLocalTeamChat(registrationResult.TeamId!.Value);
            if (teamChat != null)
            {
                await _dialogService.DisplayAlert("Success", "You have joined the chat for this team. Tap OK to view the chat.", "OK");
                // Inserting the chat details page under this one and then popping replaces the PIN
                // page with the chat.
                _navigationService.InsertBeforeCurrent(new ChatDetails(teamChat));
                await _navigationService.PopAsync(true);

                var chatDetails = _chatService.GetLocalTeamChats();
                // With more than one local chat, the chat home list is placed beneath so that
                // going back leads to it.
                if (chatDetails.Count > 1)
                {
                    _navigationService.InsertBeforeCurrent(new ChatHome());
                }
        
                // if we entered from login page, then the flow got skipped - so we need to put the games page in...
                if (_loginTarget == LoginTarget.Games && !_navigationService.UnderCurrentIsType<Sporty.Shared.Pages.Officials.GamesPage>())
                {
                    await _navigationService.InsertAfterRoot(new Sporty.Shared.Pages.Officials.GamesPage());
                }
                return;
            }
        }

        IsLoading = false;
        await _dialogService.DisplayAlert("Sorry", "That Chat PIN and email combination are invalid. Please check and try again, or ask a team admin to send a new Chat PIN.",
          "OK");
    }

    public bool Validate()
    {
        var value = string.Concat(Pins);
        // Example: entries 1, 2, 3, 4, 5 and an empty one join to 12345, which has length 5, so
        // the code is flagged.
        if (value.IsNullOrWhiteSpace() || value.Length != 6)
        {
            SignUpCodeHasError = true;
        }
        else
        {
            SignUpCodeHasError = false;
        }

        // Both checks always run and set their flags, so both error states can show at once.
        if (Email.IsNullOrWhiteSpace() || !EmailRegex.IsMatch(Email))
        {
            EmailHasError = true;
        }
        else
        {
            EmailHasError = false;
        }

        return !(SignUpCodeHasError || EmailHasError);
    }
    #endregion
}

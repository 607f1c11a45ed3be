/*
 * Backs the team chat members page. It holds the member collection and admin flag passed in by the
 * caller, and resolves the chat, dialog and navigation services. OptionsCommand lets an admin send
 * a member a new chat PIN or disable their access. It calls the chat service and then sets the
 * member's IsDisabled flag to match the result.
 */
using CommunityToolkit.Mvvm.Input;
using CommonServiceLocator;
using System.Windows.Input;
using Sporty.Shared.Services;
using Sporty.Application.Services;
using Sporty.Application.Dal.PersistenceModels.Chat;
using System.Collections.ObjectModel;

namespace Sporty.Maui.ViewModels.Chats;

public class ChatMembersPageViewModel
{
    #region Fields

    private readonly INavigationService _navigationService;
    private readonly IDialogService _dialogService;
    private readonly IChatService _chatService;

    #endregion

    #region Public Properties

    public ObservableCollection<TeamChatMember2> TeamMembers { get; set; }

    public bool IsLoading { get; set; }

    /// <summary>
    /// Fixed at construction; it gates every action in OptionsCommand.
    /// </summary>
    public bool UserIsAdmin { get; }

    public ICommand HomeCommand =>
            new AsyncRelayCommand(async () =>
            {
                // Pops back to the games page in the navigation stack rather than going back one
                // page.
                await _navigationService.PopToAsync<Sporty.Shared.Pages.Officials.GamesPage>();
            });

    public ICommand OptionsCommand =>
            new AsyncRelayCommand<TeamChatMember2>(async (teamMember) =>
            {
                // A non-admin tapping a member gets no dialog at all.
                if (!UserIsAdmin)
                {
                    return;
                }

                List<string> options = new()
                {
                    "Send Chat Pin",
                };

                // Disable is offered only for members who are still enabled. Sending a new PIN is
                // offered for everyone, and when it succeeds the member is enabled again.
                if (!teamMember.IsDisabled)
                {
                    options.Add("Disable");
                }

                var action = await _dialogService.ActionSheetAsync($"Actions for {teamMember.Name}", "Cancel", null, options.ToArray());

                // The chosen label is lowercased to match the cases; Cancel or any other result
                // falls to default and does nothing.
                switch (action.ToLower())
                {
                    case "send chat pin":
                        IsLoading = true;
                        // IsLoading brackets the server call and is cleared before the result
                        // dialog shows.
                        var tokenRecreated = await _chatService.RecreateTokenAsync(teamMember.TeamId, teamMember.Id);
                        IsLoading = false;

                        if (tokenRecreated)
                        {
                            // A new PIN restores access, so the member is shown as enabled again.
                            teamMember.IsDisabled = false;
                            await _dialogService.AlertAsync("Success", $"A new sign-up code has been sent to {teamMember.Name}", "OK");
                        }
                        else
                        {
                            await _dialogService.AlertAsync("Something went wrong", $"A new sign-up code was not able to be generated for {teamMember.Name}", "OK");
                        }
                        break;

                    case "disable":
                        IsLoading = true;
                        var userRevoked = await _chatService.RevokeUserAsync(teamMember.TeamId, teamMember.Id);
                        IsLoading = false;

                        if (userRevoked)
                        {
                            // Only the local flag changes here; the message tells the admin the
                            // change may take up to an hour to apply.
                            teamMember.IsDisabled = true;
                            await _dialogService.AlertAsync("Success", $"{teamMember.Name}'s access to this chat has been disabled. Changes may take up to 1 hour to apply.", "OK");
                        }
                        else
                        {
                            await _dialogService.AlertAsync("Something went wrong", $"{teamMember.Name}'s access to this chat could not be disabled", "OK");
                        }

                        break;

                    default:
                        break;
                }

            });

    #endregion

    #region Setup

    public ChatMembersPageViewModel(ObservableCollection<TeamChatMember2> teamMembers, bool userIsAdmin)
    {
        TeamMembers = teamMembers;
        UserIsAdmin = userIsAdmin;

        _chatService = ServiceLocator.Current.GetInstance<IChatService>();
        _dialogService = ServiceLocator.Current.GetInstance<IDialogService>();
        _navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
    }

    #endregion
}

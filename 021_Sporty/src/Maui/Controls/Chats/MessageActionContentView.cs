using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Maui.Models;
using Sporty.Maui.Views;

namespace Sporty.Maui.Controls;

/// <summary>
/// Base of the chat message views (bound to a TeamChatMessage): a tap on the reactions is raised on the
/// MessageActionStackLayout that lists the message.
/// </summary>
public class MessageActionContentView : ContentView
{
    protected void Reactions_OnTapped(object sender, TappedEventArgs e)
    {
        if (BindingContext is not TeamChatMessage message)
        {
            return;
        }

        GetMessageActionStackLayout()?.OnReactionsClicked(new ReactionsClickedEventArgs
        {
            MessageId = message.Id,
            Reactions = message.Reactions
        });
    }

    private MessageActionStackLayout GetMessageActionStackLayout()
    {
        var parent = Parent;

        while (parent is not null and not MessageActionStackLayout)
        {
            parent = parent.Parent;
        }

        return parent as MessageActionStackLayout;
    }
}

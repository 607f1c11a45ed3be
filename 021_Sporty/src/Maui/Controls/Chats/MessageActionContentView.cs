using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Maui.Models;
using Sporty.Maui.Views;

namespace Sporty.Maui.Controls;

/// <summary>
/// Base of the chat message views (bound to a TeamChatMessage): a tap on the reactions and a long press on the
/// message are raised on the MessageActionStackLayout that lists the message.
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

    // The message's long press (an Android handler, not in the repo, raised it): opens the quick reactions for it.
    protected void Message_OnLongPressed(object sender, TappedEventArgs e)
    {
        if (BindingContext is TeamChatMessage message)
            GetMessageActionStackLayout()?.OnItemLongPressed(new ItemLongPressedEventArgs { Id = message.Id, Y = e?.GetPosition(null)?.Y ?? 0 });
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

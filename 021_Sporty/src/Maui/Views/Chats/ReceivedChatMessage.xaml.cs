/*
 * Code-behind whose constructor only builds the markup-defined layout, inheriting all other
 * behaviour from MessageActionContentView.
 */
using CommunityToolkit.Maui.Core;
using Sporty.Application.Dal.Repository;

namespace Sporty.Maui.Views.Chats;

public partial class ReceivedChatMessage : Sporty.Maui.Controls.MessageActionContentView
{
    public ReceivedChatMessage()
    {
        InitializeComponent();
    }
}

using CommunityToolkit.Maui.Core;
using Sporty.Application.Dal.Repository;
using Sporty.Maui.Controllers.Chat;
using Sporty.Maui.Interfaces;
using Sporty.Maui.Views.Views.Chat;

namespace Sporty.Maui.Views.Chats;

public partial class ReceivedChatMessage : Sporty.Maui.Controls.MessageActionContentView
{
    /// <summary>
    /// Bindings are compiled against TeamChatMessage, so BindingContext must be one.
    /// </summary>
    public ReceivedChatMessage()
    {
        InitializeComponent();
    }
}

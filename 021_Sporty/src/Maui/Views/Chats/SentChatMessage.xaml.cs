/*
 * Code-behind for a compiled XAML view that derives from MessageActionContentView.
 */
using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Maui.Controls;

namespace Sporty.Maui.Views.Chats;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SentChatMessage : MessageActionContentView
{
	public SentChatMessage()
	{
		// Builds the view's elements from its XAML; do this before touching named children.
		InitializeComponent();
  }
}

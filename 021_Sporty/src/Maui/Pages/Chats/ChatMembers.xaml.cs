/*
 * Page code-behind that wraps the given chat members and admin flag in a view model and binds the
 * page to it.
 */
namespace Sporty.Maui.Pages.Chats;

using System.Collections.ObjectModel;
using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Maui.ViewModels.Chats;
using Sporty.Shared.Utils;

public partial class ChatMembers
{
    private readonly ChatMembersPageViewModel _vm;
    private readonly bool _userIsAdmin;

    public ChatMembers(ObservableCollection<TeamChatMember2> teamMembers, bool userIsAdmin)
    {
        this.InitializeComponent();

        StyleUtil.OfficialsNavStyle();

        _vm = new ChatMembersPageViewModel(teamMembers, userIsAdmin);
        // Setting BindingContext lets the page's XAML bindings resolve against this view model.
        this.BindingContext = _vm;
    }
}

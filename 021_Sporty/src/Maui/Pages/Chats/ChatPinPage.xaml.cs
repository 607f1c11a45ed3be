/*
 * Builds the PIN page: it applies the officials navigation style, then binds a
 * ChatPinPageViewModel created for the given login target, which is Chat2Team by default.
 */
using GarmeRen.Abstractions;
using Sporty.Maui.ViewModels.Chats;
using Sporty.Shared.Utils;

namespace Sporty.Maui.Pages.Chats;

public partial class ChatPinPage : ContentPage
{
    private readonly ChatPinPageViewModel _vm;

    public ChatPinPage(LoginTarget loginTarget = LoginTarget.Chat2Team)
    {
        InitializeComponent();
        StyleUtil.OfficialsNavStyle();
        _vm = new ChatPinPageViewModel(loginTarget);
        BindingContext = _vm;
    }
}

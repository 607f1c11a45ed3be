/*
 * Exposes a list of chat members as a one-way bindable property on a chat view whose layout is
 * loaded from its paired XAML.
 */
namespace Sporty.Maui.Views.Chats;

using Application.Dal.PersistenceModels.Chat;
using System.Collections.Generic;

public partial class SeenByMemberIconDisplay : ContentView
{
    public static readonly BindableProperty MembersProperty =
    BindableProperty.Create(
        nameof(Members),
        typeof(List<TeamChatMember2>),
        typeof(SeenByMemberIconDisplay),
        defaultValue: new List<TeamChatMember2>(),
        defaultBindingMode: BindingMode.OneWay);

    public List<TeamChatMember2> Members {
        get => (List<TeamChatMember2>)GetValue(MembersProperty);
        set {
            // List equality here is by reference, so a new list with the same members still gets
            // stored and raises a change notification.
            if (Equals(Members, value))
                return;

            SetValue(MembersProperty, value);
            // The caller's name fills in the property name, so this reports a change to Members.
            OnPropertyChanged();
        }
    }

    public SeenByMemberIconDisplay ()
	{
		InitializeComponent();
    }
}

/*
 * Builds the row template in code for one chat member and their reactions. The row shows a round
 * avatar, the member's name and a reactions text. Each view binds to a path on the row item:
 * member details come through its TeamChatMember property, and the text comes from Reactions.
 */
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls.Shapes;

namespace Sporty.Maui.Pages.Chats;

public partial class ChatDetails : ContentPage
{
    private static DataTemplate CreateMemberReactionTemplate()
    {
        return new DataTemplate(() =>
        {
            var initials = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                TextColor = Colors.White
            };
            initials.SetBinding(Label.TextProperty, "TeamChatMember.InitialsDisplay");

            // The photo is added to the grid after the initials, so it is drawn over them. The
            // initials show only where the photo is missing or doesn't load.
            var photo = new Image { Aspect = Aspect.AspectFill };
            photo.SetBinding(Image.SourceProperty, "TeamChatMember.Photo");

            // A corner radius of 18 is half the 36-unit size, so the avatar is a circle.
            var avatar = new Border
            {
                WidthRequest = 36,
                HeightRequest = 36,
                StrokeThickness = 0,
                StrokeShape = new RoundRectangle { CornerRadius = 18 },
                Content = new Grid { Children = { initials, photo } }
            };
            avatar.SetBinding(VisualElement.BackgroundColorProperty, "TeamChatMember.InitialsBackgroundColorColor");
            avatar.SetBinding(Element.ClassIdProperty, "TeamChatMember.Id");

            var name = new Label { VerticalOptions = LayoutOptions.Center };
            name.SetBinding(Label.TextProperty, "TeamChatMember.Name");

            // The name is bold only while IsDeviceUser is true. When the value changes away from
            // true, the trigger's setter is undone and the normal weight returns.
            var deviceUserTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("TeamChatMember.IsDeviceUser"),
                Value = true
            };
            deviceUserTrigger.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            name.Triggers.Add(deviceUserTrigger);

            var reactions = new Label { VerticalOptions = LayoutOptions.Center };
            reactions.SetBinding(Label.TextProperty, "Reactions");

            // The avatar and reactions columns size to their content. The star column gives the
            // name all of the remaining width.
            var row = new Grid
            {
                Padding = new Thickness(8, 4),
                ColumnSpacing = 8,
                ColumnDefinitions =
                {
                    new ColumnDefinition(GridLength.Auto),
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(GridLength.Auto)
                }
            };
            row.Add(avatar, 0, 0);
            row.Add(name, 1, 0);
            row.Add(reactions, 2, 0);

            return row;
        });
    }
}

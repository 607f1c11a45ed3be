/*
 * Builds, in code, the per-row action strip for the team sheet's member list. It holds a blue
 * label showing a position value and a red "Remove Player" label, side by side in a fixed-width
 * horizontal stack inside a borderless frame. Both labels take their text or command from the
 * member list's binding context. Each tap passes the row's own item as the parameter, so the page
 * handler or command knows which member was tapped.
 */
using Xamarin.Forms;

namespace Sporty.Shared.Pages.Officials
{
    public partial class TeamSheetPage : Xamarin.Forms.ContentPage, Sporty.Shared.Interfaces.IPage
    {
        private sealed partial class MemberListTemplates
        {
            internal sealed partial class MemberActionsTemplate
            {
                /// <summary>
                /// Each call returns a new view tree, so every row gets its own labels and tap
                /// recognizers. The declared type is object, but the value returned is a Frame.
                /// </summary>
                internal object LoadDataTemplate()
                {
                    var positionLabel = new Label
                    {
                        TextColor = Color.White,
                        LineBreakMode = LineBreakMode.WordWrap,
                        FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Center
                    };
                    // Uses a dynamic resource, so the colour follows any later change to the
                    // "Blue" resource.
                    positionLabel.SetDynamicResource(VisualElement.BackgroundColorProperty, "Blue");
                    // The source is the list's binding context, not the row, so every row shows
                    // the same SetX value.
                    positionLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.SetX", source: root.MemberList));

                    var positionTap = new TapGestureRecognizer();
                    // Uses an event handler instead of a command. The handler reads the row item
                    // from the tapped event's Parameter, which comes from the binding below.
                    positionTap.Tapped += root.SetPosition_OnTapped;
                    // The "." path binds to the row's own binding context, which is the member
                    // item.
                    positionTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                    positionLabel.GestureRecognizers.Add(positionTap);

                    var removeLabel = new Label
                    {
                        TextColor = Color.White,
                        LineBreakMode = LineBreakMode.WordWrap,
                        FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                        Text = "Remove Player",
                        Margin = new Thickness(0d, 0d, 10d, 0d),
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Center
                    };
                    removeLabel.SetDynamicResource(VisualElement.BackgroundColorProperty, "Red");

                    var removeTap = new TapGestureRecognizer();
                    // One RemovePlayerCommand from the list's context serves all rows. The
                    // parameter bound below identifies which member to remove.
                    removeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.RemovePlayerCommand", source: root.MemberList));
                    removeTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                    removeLabel.GestureRecognizers.Add(removeTap);

                    // Zero spacing with a 150-unit width request means the two labels share that
                    // width, less the remove label's 10-unit right margin.
                    var buttons = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        Orientation = StackOrientation.Horizontal,
                        Spacing = 0d,
                        WidthRequest = 150d
                    };
                    buttons.Children.Add(positionLabel);
                    buttons.Children.Add(removeLabel);

                    // Zero padding and no shadow, so the frame only adds a 5-unit top gap above
                    // the buttons.
                    var frame = new Frame
                    {
                        Padding = new Thickness(0d),
                        HasShadow = false,
                        Margin = new Thickness(0d, 5d, 0d, 0d),
                        Content = buttons
                    };
                    return frame;
                }
            }
        }
    }
}

/*
 * Builds, in code, the view tree for one team member tile, plus the resource lookup it needs.
 * LoadDataTemplate stacks a square white-framed grid that holds the player image and a tappable
 * overlay. Some bindings use the member itself, and others go through a relative source up to the
 * enclosing TeamBuilderPage to reach that page's binding context. FindResource supplies the
 * converter and the font family, searching parentValues before the application's resources.
 */
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class TeamBuilderPage : ContentPage
{
    private sealed partial class MemberTemplate
    {
        internal object LoadDataTemplate()
        {
            // One relative source is shared by every page-level binding below, so the size and the
            // selection command come from the page's binding context, not from the member.
            var pageSource = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(TeamBuilderPage));

            var imageContainer = new Grid
            {
                Padding = new Thickness(1.0),
                BackgroundColor = Colors.White
            };
            // Width and height both bind to ImageContainerWidth, which keeps the tile square.
            imageContainer.SetBinding(VisualElement.WidthRequestProperty, new Binding("BindingContext.ImageContainerWidth", source: pageSource));
            imageContainer.SetBinding(VisualElement.HeightRequestProperty, new Binding("BindingContext.ImageContainerWidth", source: pageSource));

            var playerImage = new Image { Aspect = Aspect.AspectFill };
            // If the key is not found, or the resource is not an IValueConverter, the as-cast
            // yields null and the image binds with no converter.
            playerImage.SetBinding(Image.SourceProperty, new Binding(nameof(TeamMember.PlayerImage), converter: FindResource("PlayerImageOrDefaultConverter") as IValueConverter));
            imageContainer.Children.Add(playerImage);

            var overlay = new Grid();
            // The rows split 4:2, so a 90-unit-high overlay gives a 60-unit top row for the icon
            // and a 30-unit bottom row for the name strip.
            overlay.RowDefinitions.Add(new RowDefinition(new GridLength(4, GridUnitType.Star)));
            overlay.RowDefinitions.Add(new RowDefinition(new GridLength(2, GridUnitType.Star)));

            var tap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            // The parameter binds to the whole member, so the page's command receives the tapped
            // TeamMember.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.TeamMemberSelectedCommand", source: pageSource));
            overlay.GestureRecognizers.Add(tap);

            var selectedIcon = new Label();
            selectedIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(TeamMember.IsSelected)));
            selectedIcon.SetDynamicResource(Label.TextColorProperty, "GameDayIconColour");
            selectedIcon.Text = "\uF058";
            selectedIcon.SetValue(Label.FontFamilyProperty, FindResource("FontAwesomeSolid"));
            selectedIcon.FontSize = 20.0;
            selectedIcon.VerticalOptions = LayoutOptions.Start;
            selectedIcon.HorizontalOptions = LayoutOptions.End;
            selectedIcon.Margin = new Thickness(5.0);
            overlay.Children.Add(selectedIcon);

            var shade = new StackLayout
            {
                BackgroundColor = Colors.Black,
                Opacity = 0.3
            };
            // The shade and the name label share row 1, and the label is added later, so it draws
            // on top of the 30%-opaque black strip.
            Grid.SetRow(shade, 1);
            overlay.Children.Add(shade);

            var nameLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = Colors.White
            };
            Grid.SetRow(nameLabel, 1);
            nameLabel.SetBinding(Label.TextProperty, new Binding(nameof(TeamMember.Name)));
            nameLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
            nameLabel.HorizontalOptions = LayoutOptions.CenterAndExpand;

            var nameFontSize = new OnPlatform<double>();
            nameFontSize.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = 10d });
            nameFontSize.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = 12d });
            nameLabel.FontSize = (double)nameFontSize;
            overlay.Children.Add(nameLabel);

            // The overlay is added after the image, so it draws over the image and receives the
            // taps.
            imageContainer.Children.Add(overlay);

            var layout = new VerticalStackLayout();
            layout.Children.Add(imageContainer);
            return layout;
        }

        /// <summary>
        /// Returns the first match in parentValues order, then the application's value, and null
        /// otherwise; entries that are not VisualElement are skipped.
        /// </summary>
        private object FindResource(string key)
        {
            if (parentValues != null)
            {
                foreach (object parent in parentValues)
                {
                    if (parent is VisualElement element && element.Resources.TryGetValue(key, out object value))
                    {
                        return value;
                    }
                }
            }

            if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out object appValue))
            {
                return appValue;
            }

            return null;
        }
    }
}

/*
 * Builds the data template for one team member tile: a square, white-padded grid sized from the
 * page view model's ImageContainerWidth, holding the player image with an overlay on top. The
 * overlay has a tap gesture that sends the member item to the view model's
 * TeamMemberSelectedCommand, an icon shown while the item's IsSelected is true, and a shaded
 * bottom band with the name. The converter and font resources come from FindResource, which checks
 * page resources before application resources.
 */
namespace Sporty.Shared.Pages.Officials;

public partial class TeamBuilderPage : ContentPage
{

    private DataTemplate CreateTeamMemberTemplate()
    {
        return new DataTemplate(() =>
        {
            var container = new Grid
            {
                Padding = new Thickness(1),
                BackgroundColor = Colors.White
            };
            // Width and height both bind to the same ImageContainerWidth on the page's
            // BindingContext (source: this), so each tile stays square whatever its item is.
            container.SetBinding(VisualElement.WidthRequestProperty, new Binding("BindingContext.ImageContainerWidth", source: this));
            container.SetBinding(VisualElement.HeightRequestProperty, new Binding("BindingContext.ImageContainerWidth", source: this));

            var image = new Image { Aspect = Aspect.AspectFill };
            // The converter is looked up each time the template builds a tile; if the key is in
            // neither dictionary, FindResource returns null and the binding runs without a
            // converter.
            image.SetBinding(Image.SourceProperty, new Binding("PlayerImage", converter: (IValueConverter)FindResource("PlayerImageOrDefaultConverter")));
            container.Children.Add(image);

            // Star rows of 4 and 2 give the top two thirds to the icon and the bottom third to the
            // name; a 90-unit tile gets rows of 60 and 30.
            var overlay = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition(new GridLength(4, GridUnitType.Star)),
                    new RowDefinition(new GridLength(2, GridUnitType.Star))
                }
            };

            var tap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            // Binding "." passes the whole member item as the command parameter.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.TeamMemberSelectedCommand", source: this));
            overlay.GestureRecognizers.Add(tap);

            var selectedIcon = new Label
            {
                Text = "\uF058",
                FontSize = 20,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(5)
            };
            selectedIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSelected"));
            // This is a dynamic resource, so the icon colour follows later changes to that
            // resource key.
            selectedIcon.SetDynamicResource(Label.TextColorProperty, "GameDayIconColour");
            selectedIcon.SetValue(Label.FontFamilyProperty, FindResource("FontAwesomeSolid"));
            overlay.Children.Add(selectedIcon);

            var shade = new StackLayout
            {
                BackgroundColor = Colors.Black,
                Opacity = 0.3
            };
            // The shade and the name label both sit in row 1, so the name is drawn on a
            // translucent black band.
            Grid.SetRow(shade, 1);
            overlay.Children.Add(shade);

            var nameLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = Colors.White,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                FontSize = new OnPlatform<double>
                {
                    Platforms =
                    {
                        new On { Platform = new[] { "iOS" }, Value = 10d },
                        new On { Platform = new[] { "Android" }, Value = 12d }
                    }
                }
            };
            Grid.SetRow(nameLabel, 1);
            nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            overlay.Children.Add(nameLabel);

            container.Children.Add(overlay);

            var root = new VerticalStackLayout();
            root.Children.Add(container);
            return root;
        });
    }

    private object FindResource(string key)
    {
        // Page-level resources take precedence over application resources with the same key.
        if (Resources.TryGetValue(key, out var value))
        {
            return value;
        }

        var appResources = Microsoft.Maui.Controls.Application.Current?.Resources;
        if (appResources != null && appResources.TryGetValue(key, out value))
        {
            return value;
        }

        return null;
    }
}

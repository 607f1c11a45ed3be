/*
 * Builds, in code, the visual tree for one official's row on the team sheet page: a swipeable card
 * with an icon, the member's name and ID, an optional registered team and grade, and a photo slot
 * that doubles as an upload button. Two binding sources meet here. Plain paths such as Name or
 * PlayerImage resolve against the row's own item, while PageBinding paths climb to the enclosing
 * TeamSheetPage and read its BindingContext. Resources and converters are fetched by key from the
 * application's resource dictionary when the row is built.
 */
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Sporty.Shared.Pages.Officials;

public partial class TeamSheetPage : ContentPage
{
    private sealed partial class MemberTemplate
    {
        /// <summary>
        /// Each call creates a new, independent element tree, so no controls are shared between
        /// rows.
        /// </summary>
        internal object LoadDataTemplate()
        {
            var swipeView = new SwipeView();
            // Rows stop responding once the team sheet is completed, because the inverse converter
            // turns a true IsTeamSheetCompleted into IsEnabled false.
            swipeView.SetBinding(VisualElement.IsEnabledProperty,
                PageBinding("BindingContext.TeamSheetSubmission.IsTeamSheetCompleted", Converter("InverseBoolValueConverter")));

            var card = new Sporty.Controls.PancakeView
            {
                Margin = new Thickness(10, 5, 10, 0),
            };
            // SetValue with Resource reads the colour once at build time. Later changes to the
            // resource do not reach this card, unlike the icon's SetDynamicResource.
            card.SetValue(VisualElement.BackgroundColorProperty, Resource("TextLightMedium"));
            var border = new Sporty.Controls.BorderMarkupExtension();
            border.SetValue(Sporty.Controls.BorderMarkupExtension.ColorProperty, Colors.Transparent);
            // The border markup extension is evaluated by hand with no service provider, giving
            // the card a transparent border value.
            card.SetValue(Sporty.Controls.PancakeView.BorderProperty,
                ((IMarkupExtension<Sporty.Controls.BorderMarkup>)border).ProvideValue(null));

            var cardContent = new StackLayout
            {
                Padding = new Thickness(0),
            };
            cardContent.SetValue(VisualElement.BackgroundColorProperty, Resource("SportyDarkGrey"));

            // The columns are a fixed 60 units for the icon, the remaining width for the text, and
            // a width sized to content for the photo.
            var rowGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(60) },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto },
                },
            };

            var iconGrid = new Grid
            {
                Padding = new Thickness(10, 0, 0, 0),
            };
            var icon = new GardaRia.Controls.CircleImage
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 40,
                WidthRequest = 40,
            };
            // Here the background tracks the GameDayIconColour resource dynamically, so a theme
            // change repaints existing rows.
            icon.SetDynamicResource(VisualElement.BackgroundColorProperty, "GameDayIconColour");
            Grid.SetColumn(icon, 0);
            iconGrid.Children.Add(icon);
            rowGrid.Children.Add(iconGrid);

            var details = new StackLayout
            {
                Padding = new Thickness(0, 10, 0, 10),
                Spacing = 2,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };
            Grid.SetColumn(details, 1);

            var nameLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = Colors.White,
            };
            nameLabel.SetBinding(Label.TextProperty, "Name");
            nameLabel.SetValue(Label.FontSizeProperty, Resource("NamedFontSizeSmall"));
            details.Children.Add(nameLabel);

            var idRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
            };

            var rugbyIdLabel = new Label();
            // The Rugby Id and Person Id labels are driven by opposite readings of the page's
            // IsRugby. That way exactly one ID shows per row when both converter lookups succeed.
            rugbyIdLabel.SetBinding(VisualElement.IsVisibleProperty, PageBinding("BindingContext.IsRugby"));
            rugbyIdLabel.SetValue(Label.TextColorProperty, Resource("TextLightDark"));
            // With RugbyId 123 the label reads "Rugby Id - 123".
            rugbyIdLabel.SetBinding(Label.TextProperty, new Binding("RugbyId", stringFormat: "Rugby Id - {0}"));
            // The OnPlatform value converts implicitly to a double for the running platform: 10 on
            // iOS and 12 on Android.
            rugbyIdLabel.FontSize = PlatformFontSize();
            idRow.Children.Add(rugbyIdLabel);

            var memberIdLabel = new Label();
            memberIdLabel.SetBinding(VisualElement.IsVisibleProperty,
                PageBinding("BindingContext.IsRugby", Converter("InverseBoolValueConverter")));
            memberIdLabel.SetValue(Label.TextColorProperty, Resource("TextLightDark"));
            memberIdLabel.SetBinding(Label.TextProperty, new Binding("MemberId", stringFormat: "Person Id - {0}"));
            memberIdLabel.FontSize = PlatformFontSize();
            idRow.Children.Add(memberIdLabel);

            details.Children.Add(idRow);

            var teamLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = Colors.White,
                FontSize = 10,
            };
            teamLabel.SetBinding(VisualElement.IsVisibleProperty, PageBinding("BindingContext.ShowOriginalTeamAndGrade"));
            var teamName = new Span();
            teamName.SetBinding(Span.TextProperty, "RegisteredTeamName");
            var teamGrade = new Span();
            teamGrade.SetBinding(Span.TextProperty, "RegisteredTeamGrade");
            // The spans join the two bound values with a literal separator, so name "Eagles" and
            // grade "U12" render as "Eagles | U12".
            teamLabel.FormattedText = new FormattedString
            {
                Spans =
                {
                    teamName,
                    new Span { Text = " | " },
                    teamGrade,
                },
            };
            details.Children.Add(teamLabel);

            rowGrid.Children.Add(details);

            var playerImage = new Image
            {
                WidthRequest = 85,
                HeightRequest = 85,
                Aspect = Aspect.AspectFill,
            };
            // The photo and the upload grid share column 2. The upload grid is added later, so it
            // draws on top of the image.
            Grid.SetColumn(playerImage, 2);
            playerImage.SetBinding(Image.SourceProperty,
                new Binding("PlayerImage", converter: Converter("PlayerImageOrDefaultConverter")));
            rowGrid.Children.Add(playerImage);

            var uploadGrid = new Grid();
            uploadGrid.SetBinding(VisualElement.IsVisibleProperty,
                PageBinding("BindingContext.TeamSheetSubmission.IsTeamSheetCompleted", Converter("InverseBoolValueConverter")));
            Grid.SetColumn(uploadGrid, 2);
            var uploadTap = new TapGestureRecognizer();
            // Binding "." passes the row's own item to the page's UploadImageCommand, so the
            // command knows which member the photo is for.
            uploadTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            uploadTap.SetBinding(TapGestureRecognizer.CommandProperty, PageBinding("BindingContext.UploadImageCommand"));
            uploadGrid.GestureRecognizers.Add(uploadTap);

            var uploadIcon = new Label
            {
                TextColor = Colors.White,
                BackgroundColor = Colors.LightGray,
                Padding = new Thickness(5),
                FontSize = 20,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                Text = "\uF234",
            };
            // The glyph is visible only when the item reports NoPlayerImage, so an existing photo
            // is not covered by it.
            uploadIcon.SetBinding(VisualElement.IsVisibleProperty, "NoPlayerImage");
            uploadIcon.SetValue(Label.FontFamilyProperty, Resource("FontAwesomeSolid"));
            uploadGrid.Children.Add(uploadIcon);

            rowGrid.Children.Add(uploadGrid);

            cardContent.Children.Add(rowGrid);
            card.Content = cardContent;

            var container = new VerticalStackLayout();
            container.Children.Add(card);
            swipeView.Content = container;

            return swipeView;
        }

        /// <summary>
        /// FindAncestor walks up the visual tree to the TeamSheetPage, which is why every path
        /// passed here starts with BindingContext.
        /// </summary>
        private static Binding PageBinding(string path, IValueConverter converter = null) =>
            new Binding(path, converter: converter,
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(TeamSheetPage)));

        /// <summary>
        /// This returns null when there is no running Application or the key is absent, so callers
        /// receive null rather than an exception.
        /// </summary>
        private static object Resource(string key) =>
            Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out var value) ? value : null;

        /// <summary>
        /// A missing key or a non-converter value yields null. The binding then passes values
        /// through unconverted.
        /// </summary>
        private static IValueConverter Converter(string key) => Resource(key) as IValueConverter;

        private static OnPlatform<double> PlatformFontSize() => new OnPlatform<double>
        {
            Platforms =
            {
                new On { Platform = new List<string> { "iOS" }, Value = 10d },
                new On { Platform = new List<string> { "Android" }, Value = 12d },
            },
        };
    }
}

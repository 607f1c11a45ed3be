/*
 * Builds, in code, the visual tree for one row of the read-only team sheet member list, and
 * returns a new tree on each call. Each row has two binding sources: most bindings read the row's
 * own member item, while those built with `source: page` read flags such as `IsRugby`,
 * `CanSetStarting` or `Fixture` from the page's `BindingContext`. Resources are read once through
 * `FindStaticResource`, which searches `parentValues` and then the application resources. Tapping
 * a row sends the row's item to `root.MemberList_OnItemTapped`.
 */
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Controls;
using Sporty.Shared.Converters;
using GardaRia.Controls;

namespace Sporty.Shared.Pages.Officials;

public partial class TeamSheetPageReadOnly : ContentPage
{
    private sealed partial class MemberRowTemplate
    {
        /// <summary>
        /// Builds the row from the outside in: an outer stack with the tap gesture, then a
        /// `PancakeView` frame, an inner stack, and a three-column grid holding the badge, details,
        /// photo and markers. Every `FindStaticResource` call here throws `KeyNotFoundException`
        /// for a missing key, so a single absent resource stops the whole row from being built.
        /// </summary>
        internal object LoadDataTemplate()
        {
            // The element named "Page" is the source for every page-level binding below, so those
            // bindings read `BindingContext.X` from the page rather than from the member item.
            var page = root.FindByName("Page");

            var memberCard = new VerticalStackLayout();

            var tapGesture = new TapGestureRecognizer();
            // The handler on `root` gets every row's tap, so it needs the command parameter below
            // to tell which member was tapped.
            tapGesture.Tapped += root.MemberList_OnItemTapped;
            // The path "." binds `CommandParameter` to the row's whole binding context, which is
            // the member item itself.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            memberCard.GestureRecognizers.Add(tapGesture);

            var cardFrame = new PancakeView
            {
                Padding = new Thickness(10, 5, 10, 0)
            };
            // `SetValue` stores the resource value once at build time, so later changes to that
            // resource do not reach this row, unlike the `SetDynamicResource` calls further down.
            cardFrame.SetValue(VisualElement.BackgroundColorProperty, FindStaticResource("TextLightMedium"));
            var border = new BorderMarkupExtension();
            border.SetValue(BorderMarkupExtension.ColorProperty, Colors.Transparent);
            // `ProvideValue` is called with a null service provider, so the extension must produce
            // its `BorderMarkup` from its own transparent colour alone.
            cardFrame.SetValue(PancakeView.BorderProperty, ((IMarkupExtension<BorderMarkup>)border).ProvideValue(null));

            var cardContent = new StackLayout
            {
                Padding = new Thickness(0)
            };
            cardContent.SetValue(VisualElement.BackgroundColorProperty, FindStaticResource("SportyDarkGrey"));

            // Column widths: 60 fixed for the position badge, star for the member details, and
            // auto for column 2, which the 85-wide photo and the overlaid markers size.
            var memberGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(60) },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
                }
            };

            // Position badge
            var positionGrid = new Grid
            {
                Padding = new Thickness(10, 0, 0, 0)
            };

            // The circle, the position label and the front-row label all sit in column 0 of
            // `positionGrid`, so they stack on top of one another and the label text shows over
            // the circle.
            var positionCircle = new CircleImage
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 40,
                WidthRequest = 40
            };
            // This is a dynamic resource, so the circle colour follows later changes to
            // "GameDayIconColour".
            positionCircle.SetDynamicResource(VisualElement.BackgroundColorProperty, "GameDayIconColour");
            Grid.SetColumn(positionCircle, 0);
            positionGrid.Children.Add(positionCircle);

            var positionConverter = new DefaultTeamPositionConverter();
            // The converter's `Fixture` is bound to the page's fixture, so the conversion of each
            // row's `Position` can use page-level data that the member item does not carry.
            positionConverter.SetBinding(DefaultTeamPositionConverter.FixtureProperty, new Binding("BindingContext.Fixture", source: page));

            var positionLabel = new Label
            {
                HeightRequest = 50,
                WidthRequest = 50,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            positionLabel.SetValue(Label.TextColorProperty, FindStaticResource("TextLight"));
            // The cast unboxes the resource, so it throws `InvalidCastException` unless
            // "NamedFontSizeLarge" holds a boxed double.
            positionLabel.SetValue(Label.FontSizeProperty, (double)FindStaticResource("NamedFontSizeLarge"));
            positionLabel.SetBinding(Label.TextProperty, new Binding("Position", converter: positionConverter));
            Grid.SetColumn(positionLabel, 0);
            positionGrid.Children.Add(positionLabel);

            var frontRowLabel = new Label
            {
                VerticalTextAlignment = TextAlignment.End,
                Margin = new Thickness(0, 0, 0, 5),
                LineBreakMode = LineBreakMode.NoWrap,
                FontSize = 9,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = "Front Row",
                TextColor = Colors.White
            };
            // "Front Row" is shown only while the item's `IsFrontRow` is true, and it sits at the
            // bottom of the badge, inside a 5-unit bottom margin.
            frontRowLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsFrontRow"));
            Grid.SetColumn(frontRowLabel, 0);
            positionGrid.Children.Add(frontRowLabel);

            memberGrid.Children.Add(positionGrid);

            var additionalPositionLabel = new Label
            {
                FontSize = 12,
                Margin = new Thickness(15, 0, 0, 5),
                HorizontalOptions = LayoutOptions.Start,
                TextColor = Colors.White,
                VerticalOptions = LayoutOptions.End
            };
            additionalPositionLabel.SetBinding(Label.TextProperty, new Binding("AdditionalPosition1"));
            // Spanning columns 0 and 1 lets the bottom-aligned additional position text run past
            // the 60-wide badge column, under the member details.
            Grid.SetColumnSpan(additionalPositionLabel, 2);
            Grid.SetColumn(additionalPositionLabel, 0);
            memberGrid.Children.Add(additionalPositionLabel);

            // Member details
            var detailsStack = new StackLayout
            {
                Padding = new Thickness(0, 10, 0, 10),
                Spacing = 2,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            Grid.SetColumn(detailsStack, 1);

            var nameLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = Colors.White
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            nameLabel.SetValue(Label.FontSizeProperty, (double)FindStaticResource("NamedFontSizeSmall"));
            detailsStack.Children.Add(nameLabel);

            var idStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };

            var rugbyIdLabel = new Label
            {
                FontSize = PlatformFontSize()
            };
            // The rugby id and the person id below are bound to the same page `IsRugby` flag, the
            // second through `InverseBoolValueConverter`, so which id is shown depends on that one
            // flag.
            rugbyIdLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsRugby", source: page));
            rugbyIdLabel.SetValue(Label.TextColorProperty, FindStaticResource("TextLightDark"));
            // For `RugbyId` 1234, the label shows "Rugby Id - 1234".
            rugbyIdLabel.SetBinding(Label.TextProperty, new Binding("RugbyId", stringFormat: "Rugby Id - {0}"));
            idStack.Children.Add(rugbyIdLabel);

            var memberIdLabel = new Label
            {
                FontSize = PlatformFontSize()
            };
            memberIdLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsRugby", converter: (IValueConverter)FindStaticResource("InverseBoolValueConverter"), source: page));
            memberIdLabel.SetValue(Label.TextColorProperty, FindStaticResource("TextLightDark"));
            memberIdLabel.SetBinding(Label.TextProperty, new Binding("MemberId", stringFormat: "Person Id - {0}"));
            idStack.Children.Add(memberIdLabel);

            var dispensationLabel = new Label
            {
                Text = "*",
                TextColor = Colors.Red,
                FontSize = PlatformFontSize()
            };
            // The red asterisk follows the id on the same horizontal line and appears only when
            // the item's `HasDispensation` is true.
            dispensationLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasDispensation"));
            idStack.Children.Add(dispensationLabel);

            detailsStack.Children.Add(idStack);

            var teamNameSpan = new Span();
            teamNameSpan.SetBinding(Span.TextProperty, new Binding("RegisteredTeamName"));
            var teamGradeSpan = new Span();
            teamGradeSpan.SetBinding(Span.TextProperty, new Binding("RegisteredTeamGrade"));

            // Joins the two bound spans with a literal " | ", so a name of "Seniors" and a grade
            // of "A" read "Seniors | A", and the line is truncated at the tail.
            var originalTeamLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = Colors.White,
                FontSize = 10,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        teamNameSpan,
                        new Span { Text = " | " },
                        teamGradeSpan
                    }
                }
            };
            // The whole line is hidden unless the page's `ShowOriginalTeamAndGrade` is true,
            // whatever the item holds.
            originalTeamLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.ShowOriginalTeamAndGrade", source: page));
            detailsStack.Children.Add(originalTeamLabel);

            memberGrid.Children.Add(detailsStack);

            // Player photo
            var playerImage = new Image
            {
                WidthRequest = 85,
                HeightRequest = 85,
                Aspect = Aspect.AspectFill
            };
            // The photo source always goes through `PlayerImageOrDefaultConverter`, so the
            // converter decides what is drawn when `PlayerImage` is empty.
            playerImage.SetBinding(Image.SourceProperty, new Binding("PlayerImage", converter: (IValueConverter)FindStaticResource("PlayerImageOrDefaultConverter")));
            Grid.SetColumn(playerImage, 2);
            memberGrid.Children.Add(playerImage);

            var placeholderStack = new StackLayout();
            // The placeholder needs two flags to show: the page's team sheet must not be
            // completed, and the icon inside must also pass its own `NoPlayerImage` check.
            placeholderStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.TeamSheetSubmission.IsTeamSheetCompleted", converter: (IValueConverter)FindStaticResource("InverseBoolValueConverter"), source: page));
            Grid.SetColumn(placeholderStack, 2);

            var placeholderIcon = new Label
            {
                TextColor = Colors.White,
                BackgroundColor = Colors.LightGray,
                Padding = new Thickness(5),
                FontSize = 20,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                Text = "\uF234"
            };
            // `OneWay` makes the visibility follow `NoPlayerImage` and never write back to it.
            placeholderIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("NoPlayerImage", BindingMode.OneWay));
            // The glyph in `Text` only renders correctly with this icon font family set.
            placeholderIcon.SetValue(Label.FontFamilyProperty, FindStaticResource("FontAwesomeSolid"));
            placeholderStack.Children.Add(placeholderIcon);

            memberGrid.Children.Add(placeholderStack);

            // Starting marker
            var startingGrid = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Star)),
                RowDefinitions = new RowDefinitionCollection(new RowDefinition(GridLength.Star)),
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            Grid.SetColumn(startingGrid, 2);
            // The whole starting marker, whether filled or greyed, is hidden unless the page's
            // `CanSetStarting` is true.
            startingGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.CanSetStarting", source: page));

            // The points (0,0), (60,0), (60,60) close back to (0,0), drawing a 60-by-60 right
            // triangle in the top-right corner of the photo column.
            var startingCorner = new Polygon
            {
                Opacity = 0.5,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                Points = new PointCollection
                {
                    new Point(0, 0),
                    new Point(60, 0),
                    new Point(60, 60),
                    new Point(0, 0)
                }
            };
            startingCorner.SetValue(Shape.FillProperty, FindStaticResource("TextLightDark"));
            // While the trigger matches `IsStarting`, the fill becomes the dynamic "Primary"
            // resource and the opacity rises from 0.5 to 0.9. When it stops matching, the setters
            // revert to the grey "TextLightDark" fill at 0.5.
            startingCorner.Triggers.Add(new DataTrigger(typeof(Polygon))
            {
                Binding = new Binding("IsStarting"),
                Value = "true",
                Setters =
                {
                    new Setter { Property = Shape.FillProperty, Value = new DynamicResource("Primary") },
                    new Setter { Property = VisualElement.OpacityProperty, Value = 0.9 }
                }
            });
            startingGrid.Children.Add(startingCorner);

            // Rotating the label 45 degrees about its centre lays "Starting" along the triangle's
            // diagonal edge.
            var startingLabel = new Label
            {
                Rotation = 45,
                HorizontalOptions = LayoutOptions.End,
                AnchorX = 0.5,
                AnchorY = 0.5,
                VerticalOptions = LayoutOptions.Start,
                Text = "Starting",
                HeightRequest = 20,
                Margin = new Thickness(10, 10, 10, 0),
                TextColor = Colors.White,
                FontSize = 8
            };
            startingGrid.Children.Add(startingLabel);

            memberGrid.Children.Add(startingGrid);

            // Captain marker
            var captainGrid = new Grid();
            // The captain marker shares column 2 with the photo, so it draws as a 15-high bar with
            // a label over the bottom of the photo.
            Grid.SetColumn(captainGrid, 2);

            var captainBar = new BoxView
            {
                Opacity = 0.7,
                Margin = new Thickness(0, 0, 0, 0),
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.End,
                HeightRequest = 15
            };
            // Both the bar and its label bind `IsCaptain` separately, because `captainGrid` itself
            // has no visibility binding.
            captainBar.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCaptain"));
            captainBar.SetDynamicResource(BoxView.ColorProperty, "TextLightDark");
            captainGrid.Children.Add(captainBar);

            var captainLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                AnchorX = 50,
                VerticalOptions = LayoutOptions.End,
                Text = "Captain",
                Margin = new Thickness(0, 0, 0, 2),
                TextColor = Colors.White,
                FontSize = 8
            };
            captainLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCaptain"));
            captainGrid.Children.Add(captainLabel);

            memberGrid.Children.Add(captainGrid);

            // Goalkeeper marker
            var goalkeeperGrid = new Grid();
            Grid.SetColumn(goalkeeperGrid, 2);
            // The goalkeeper marker uses the same cell and bottom strip as the captain marker and
            // is added after it, so it draws on top when both are shown. It is also hidden unless
            // the page's `CanSetGoalkeeper` is true.
            goalkeeperGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.CanSetGoalkeeper", source: page));

            var goalkeeperBar = new BoxView
            {
                Opacity = 0.7,
                Margin = new Thickness(0, 0, 0, 0),
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.End,
                HeightRequest = 15
            };
            goalkeeperBar.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsGoalkeeper"));
            goalkeeperBar.SetDynamicResource(BoxView.ColorProperty, "TextLightDark");
            goalkeeperGrid.Children.Add(goalkeeperBar);

            var goalkeeperLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                AnchorX = 50,
                VerticalOptions = LayoutOptions.End,
                Text = "Goalkeeper",
                Margin = new Thickness(0, 0, 0, 2),
                TextColor = Colors.White,
                FontSize = 8
            };
            goalkeeperLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsGoalkeeper"));
            goalkeeperGrid.Children.Add(goalkeeperLabel);

            memberGrid.Children.Add(goalkeeperGrid);

            // The nesting puts the inner stack's dark grey background inside the frame's padding
            // (10 left and right, 5 top, none at the bottom), so the frame colour shows as a
            // border on three sides.
            cardContent.Children.Add(memberGrid);
            cardFrame.Content = cardContent;
            memberCard.Children.Add(cardFrame);

            return memberCard;
        }

        /// <summary>
        /// Returns 10 on iOS and 12 on Android. The `OnPlatform` object is turned into a double by
        /// its implicit conversion, so any other platform gets its default value, which is not set
        /// here.
        /// </summary>
        private static double PlatformFontSize()
        {
            var fontSize = new OnPlatform<double>();
            fontSize.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = 10d });
            fontSize.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = 12d });
            return fontSize;
        }

        /// <summary>
        /// Looks up a resource by key: first in each `VisualElement` in `parentValues`, in order,
        /// with the first match winning, and then in the application resources.
        /// </summary>
        private object FindStaticResource(string key)
        {
            foreach (var parent in parentValues)
            {
                // Entries that are not `VisualElement` are skipped. Only each element's own
                // `Resources` are checked here; any wider search is left to the entries in
                // `parentValues`.
                if (parent is VisualElement element && element.Resources.TryGetValue(key, out var value))
                    return value;
            }

            // The application fallback is skipped when there is no current `Application`, which
            // leads to the throw below.
            if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out var appValue))
                return appValue;

            // The missing key is named in the message to show which resource the row could not
            // find.
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}

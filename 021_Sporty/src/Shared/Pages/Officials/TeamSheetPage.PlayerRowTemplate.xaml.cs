/*
 * Builds in code the view tree for one row of the team sheet list. The row is a SwipeView that
 * reveals "Set Position" and "Remove" actions and wraps a card holding a three-column grid: a
 * position badge, the name and ID details, and a photo column with overlays. LoadDataTemplate is
 * the entry point; each Build helper returns a subtree that it places into a grid column. Bindings
 * without a source read the row's own item, while bindings with source: root read page-wide flags
 * and commands from root's BindingContext. StaticResource and OnPlatform stand in for the XAML
 * markup extensions of the same names.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using Sporty.Controls;
using Sporty.Shared.Converters;
using GardaRia.Controls;

namespace Sporty.Shared.Pages.Officials;

public partial class TeamSheetPage
{
    private sealed partial class PlayerRowTemplate
    {
        /// <summary>
        /// Creates a new, independent tree on each call, so every row gets its own controls,
        /// converter instance and name scope; the result is returned as object for the template
        /// machinery.
        /// </summary>
        internal object LoadDataTemplate()
        {
            // The name scope attached here belongs to this row only, so the "StartingTap" name
            // registered in BuildStartingGrid does not clash between rows.
            var swipeView = new SwipeView();
            var nameScope = new Microsoft.Maui.Controls.Internals.NameScope();
            Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(swipeView, nameScope);
            // Binds the whole row's enabled state, swipe actions included, to the page's
            // IsTeamSheetCompleted flag after it passes through the converter stored under
            // InverseBoolValueConverter.
            swipeView.SetBinding(VisualElement.IsEnabledProperty, new Binding("BindingContext.TeamSheetSubmission.IsTeamSheetCompleted",
                converter: (IValueConverter)StaticResource("InverseBoolValueConverter"), source: root));

            swipeView.RightItems = BuildSwipeItems();

            // The PancakeView is the visible card; its 10-unit side margins and 5-unit top margin
            // separate one row from the next.
            var pancakeView = new PancakeView { Margin = new Thickness(10, 5, 10, 0) };
            pancakeView.SetValue(VisualElement.BackgroundColorProperty, StaticResource("TextLightMedium"));
            var borderMarkup = new BorderMarkupExtension();
            borderMarkup.SetValue(BorderMarkupExtension.ColorProperty, Colors.Transparent);
            // Calls the border markup extension directly, as a XAML parser would, so that the
            // border colour is transparent.
            pancakeView.SetValue(PancakeView.BorderProperty, ((IMarkupExtension<BorderMarkup>)borderMarkup).ProvideValue(null));

            var contentStack = new StackLayout { Padding = new Thickness(0) };
            contentStack.SetValue(VisualElement.BackgroundColorProperty, StaticResource("SportyDarkGrey"));

            // Column 0 is a fixed 60 units for the position badge, column 1 takes the remaining
            // width for the details, and column 2 sizes to its widest child, normally the 85-unit
            // photo.
            var rowGrid = new Grid();
            rowGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(60)));
            rowGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
            rowGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Auto));

            rowGrid.Children.Add(BuildPositionGrid());

            var additionalPositionLabel = new Label
            {
                FontSize = 12,
                Margin = new Thickness(15, 0, 0, 5),
                HorizontalOptions = LayoutOptions.Start,
                TextColor = Colors.White,
                VerticalOptions = LayoutOptions.End
            };
            additionalPositionLabel.SetBinding(Label.TextProperty, new Binding("AdditionalPosition1"));
            // Spans columns 0 and 1 and is aligned to the bottom, so the additional position text
            // sits below the badge and may run under the details.
            Grid.SetColumnSpan(additionalPositionLabel, 2);
            Grid.SetColumn(additionalPositionLabel, 0);
            rowGrid.Children.Add(additionalPositionLabel);

            rowGrid.Children.Add(BuildDetailsStack());

            var playerImage = new Image
            {
                WidthRequest = 85,
                HeightRequest = 85,
                Aspect = Aspect.AspectFill
            };
            // Column 2 holds the photo and the three overlays added after it; in a Grid, later
            // children draw on top of earlier ones.
            Grid.SetColumn(playerImage, 2);
            playerImage.SetBinding(Image.SourceProperty, new Binding("PlayerImage",
                converter: (IValueConverter)StaticResource("PlayerImageOrDefaultConverter")));
            rowGrid.Children.Add(playerImage);

            // The order matters: the upload overlay covers the photo, the starting corner goes
            // above it, and the captain and goalkeeper badges are added last so they stay visible.
            rowGrid.Children.Add(BuildUploadGrid());
            rowGrid.Children.Add(BuildStartingGrid(nameScope));
            rowGrid.Children.Add(BuildBadgesGrid());

            contentStack.Children.Add(rowGrid);
            pancakeView.Content = contentStack;

            var rootStack = new VerticalStackLayout();
            rootStack.Children.Add(pancakeView);
            swipeView.Content = rootStack;
            return swipeView;
        }

        private SwipeItems BuildSwipeItems()
        {
            // Reveal mode slides the row content aside to show the action buttons, and they stay
            // shown until the swipe is closed.
            var swipeItems = new SwipeItems { Mode = SwipeMode.Reveal };

            var actionsStack = new StackLayout
            {
                Spacing = 0,
                Orientation = StackOrientation.Horizontal,
                Margin = OnPlatform(new Thickness(0, 6, 10, 1), new Thickness(0, 6, 10, 2))
            };

            var setPositionStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                WidthRequest = 80
            };
            setPositionStack.SetValue(VisualElement.BackgroundColorProperty, StaticResource("Blue"));
            var setPositionTap = new TapGestureRecognizer();
            // The Tapped event goes to a handler on root, not to a command. The binding to "."
            // passes the row's item, which the handler receives as the tap parameter.
            setPositionTap.Tapped += root.SetPosition_Tapped;
            setPositionTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            setPositionStack.GestureRecognizers.Add(setPositionTap);
            setPositionStack.Children.Add(new Label
            {
                TextColor = Colors.White,
                FontSize = 16,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = Microsoft.Maui.TextAlignment.Center,
                LineBreakMode = Microsoft.Maui.LineBreakMode.WordWrap,
                Text = "Set \n Position",
                HorizontalTextAlignment = Microsoft.Maui.TextAlignment.Center
            });
            actionsStack.Children.Add(setPositionStack);

            var removeStack = new StackLayout { VerticalOptions = LayoutOptions.Fill };
            removeStack.SetValue(VisualElement.BackgroundColorProperty, StaticResource("Red"));
            removeStack.WidthRequest = 80;
            var removeTap = new TapGestureRecognizer();
            // Unlike Set Position, Remove runs the page's RemovePlayerCommand, with the row's item
            // as the parameter.
            removeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.RemovePlayerCommand", source: root));
            removeTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            removeStack.GestureRecognizers.Add(removeTap);
            removeStack.Children.Add(new Label
            {
                TextColor = Colors.White,
                FontSize = 16,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = Microsoft.Maui.TextAlignment.Center,
                HorizontalTextAlignment = Microsoft.Maui.TextAlignment.Center,
                Text = "Remove"
            });
            actionsStack.Children.Add(removeStack);

            swipeItems.Add(new SwipeItemView { Content = actionsStack });
            return swipeItems;
        }

        private Grid BuildPositionGrid()
        {
            // The grid has no row or column definitions, so the circle, the position number and
            // the "Front Row" caption all overlap in one cell.
            var positionGrid = new Grid { Padding = new Thickness(10, 0, 0, 0) };

            var positionIcon = new CircleImage
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 40,
                WidthRequest = 40
            };
            positionIcon.SetDynamicResource(VisualElement.BackgroundColorProperty, "GameDayIconColour");
            Grid.SetColumn(positionIcon, 0);
            positionGrid.Children.Add(positionIcon);

            var positionLabel = new Label();
            positionLabel.SetValue(Label.TextColorProperty, StaticResource("TextLight"));
            // The resource is stored as an OnPlatform<double>, so it is cast to that type first
            // and then converted to double.
            positionLabel.FontSize = (double)(OnPlatform<double>)StaticResource("NamedFontSizeLarge");
            Grid.SetColumn(positionLabel, 0);
            positionLabel.HeightRequest = 50;
            positionLabel.WidthRequest = 50;
            positionLabel.HorizontalTextAlignment = Microsoft.Maui.TextAlignment.Center;
            positionLabel.VerticalTextAlignment = Microsoft.Maui.TextAlignment.Center;
            // Each row gets its own converter instance. Its Fixture property is bound to the
            // page's Fixture with an explicit source because the converter is not part of the view
            // tree and inherits no binding context.
            var positionConverter = new DefaultTeamPositionConverter();
            positionConverter.SetBinding(DefaultTeamPositionConverter.FixtureProperty, new Binding("BindingContext.Fixture", source: root));
            // The row's Position value is shown only after the converter has run, so the text can
            // depend on the fixture as well as on the position.
            positionLabel.SetBinding(Label.TextProperty, new Binding("Position", converter: positionConverter));
            positionGrid.Children.Add(positionLabel);

            var frontRowLabel = new Label();
            frontRowLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsFrontRow"));
            Grid.SetColumn(frontRowLabel, 0);
            // Bottom-aligned text with a 5-unit margin puts the caption under the number, inside
            // the 40-unit circle area.
            frontRowLabel.VerticalTextAlignment = Microsoft.Maui.TextAlignment.End;
            frontRowLabel.Margin = new Thickness(0, 0, 0, 5);
            frontRowLabel.LineBreakMode = Microsoft.Maui.LineBreakMode.NoWrap;
            frontRowLabel.FontSize = 9;
            frontRowLabel.HorizontalTextAlignment = Microsoft.Maui.TextAlignment.Center;
            frontRowLabel.Text = "Front Row";
            frontRowLabel.TextColor = Colors.White;
            positionGrid.Children.Add(frontRowLabel);

            return positionGrid;
        }

        private StackLayout BuildDetailsStack()
        {
            var detailsStack = new StackLayout
            {
                Padding = new Thickness(0, 10, 0, 10),
                Spacing = 2,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            Grid.SetColumn(detailsStack, 1);
            var memberTap = new TapGestureRecognizer();
            // Tapping anywhere in the name and ID area calls root.MemberList_OnItemTapped with the
            // row's item.
            memberTap.Tapped += root.MemberList_OnItemTapped;
            memberTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            detailsStack.GestureRecognizers.Add(memberTap);

            var nameLabel = new Label { LineBreakMode = Microsoft.Maui.LineBreakMode.TailTruncation };
            nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            nameLabel.TextColor = Colors.White;
            nameLabel.FontSize = (double)(OnPlatform<double>)StaticResource("NamedFontSizeSmall");
            detailsStack.Children.Add(nameLabel);

            var idStack = new StackLayout { Orientation = StackOrientation.Horizontal };

            var rugbyIdLabel = new Label();
            // This label and the next are driven by the same page IsRugby flag, one directly and
            // one through InverseBoolValueConverter, so the flag chooses which ID line shows.
            rugbyIdLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsRugby", source: root));
            rugbyIdLabel.SetValue(Label.TextColorProperty, StaticResource("TextLightDark"));
            // The stringFormat builds the text; a RugbyId of 1234 displays as "Rugby Id - 1234".
            rugbyIdLabel.SetBinding(Label.TextProperty, new Binding("RugbyId", stringFormat: "Rugby Id - {0}"));
            rugbyIdLabel.FontSize = OnPlatform(10d, 12d);
            idStack.Children.Add(rugbyIdLabel);

            var memberIdLabel = new Label();
            memberIdLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsRugby",
                converter: (IValueConverter)StaticResource("InverseBoolValueConverter"), source: root));
            memberIdLabel.SetValue(Label.TextColorProperty, StaticResource("TextLightDark"));
            memberIdLabel.SetBinding(Label.TextProperty, new Binding("MemberId", stringFormat: "Person Id - {0}"));
            memberIdLabel.FontSize = OnPlatform(10d, 12d);
            idStack.Children.Add(memberIdLabel);

            var dispensationLabel = new Label();
            // A red asterisk after the ID appears only when the row's HasDispensation value is
            // true.
            dispensationLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasDispensation"));
            dispensationLabel.Text = "*";
            dispensationLabel.TextColor = Colors.Red;
            dispensationLabel.FontSize = OnPlatform(10d, 12d);
            idStack.Children.Add(dispensationLabel);

            detailsStack.Children.Add(idStack);

            var registeredTeamLabel = new Label();
            registeredTeamLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.ShowOriginalTeamAndGrade", source: root));
            registeredTeamLabel.LineBreakMode = Microsoft.Maui.LineBreakMode.TailTruncation;
            registeredTeamLabel.TextColor = Colors.White;
            registeredTeamLabel.FontSize = 10;
            // The spans join two bound values around a fixed separator; a team "Seniors" in grade
            // "A" displays as "Seniors | A".
            var registeredTeamText = new FormattedString();
            var teamNameSpan = new Span();
            teamNameSpan.SetBinding(Span.TextProperty, new Binding("RegisteredTeamName"));
            registeredTeamText.Spans.Add(teamNameSpan);
            registeredTeamText.Spans.Add(new Span { Text = " | " });
            var teamGradeSpan = new Span();
            teamGradeSpan.SetBinding(Span.TextProperty, new Binding("RegisteredTeamGrade"));
            registeredTeamText.Spans.Add(teamGradeSpan);
            registeredTeamLabel.FormattedText = registeredTeamText;
            detailsStack.Children.Add(registeredTeamLabel);

            return detailsStack;
        }

        private Grid BuildUploadGrid()
        {
            var uploadGrid = new Grid();
            // The upload overlay shares the same page flag and converter as the row's enabled
            // state, so the two follow the team sheet's completion together.
            uploadGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.TeamSheetSubmission.IsTeamSheetCompleted",
                converter: (IValueConverter)StaticResource("InverseBoolValueConverter"), source: root));
            Grid.SetColumn(uploadGrid, 2);
            var uploadTap = new TapGestureRecognizer();
            // Tapping the overlay runs the page's UploadImageCommand with the row's item.
            uploadTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            uploadTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.UploadImageCommand", source: root));
            uploadGrid.GestureRecognizers.Add(uploadTap);

            var noImageLabel = new Label();
            // The icon only shows when the row's NoPlayerImage value is true, so when a photo
            // exists the overlay does not hide it.
            noImageLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("NoPlayerImage", BindingMode.OneWay));
            noImageLabel.SetValue(Label.FontFamilyProperty, StaticResource("FontAwesomeSolid"));
            noImageLabel.TextColor = Colors.White;
            noImageLabel.BackgroundColor = Colors.LightGray;
            noImageLabel.Padding = new Thickness(5);
            noImageLabel.FontSize = 20;
            noImageLabel.VerticalOptions = LayoutOptions.FillAndExpand;
            noImageLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
            noImageLabel.HorizontalTextAlignment = Microsoft.Maui.TextAlignment.Center;
            noImageLabel.VerticalTextAlignment = Microsoft.Maui.TextAlignment.Center;
            // This is a glyph code point, drawn in the font stored under FontAwesomeSolid.
            noImageLabel.Text = "\uF234";
            uploadGrid.Children.Add(noImageLabel);

            return uploadGrid;
        }

        private Grid BuildStartingGrid(Microsoft.Maui.Controls.Internals.NameScope nameScope)
        {
            var startingGrid = new Grid();
            Grid.SetColumn(startingGrid, 2);
            startingGrid.ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Star));
            startingGrid.RowDefinitions = new RowDefinitionCollection(new RowDefinition(GridLength.Star));
            // The corner flag is shown only while the page's CanSetStarting value is true.
            startingGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.CanSetStarting", source: root));
            startingGrid.VerticalOptions = LayoutOptions.Start;
            startingGrid.HorizontalOptions = LayoutOptions.EndAndExpand;
            var startingGridTap = new TapGestureRecognizer();
            startingGridTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            startingGridTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.UploadImageCommand", source: root));
            startingGrid.GestureRecognizers.Add(startingGridTap);

            // The points (0,0), (60,0), (60,60) and back to (0,0) form a right triangle that fills
            // the top-right half of a 60×60 square, in the photo's corner.
            var corner = new Polygon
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
            corner.SetValue(Shape.FillProperty, StaticResource("TextLightDark"));
            // While the row's IsStarting value matches the trigger value, the corner fill switches
            // to the Primary dynamic resource and opacity rises from 0.5 to 0.9. When the value
            // stops matching, the trigger restores both values.
            var startingTrigger = new DataTrigger(typeof(Polygon))
            {
                Binding = new Binding("IsStarting"),
                Value = "true"
            };
            startingTrigger.Setters.Add(new Setter
            {
                Property = Shape.FillProperty,
                Value = new Microsoft.Maui.Controls.Internals.DynamicResource("Primary")
            });
            startingTrigger.Setters.Add(new Setter { Property = VisualElement.OpacityProperty, Value = 0.9 });
            corner.Triggers.Add(startingTrigger);
            startingGrid.Children.Add(corner);

            // Rotating 45 degrees about the label's centre lays the "Starting" text along the
            // triangle's diagonal.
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
            var startingTap = new TapGestureRecognizer();
            ((Microsoft.Maui.Controls.Internals.INameScope)nameScope).RegisterName("StartingTap", startingTap);
            startingTap.StyleId ??= "StartingTap";
            // The tap handler lives on root and receives the row's item through the bound
            // CommandParameter.
            startingTap.Tapped += root.StartingTap_OnTapped;
            startingTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            startingLabel.GestureRecognizers.Add(startingTap);
            startingGrid.Children.Add(startingLabel);

            return startingGrid;
        }

        private Grid BuildBadgesGrid()
        {
            // The badges sit at the bottom of column 2, over the lower edge of the photo.
            var badgesGrid = new Grid { VerticalOptions = LayoutOptions.End };
            Grid.SetColumn(badgesGrid, 2);

            var badgesStack = new StackLayout { Spacing = 0 };

            var captainGrid = new Grid();
            captainGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCaptain"));
            captainGrid.Children.Add(BuildBadgeBackground());
            captainGrid.Children.Add(BuildBadgeLabel("Captain"));
            badgesStack.Children.Add(captainGrid);

            var goalkeeperGrid = new Grid();
            goalkeeperGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsGoalkeeper"));
            // The goalkeeper badge's visibility comes from the row's IsGoalkeeper value, and its
            // enabled state from the page's CanSetGoalkeeper value.
            goalkeeperGrid.SetBinding(VisualElement.IsEnabledProperty, new Binding("BindingContext.CanSetGoalkeeper", source: root));
            goalkeeperGrid.Children.Add(BuildBadgeBackground());
            goalkeeperGrid.Children.Add(BuildBadgeLabel("Goalkeeper"));
            badgesStack.Children.Add(goalkeeperGrid);

            badgesGrid.Children.Add(badgesStack);
            return badgesGrid;
        }

        /// <summary>
        /// Each call returns a new BoxView because a view can have only one parent, so the captain
        /// and goalkeeper badges cannot share one background.
        /// </summary>
        private static BoxView BuildBadgeBackground()
        {
            var background = new BoxView
            {
                Opacity = 0.7,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };
            // A dynamic resource is used so that the badge colour follows any runtime change to
            // TextDark.
            background.SetDynamicResource(BoxView.ColorProperty, "TextDark");
            background.HeightRequest = 15;
            return background;
        }

        /// <summary>
        /// The label is centred over the 15-unit background it shares a Grid cell with.
        /// </summary>
        private static Label BuildBadgeLabel(string text)
        {
            return new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Text = text,
                Margin = new Thickness(0, 0, 0, 0),
                TextColor = Colors.White,
                FontSize = 8
            };
        }

        /// <summary>
        /// The lookup checks root's resources first, then the application's. If neither has the
        /// key, or there is no current application, the result is null, because a failed
        /// TryGetValue sets its out value to null.
        /// </summary>
        private object StaticResource(string key)
        {
            if (root.Resources.TryGetValue(key, out var value))
                return value;
            Microsoft.Maui.Controls.Application.Current?.Resources.TryGetValue(key, out value);
            return value;
        }

        /// <summary>
        /// Picks a value by platform: the first argument on iOS and the second on Android. Any
        /// other platform gets default(T), so OnPlatform(10d, 12d) gives 12 on Android but 0 on
        /// Windows.
        /// </summary>
        private static T OnPlatform<T>(T iOS, T android)
        {
            if (DeviceInfo.Platform == DevicePlatform.iOS)
                return iOS;
            if (DeviceInfo.Platform == DevicePlatform.Android)
                return android;
            return default;
        }
    }
}

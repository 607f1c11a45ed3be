/*
 * Builds in code the visual tree for one row of the read-only team sheet's member list. The row is
 * a tappable card holding a three-column grid: a position badge on the left, the member's name,
 * identifiers and registered team in the middle, and a photo column on the right with a "Starting"
 * corner and captain and goalkeeper bands laid over it. Each element binds either to the row's own
 * item (Name, Position, IsStarting, IsCaptain and so on) or, through bindings whose source is the
 * element named "Page", to flags on that page's BindingContext such as IsRugby and CanSetStarting.
 * Static resources are looked up by FindResource, which searches parentValues and then the running
 * application, and throws if a key is missing. PlatformFontSize supplies the per-platform size for
 * the small identifier labels.
 */
#pragma warning disable

using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Sporty.Shared.Pages.Officials
{
    public partial class TeamSheetPageReadOnly : Microsoft.Maui.Controls.ContentPage
    {
        private sealed partial class MemberRowTemplate
        {
            /// <summary>
            /// Each call builds a new, separate tree and returns its outer VerticalStackLayout,
            /// which holds the card, its content stack and the row grid. FindResource runs during
            /// the build, so a missing resource key stops the whole row from being built.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // The named page becomes the Source of the page-level bindings below, so those
                // read the page's BindingContext instead of the row's item.
                var page = root.FindByName("Page");

                var itemLayout = new VerticalStackLayout();

                var tapGesture = new TapGestureRecognizer();
                tapGesture.Tapped += root.MemberList_OnItemTapped;
                // Binding the parameter to "." passes the row's own item to
                // root.MemberList_OnItemTapped. The recognizer sits on the outer layout, so a tap
                // anywhere on the card reaches the handler.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                itemLayout.GestureRecognizers.Add(tapGesture);

                var memberCard = new Sporty.Controls.PancakeView();
                memberCard.Padding = new Thickness(10, 5, 10, 0);
                // The resource is resolved once at build time and set as a fixed value, so this
                // colour does not follow later changes to the resource, unlike the
                // SetDynamicResource calls further down.
                memberCard.SetValue(VisualElement.BackgroundColorProperty, FindResource("TextLightMedium"));
                var borderMarkup = new Sporty.Controls.BorderMarkupExtension();
                borderMarkup.SetValue(Sporty.Controls.BorderMarkupExtension.ColorProperty, Colors.Transparent);
                // The markup extension is run directly with no service provider to get a
                // BorderMarkup, which gives the card a transparent border.
                var border = ((IMarkupExtension<Sporty.Controls.BorderMarkup>)borderMarkup).ProvideValue(null);
                memberCard.SetValue(Sporty.Controls.PancakeView.BorderProperty, border);

                var cardContent = new StackLayout();
                cardContent.Padding = new Thickness(0);
                cardContent.SetValue(VisualElement.BackgroundColorProperty, FindResource("SportyDarkGrey"));

                var rowGrid = new Grid();
                // The columns are a fixed 60 for the badge, star width for the details, and auto
                // width for the photo column. The photo, the no-image placeholder, the starting
                // corner and the tags all sit in column 2 and overlap there.
                rowGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(60)));
                rowGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
                rowGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Auto));

                // Position badge
                var positionGrid = new Grid();
                // positionGrid sets no column, so it takes column 0 by default. Its three children
                // share its single cell and are layered in the order they are added: circle,
                // position text, then the front-row caption.
                positionGrid.Padding = new Thickness(10, 0, 0, 0);

                var positionCircle = new GardaRia.Controls.CircleImage();
                // Unlike the FindResource lookups, this colour is attached as a dynamic resource,
                // so the badge follows runtime changes to "GameDayIconColour".
                positionCircle.SetDynamicResource(VisualElement.BackgroundColorProperty, "GameDayIconColour");
                Grid.SetColumn(positionCircle, 0);
                positionCircle.HorizontalOptions = LayoutOptions.Center;
                positionCircle.VerticalOptions = LayoutOptions.Center;
                positionCircle.HeightRequest = 40;
                positionCircle.WidthRequest = 40;
                positionGrid.Children.Add(positionCircle);

                var positionLabel = new Label();
                positionLabel.SetValue(Label.TextColorProperty, FindResource("TextLight"));
                // The resource must be stored as OnPlatform<double>, or the cast throws. The
                // conversion to double picks the value for the running platform.
                positionLabel.FontSize = (double)(OnPlatform<double>)FindResource("NamedFontSizeLarge");
                Grid.SetColumn(positionLabel, 0);
                positionLabel.HeightRequest = 50;
                positionLabel.WidthRequest = 50;
                positionLabel.HorizontalTextAlignment = TextAlignment.Center;
                positionLabel.VerticalTextAlignment = TextAlignment.Center;
                var positionConverter = new Sporty.Shared.Converters.DefaultTeamPositionConverter();
                // The converter is itself bindable. Its Fixture comes from the page's
                // BindingContext, so the text shown for a Position depends on the page's current
                // fixture as well as on the row.
                positionConverter.SetBinding(Sporty.Shared.Converters.DefaultTeamPositionConverter.FixtureProperty, new Binding("BindingContext.Fixture", source: page));
                positionLabel.SetBinding(Label.TextProperty, new Binding("Position", converter: positionConverter));
                positionGrid.Children.Add(positionLabel);

                var frontRowLabel = new Label();
                frontRowLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsFrontRow"));
                Grid.SetColumn(frontRowLabel, 0);
                // Bottom text alignment plus the 5-unit bottom margin places the caption at the
                // foot of the badge cell, under the number, and only while IsFrontRow is true.
                frontRowLabel.VerticalTextAlignment = TextAlignment.End;
                frontRowLabel.Margin = new Thickness(0, 0, 0, 5);
                frontRowLabel.LineBreakMode = LineBreakMode.NoWrap;
                frontRowLabel.FontSize = 9;
                frontRowLabel.HorizontalTextAlignment = TextAlignment.Center;
                frontRowLabel.Text = "Front Row";
                frontRowLabel.TextColor = Colors.White;
                positionGrid.Children.Add(frontRowLabel);

                rowGrid.Children.Add(positionGrid);

                var additionalPositionLabel = new Label();
                additionalPositionLabel.SetBinding(Label.TextProperty, new Binding("AdditionalPosition1"));
                additionalPositionLabel.FontSize = 12;
                // Spanning columns 0 and 1 while aligned bottom-start lets AdditionalPosition1 run
                // along the bottom edge, beneath both the badge and the details.
                Grid.SetColumnSpan(additionalPositionLabel, 2);
                additionalPositionLabel.Margin = new Thickness(15, 0, 0, 5);
                Grid.SetColumn(additionalPositionLabel, 0);
                additionalPositionLabel.HorizontalOptions = LayoutOptions.Start;
                additionalPositionLabel.TextColor = Colors.White;
                additionalPositionLabel.VerticalOptions = LayoutOptions.End;
                rowGrid.Children.Add(additionalPositionLabel);

                // Member details
                var detailsLayout = new StackLayout();
                detailsLayout.Padding = new Thickness(0, 10, 0, 10);
                detailsLayout.Spacing = 2;
                Grid.SetColumn(detailsLayout, 1);
                // CenterAndExpand centres the details block vertically in the row, however tall
                // the photo column makes it.
                detailsLayout.VerticalOptions = LayoutOptions.CenterAndExpand;

                var nameLabel = new Label();
                nameLabel.LineBreakMode = LineBreakMode.TailTruncation;
                nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
                nameLabel.TextColor = Colors.White;
                nameLabel.FontSize = (double)(OnPlatform<double>)FindResource("NamedFontSizeSmall");
                detailsLayout.Children.Add(nameLabel);

                var idLayout = new StackLayout();
                idLayout.Orientation = StackOrientation.Horizontal;

                var rugbyIdLabel = new Label();
                // rugbyIdLabel and personIdLabel bind to IsRugby and to its inverse, so one of
                // them shows at a time. With IsRugby true and a RugbyId of 1234, the text reads
                // "Rugby Id - 1234".
                rugbyIdLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsRugby", source: page));
                rugbyIdLabel.SetValue(Label.TextColorProperty, FindResource("TextLightDark"));
                rugbyIdLabel.SetBinding(Label.TextProperty, new Binding("RugbyId", stringFormat: "Rugby Id - {0}"));
                rugbyIdLabel.FontSize = PlatformFontSize();
                idLayout.Children.Add(rugbyIdLabel);

                var personIdLabel = new Label();
                personIdLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsRugby", converter: (IValueConverter)FindResource("InverseBoolValueConverter"), source: page));
                personIdLabel.SetValue(Label.TextColorProperty, FindResource("TextLightDark"));
                personIdLabel.SetBinding(Label.TextProperty, new Binding("MemberId", stringFormat: "Person Id - {0}"));
                personIdLabel.FontSize = PlatformFontSize();
                idLayout.Children.Add(personIdLabel);

                var dispensationLabel = new Label();
                // A red asterisk appears after the identifier only while the row's HasDispensation
                // is true.
                dispensationLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasDispensation"));
                dispensationLabel.Text = "*";
                dispensationLabel.TextColor = Colors.Red;
                dispensationLabel.FontSize = PlatformFontSize();
                idLayout.Children.Add(dispensationLabel);

                detailsLayout.Children.Add(idLayout);

                var originalTeamLabel = new Label();
                // The line is shown only when the page's ShowOriginalTeamAndGrade is set. Its
                // spans bind separately, so a RegisteredTeamName of "Under 14s" with a
                // RegisteredTeamGrade of "B" reads "Under 14s | B". The " | " span is fixed text
                // and shows even when both values are empty.
                originalTeamLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.ShowOriginalTeamAndGrade", source: page));
                originalTeamLabel.LineBreakMode = LineBreakMode.TailTruncation;
                originalTeamLabel.TextColor = Colors.White;
                originalTeamLabel.FontSize = 10;
                var originalTeamText = new FormattedString();
                var teamNameSpan = new Span();
                teamNameSpan.SetBinding(Span.TextProperty, new Binding("RegisteredTeamName"));
                originalTeamText.Spans.Add(teamNameSpan);
                originalTeamText.Spans.Add(new Span { Text = " | " });
                var teamGradeSpan = new Span();
                teamGradeSpan.SetBinding(Span.TextProperty, new Binding("RegisteredTeamGrade"));
                originalTeamText.Spans.Add(teamGradeSpan);
                originalTeamLabel.FormattedText = originalTeamText;
                detailsLayout.Children.Add(originalTeamLabel);

                rowGrid.Children.Add(detailsLayout);

                // Player photo
                var playerImage = new Image();
                Grid.SetColumn(playerImage, 2);
                playerImage.WidthRequest = 85;
                playerImage.HeightRequest = 85;
                playerImage.Aspect = Aspect.AspectFill;
                // PlayerImageOrDefaultConverter turns the PlayerImage value into the image source,
                // so this image is always present under any overlays in column 2.
                playerImage.SetBinding(Image.SourceProperty, new Binding("PlayerImage", converter: (IValueConverter)FindResource("PlayerImageOrDefaultConverter")));
                rowGrid.Children.Add(playerImage);

                var noImageLayout = new StackLayout();
                // The placeholder has two conditions. This outer layout shows only while the
                // page's team sheet submission is not completed, and the inner label also needs
                // NoPlayerImage. The glyph therefore appears only when both hold.
                noImageLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.TeamSheetSubmission.IsTeamSheetCompleted", converter: (IValueConverter)FindResource("InverseBoolValueConverter"), source: page));
                Grid.SetColumn(noImageLayout, 2);

                var noImageLabel = new Label();
                noImageLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("NoPlayerImage"));
                // The text is a single glyph from the "FontAwesomeSolid" font family. It draws
                // correctly only if that resource names a font that contains it.
                noImageLabel.SetValue(Label.FontFamilyProperty, FindResource("FontAwesomeSolid"));
                noImageLabel.TextColor = Colors.White;
                noImageLabel.BackgroundColor = Colors.LightGray;
                noImageLabel.Padding = new Thickness(5);
                noImageLabel.FontSize = 20;
                noImageLabel.VerticalOptions = LayoutOptions.FillAndExpand;
                noImageLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
                noImageLabel.HorizontalTextAlignment = TextAlignment.Center;
                noImageLabel.VerticalTextAlignment = TextAlignment.Center;
                noImageLabel.Text = "\uF234";
                noImageLayout.Children.Add(noImageLabel);

                rowGrid.Children.Add(noImageLayout);

                // Starting corner
                var startingGrid = new Grid();
                Grid.SetColumn(startingGrid, 2);
                startingGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
                startingGrid.RowDefinitions.Add(new RowDefinition(GridLength.Star));
                // The whole starting corner is hidden unless the page's CanSetStarting is true. It
                // is anchored top-right, at the end and start of column 2.
                startingGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.CanSetStarting", source: page));
                startingGrid.VerticalOptions = LayoutOptions.Start;
                startingGrid.HorizontalOptions = LayoutOptions.EndAndExpand;

                var startingCorner = new Polygon();
                startingCorner.Opacity = 0.5;
                startingCorner.HorizontalOptions = LayoutOptions.End;
                startingCorner.VerticalOptions = LayoutOptions.Start;
                // The points (0,0), (60,0), (60,60) and back to (0,0) make a triangle filling the
                // top-right half of a 60×60 square, so it covers the photo's top-right corner.
                startingCorner.SetValue(Polygon.PointsProperty, new PointCollectionConverter().ConvertFromInvariantString("0 0, 60 0, 60 60, 0 0"));
                startingCorner.SetValue(Shape.FillProperty, FindResource("TextLightDark"));
                // By default the corner has a 0.5 opacity TextLightDark fill. When the row's
                // IsStarting matches the trigger value, the fill switches to the dynamic "Primary"
                // resource and opacity rises to 0.9. When it stops matching, the trigger's setters
                // are undone.
                var startingTrigger = new DataTrigger(typeof(Polygon))
                {
                    Binding = new Binding("IsStarting"),
                    Value = "true",
                };
                startingTrigger.Setters.Add(new Setter { Property = Shape.FillProperty, Value = new Microsoft.Maui.Controls.Internals.DynamicResource("Primary") });
                startingTrigger.Setters.Add(new Setter { Property = VisualElement.OpacityProperty, Value = 0.9 });
                startingCorner.Triggers.Add(startingTrigger);
                startingGrid.Children.Add(startingCorner);

                var startingLabel = new Label();
                // A 45-degree clockwise turn about the label's centre lines the text up with the
                // triangle's diagonal, which runs from (0,0) down to (60,60). The margin pulls it
                // inward, onto the shaded half.
                startingLabel.Rotation = 45;
                startingLabel.HorizontalOptions = LayoutOptions.End;
                startingLabel.AnchorX = 0.5;
                startingLabel.AnchorY = 0.5;
                startingLabel.VerticalOptions = LayoutOptions.Start;
                startingLabel.Text = "Starting";
                startingLabel.HeightRequest = 20;
                startingLabel.Margin = new Thickness(10, 10, 10, 0);
                startingLabel.TextColor = Colors.White;
                startingLabel.FontSize = 8;
                startingGrid.Children.Add(startingLabel);

                rowGrid.Children.Add(startingGrid);

                // Captain and goalkeeper tags
                var tagsGrid = new Grid();
                Grid.SetColumn(tagsGrid, 2);
                // The tags are pinned to the bottom of column 2. Because the stack has zero
                // spacing, the captain and goalkeeper bands sit directly on top of each other when
                // both are visible.
                tagsGrid.VerticalOptions = LayoutOptions.End;

                var tagsLayout = new StackLayout();
                tagsLayout.Spacing = 0;

                var captainGrid = new Grid();
                // Each band shows only when its own flag on the row is true. A row with neither
                // flag adds nothing over the photo.
                captainGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCaptain"));

                var captainBackground = new BoxView();
                captainBackground.Opacity = 0.7;
                captainBackground.HorizontalOptions = LayoutOptions.Fill;
                captainBackground.VerticalOptions = LayoutOptions.Fill;
                captainBackground.SetDynamicResource(BoxView.ColorProperty, "TextDark");
                // The 15-unit height request on the 0.7 opacity BoxView sets the band's height.
                // The centred label sits on top of it inside the same grid cell.
                captainBackground.HeightRequest = 15;
                captainGrid.Children.Add(captainBackground);

                var captainLabel = new Label();
                captainLabel.HorizontalOptions = LayoutOptions.Center;
                captainLabel.VerticalOptions = LayoutOptions.Center;
                captainLabel.Text = "Captain";
                captainLabel.Margin = new Thickness(0, 0, 0, 0);
                captainLabel.TextColor = Colors.White;
                captainLabel.FontSize = 8;
                captainGrid.Children.Add(captainLabel);

                tagsLayout.Children.Add(captainGrid);

                var goalkeeperGrid = new Grid();
                goalkeeperGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsGoalkeeper"));
                // Visibility comes from the row's IsGoalkeeper and enabled state from the page's
                // CanSetGoalkeeper. The two bindings are independent of each other.
                goalkeeperGrid.SetBinding(VisualElement.IsEnabledProperty, new Binding("BindingContext.CanSetGoalkeeper", source: page));

                var goalkeeperBackground = new BoxView();
                goalkeeperBackground.Opacity = 0.7;
                goalkeeperBackground.HorizontalOptions = LayoutOptions.Fill;
                goalkeeperBackground.VerticalOptions = LayoutOptions.Fill;
                goalkeeperBackground.SetDynamicResource(BoxView.ColorProperty, "TextDark");
                goalkeeperBackground.HeightRequest = 15;
                goalkeeperGrid.Children.Add(goalkeeperBackground);

                var goalkeeperLabel = new Label();
                goalkeeperLabel.HorizontalOptions = LayoutOptions.Center;
                goalkeeperLabel.VerticalOptions = LayoutOptions.Center;
                goalkeeperLabel.Text = "Goalkeeper";
                goalkeeperLabel.Margin = new Thickness(0, 0, 0, 0);
                goalkeeperLabel.TextColor = Colors.White;
                goalkeeperLabel.FontSize = 8;
                goalkeeperGrid.Children.Add(goalkeeperLabel);

                tagsLayout.Children.Add(goalkeeperGrid);
                tagsGrid.Children.Add(tagsLayout);
                rowGrid.Children.Add(tagsGrid);

                // The tree is put together from the inside out: row grid into the content stack,
                // the stack into the card, and the card into the tappable outer layout that is
                // returned.
                cardContent.Children.Add(rowGrid);
                memberCard.Content = cardContent;
                itemLayout.Children.Add(memberCard);
                return itemLayout;
            }

            /// <summary>
            /// Searches parentValues in order and returns the first match found either in a
            /// VisualElement's Resources or in an Application's Resources. If none matches, it
            /// tries Application.Current. If that is null or lacks the key too, it throws
            /// KeyNotFoundException naming the key.
            /// </summary>
            private object FindResource(string key)
            {
                foreach (var parent in parentValues)
                {
                    if (parent is VisualElement element && element.Resources.TryGetValue(key, out var value))
                        return value;
                    if (parent is Microsoft.Maui.Controls.Application application && application.Resources.TryGetValue(key, out var applicationValue))
                        return applicationValue;
                }

                var current = Microsoft.Maui.Controls.Application.Current;
                if (current != null && current.Resources.TryGetValue(key, out var currentValue))
                    return currentValue;

                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }

            /// <summary>
            /// Builds a new OnPlatform on each call and converts it to double for the running
            /// platform: 10 on iOS and 12 on Android. Any other platform gets the unset Default of
            /// the OnPlatform.
            /// </summary>
            private static double PlatformFontSize()
            {
                return new OnPlatform<double>
                {
                    Platforms =
                    {
                        new On { Platform = new List<string> { "iOS" }, Value = 10d },
                        new On { Platform = new List<string> { "Android" }, Value = 12d },
                    }
                };
            }
        }
    }
}

/*
 * Builds, entirely in code, the visual tree for one member row of the team sheet list, and
 * resolves the page and app resources that tree needs. LoadMemberTemplate assembles a swipe view
 * that wraps a member card and creates it with its own name scope. It wires relative bindings to
 * the row's member and source bindings to the named Page and MemberList elements, so page-wide
 * flags and commands reach each row. FindStaticResource backs every resource lookup, checking page
 * resources before application resources, and throws when a key is in neither.
 */
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Sporty.Controls;
using Sporty.Shared.Converters;
using GardaRia.Controls;

namespace Sporty.Shared.Pages.Officials
{
    public partial class TeamSheetReviewPage
    {
        /// <summary>
        /// Returns a new, independent SwipeView each call, so every row gets its own controls,
        /// converter instance and name scope; nothing built here is shared between rows except
        /// looked-up resources.
        /// </summary>
        private object LoadMemberTemplate()
        {
            // Inside a row the BindingContext is the member, so these named elements serve as
            // explicit binding sources whenever a row needs values from the page's or the list's
            // own BindingContext.
            var page = FindByName("Page");
            var memberList = FindByName("MemberList");

            var swipeView = new SwipeView();
            // A fresh scope per row lets each row register the same name ("StartingTap") without
            // clashing with other rows or the page's scope.
            var nameScope = new NameScope();
            NameScope.SetNameScope(swipeView, nameScope);

            // Swiping is disabled for every row whenever the page-level
            // IsSideContextMenuViewAvailable flag is false, because the binding path starts at the
            // page rather than the member.
            swipeView.SetBinding(VisualElement.IsEnabledProperty, new Binding("BindingContext.IsSideContextMenuViewAvailable", source: page));
            swipeView.OpenRequested += SwipeView_OnOpenRequested;

            // Swipe actions
            var swipeItems = new SwipeItems { Mode = SwipeMode.Reveal };
            var swipeItemView = new SwipeItemView();
            var swipeContent = new StackLayout
            {
                Spacing = 0,
                Orientation = StackOrientation.Horizontal,
                Margin = new OnPlatform<Thickness>
                {
                    Platforms =
                    {
                        new On { Platform = new List<string> { "iOS" }, Value = new Thickness(0, 6, 10, 1) },
                        new On { Platform = new List<string> { "Android" }, Value = new Thickness(0, 6, 10, 2) }
                    }
                }
            };

            var setPositionButton = new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                WidthRequest = 80
            };
            // Looked up at build time, so a missing "Blue" key throws KeyNotFoundException while
            // the row is being created, not later when it is drawn.
            setPositionButton.SetValue(VisualElement.BackgroundColorProperty, FindStaticResource("Blue"));
            var setPositionTap = new TapGestureRecognizer();
            // This button uses an event handler instead of a command, and the binding on the next
            // line still sets CommandParameter to the member so the tapped recognizer carries the
            // row's data.
            setPositionTap.Tapped += SetPosition_Tapped;
            setPositionTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            setPositionButton.GestureRecognizers.Add(setPositionTap);
            setPositionButton.Children.Add(new Label
            {
                TextColor = Colors.White,
                FontSize = 16,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.WordWrap,
                Text = "Set \n Position",
                HorizontalTextAlignment = TextAlignment.Center
            });
            swipeContent.Children.Add(setPositionButton);

            var removeButton = new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                WidthRequest = 80
            };
            removeButton.SetValue(VisualElement.BackgroundColorProperty, FindStaticResource("Red"));
            var removeTap = new TapGestureRecognizer();
            // Remove goes through the page's RemovePlayerCommand with the row's member as
            // parameter, unlike Set Position, which raises an event.
            removeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.RemovePlayerCommand", source: page));
            removeTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            removeButton.GestureRecognizers.Add(removeTap);
            removeButton.Children.Add(new Label
            {
                TextColor = Colors.White,
                FontSize = 16,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = "Remove"
            });
            swipeContent.Children.Add(removeButton);

            // Both buttons sit in one horizontal SwipeItemView, so a single right swipe shows Set
            // Position and Remove side by side.
            swipeItemView.Content = swipeContent;
            swipeItems.Add(swipeItemView);
            swipeView.RightItems = swipeItems;

            // Member card
            var card = new PancakeView { Margin = new Thickness(10, 5, 10, 0) };
            card.SetValue(VisualElement.BackgroundColorProperty, FindStaticResource("TextLightMedium"));
            var cardBorder = new BorderMarkupExtension();
            cardBorder.SetValue(BorderMarkupExtension.ColorProperty, Colors.Transparent);
            // ProvideValue is called directly with a null service provider; the transparent color
            // keeps the border from showing around the card.
            card.SetValue(PancakeView.BorderProperty, ((IMarkupExtension<BorderMarkup>)cardBorder).ProvideValue(null));

            var cardContent = new StackLayout { Padding = new Thickness(0) };
            cardContent.SetValue(VisualElement.BackgroundColorProperty, FindStaticResource("SportyDarkGrey"));
            var memberTap = new TapGestureRecognizer();
            // Tapping anywhere on the card body, outside the swipe buttons, runs the page's
            // MemberSelectedCommand for this member.
            memberTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.MemberSelectedCommand", source: page));
            memberTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            cardContent.GestureRecognizers.Add(memberTap);

            var cardGrid = new Grid();
            // Three columns: a fixed 60-unit position column, a star column for details that takes
            // the remaining width, and an auto column sized to the 85-unit photo.
            cardGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(60)));
            cardGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
            cardGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Auto));

            // Position column
            var positionGrid = new Grid { Padding = new Thickness(10, 0, 0, 0) };

            var positionCircle = new CircleImage
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 40,
                WidthRequest = 40
            };
            positionCircle.SetDynamicResource(VisualElement.BackgroundColorProperty, "GameDayIconColour");
            Grid.SetColumn(positionCircle, 0);
            positionGrid.Children.Add(positionCircle);

            var positionLabel = new Label
            {
                HeightRequest = 50,
                WidthRequest = 50,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            positionLabel.SetValue(Label.TextColorProperty, FindStaticResource("TextLight"));
            // The resource is cast to OnPlatform<double> and then converted to double, which picks
            // the current platform's value; a resource of any other type would throw
            // InvalidCastException here.
            positionLabel.SetValue(Label.FontSizeProperty, (double)(OnPlatform<double>)FindStaticResource("NamedFontSizeLarge"));
            Grid.SetColumn(positionLabel, 0);
            // A new converter per row, itself bindable, whose Fixture is bound to the page's
            // Fixture so Position can be turned into display text using fixture context.
            var positionConverter = new DefaultTeamPositionConverter();
            positionConverter.SetBinding(DefaultTeamPositionConverter.FixtureProperty, new Binding("BindingContext.Fixture", source: page));
            positionLabel.SetBinding(Label.TextProperty, new Binding("Position", converter: positionConverter));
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
            // The Front Row, Captain and Goalkeeper captions share the bottom of the same cell and
            // each shows only when its member flag is true, so two true flags would draw
            // overlapping text.
            frontRowLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsFrontRow"));
            Grid.SetColumn(frontRowLabel, 0);
            positionGrid.Children.Add(frontRowLabel);

            var captainLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                AnchorX = 50,
                VerticalOptions = LayoutOptions.End,
                Text = "Captain",
                Margin = new Thickness(0, 0, 0, 5),
                TextColor = Colors.White,
                FontSize = 9
            };
            captainLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCaptain"));
            positionGrid.Children.Add(captainLabel);

            var goalkeeperLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                AnchorX = 50,
                VerticalOptions = LayoutOptions.End,
                Text = "Goalkeeper",
                Margin = new Thickness(0, 0, 0, 5),
                TextColor = Colors.White,
                FontSize = 9
            };
            goalkeeperLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsGoalkeeper"));
            positionGrid.Children.Add(goalkeeperLabel);

            cardGrid.Children.Add(positionGrid);

            // Details column
            var details = new StackLayout
            {
                Padding = new Thickness(0, 10, 0, 10),
                Spacing = 2,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            // Puts the whole details stack (name, ids, team, additional positions) into the star
            // column.
            Grid.SetColumn(details, 1);

            var nameLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = Colors.White
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            nameLabel.SetValue(Label.FontSizeProperty, (double)(OnPlatform<double>)FindStaticResource("NamedFontSizeSmall"));
            details.Children.Add(nameLabel);

            var idRow = new StackLayout { Orientation = StackOrientation.Horizontal };

            var rugbyIdLabel = new Label
            {
                FontSize = new OnPlatform<double>
                {
                    Platforms =
                    {
                        new On { Platform = new List<string> { "iOS" }, Value = 10d },
                        new On { Platform = new List<string> { "Android" }, Value = 12d }
                    }
                }
            };
            // The rugby id is shown only when the page reports IsRugby; the person id below is
            // bound to the same flag through InverseBoolValueConverter, so the two labels can take
            // turns in the same row.
            rugbyIdLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsRugby", source: page));
            rugbyIdLabel.SetValue(Label.TextColorProperty, FindStaticResource("TextLightDark"));
            // stringFormat wraps the raw value, so a RugbyId of 123 displays as "Rugby Id - 123".
            rugbyIdLabel.SetBinding(Label.TextProperty, new Binding("RugbyId", stringFormat: "Rugby Id - {0}"));
            idRow.Children.Add(rugbyIdLabel);

            var personIdLabel = new Label();
            personIdLabel.SetValue(Label.FontSizeProperty, (double)(OnPlatform<double>)FindStaticResource("FontSizeBody"));
            personIdLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsRugby",
                converter: (IValueConverter)FindStaticResource("InverseBoolValueConverter"), source: page));
            personIdLabel.SetValue(Label.TextColorProperty, FindStaticResource("TextLightDark"));
            personIdLabel.SetBinding(Label.TextProperty, new Binding("MemberId", stringFormat: "Person Id - {0}"));
            idRow.Children.Add(personIdLabel);

            // The red asterisk sits at the end of the id row and appears only for members whose
            // HasDispensation is true.
            var dispensationLabel = new Label
            {
                Text = "*",
                TextColor = Colors.Red,
                FontSize = new OnPlatform<double>
                {
                    Platforms =
                    {
                        new On { Platform = new List<string> { "iOS" }, Value = 10d },
                        new On { Platform = new List<string> { "Android" }, Value = 12d }
                    }
                }
            };
            dispensationLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasDispensation"));
            idRow.Children.Add(dispensationLabel);

            details.Children.Add(idRow);

            var teamLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = Colors.White,
                FontSize = 10
            };
            // Team and grade are hidden unless the page sets ShowOriginalTeamAndGrade; when shown,
            // the spans render as name, a literal " | ", then grade, e.g. "Under 12 Blue |
            // Division 2".
            teamLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.ShowOriginalTeamAndGrade", source: page));
            var teamText = new FormattedString();
            var teamNameSpan = new Span();
            teamNameSpan.SetBinding(Span.TextProperty, new Binding("RegisteredTeamName"));
            teamText.Spans.Add(teamNameSpan);
            teamText.Spans.Add(new Span { Text = " | " });
            var teamGradeSpan = new Span();
            teamGradeSpan.SetBinding(Span.TextProperty, new Binding("RegisteredTeamGrade"));
            teamText.Spans.Add(teamGradeSpan);
            teamLabel.FormattedText = teamText;
            details.Children.Add(teamLabel);

            var additionalPositions = new StackLayout { Orientation = StackOrientation.Horizontal };
            // This flag comes from the page, so the container shows or hides as a whole for all
            // rows, while each chip inside also hides on its own when its value is empty.
            additionalPositions.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.HasAdditionalPositions", source: page));

            // Builds one bordered chip for a member property path: the same path drives both the
            // chip's visibility (through HasValueConverter) and its label text, so an empty value
            // hides the chip instead of showing a blank box.
            PancakeView CreateAdditionalPosition(string path)
            {
                var container = new PancakeView();
                container.SetValue(VisualElement.StyleProperty, FindStaticResource("AdditionalPositionContainer"));
                var border = new BorderMarkupExtension();
                border.SetValue(BorderMarkupExtension.ColorProperty, FindStaticResource("GameDayIconColour"));
                // A 2-unit border colored with the GameDayIconColour resource outlines each chip.
                border.Thickness = 2;
                container.SetValue(PancakeView.BorderProperty, ((IMarkupExtension<BorderMarkup>)border).ProvideValue(null));
                container.SetBinding(VisualElement.IsVisibleProperty, new Binding(path,
                    converter: (IValueConverter)FindStaticResource("HasValueConverter")));

                var label = new Label();
                label.SetValue(VisualElement.StyleProperty, FindStaticResource("AdditionalPositionLabel"));
                label.SetBinding(Label.TextProperty, new Binding(path));
                // The label is placed through Border.ContentProperty rather than a typed Content
                // property, the same way the card's content is set further down.
                container.SetValue(Border.ContentProperty, label);
                return container;
            }

            // Exactly two chips are created, for AdditionalPosition1 and AdditionalPosition2, in
            // that order left to right.
            additionalPositions.Children.Add(CreateAdditionalPosition("AdditionalPosition1"));
            additionalPositions.Children.Add(CreateAdditionalPosition("AdditionalPosition2"));
            details.Children.Add(additionalPositions);

            cardGrid.Children.Add(details);

            // Player photo
            var playerImage = new Image
            {
                WidthRequest = 85,
                HeightRequest = 85,
                Aspect = Aspect.AspectFill
            };
            Grid.SetColumn(playerImage, 2);
            // PlayerImageOrDefaultConverter turns PlayerImage into the image source; AspectFill
            // crops the photo to fill the fixed 85x85 box.
            playerImage.SetBinding(Image.SourceProperty, new Binding("PlayerImage",
                converter: (IValueConverter)FindStaticResource("PlayerImageOrDefaultConverter")));
            cardGrid.Children.Add(playerImage);

            // Starting marker
            var startingArea = new Grid();
            // Shares column 2 with the photo, so the starting marker is drawn over the top of the
            // image.
            Grid.SetColumn(startingArea, 2);
            // Unlike the other page flags, CanSetStarting is read from the MemberList element's
            // BindingContext, not from the page's.
            startingArea.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.CanSetStarting", source: memberList));

            var startingTap = new TapGestureRecognizer();
            ((INameScope)nameScope).RegisterName("StartingTap", startingTap);
            // StyleId is set to the registered name only when nothing has set it already, so an
            // existing StyleId is kept.
            if (startingTap.StyleId == null)
            {
                startingTap.StyleId = "StartingTap";
            }
            startingTap.Tapped += StartingTap_OnTapped;
            startingTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            startingArea.GestureRecognizers.Add(startingTap);

            // The negative top and right margins push the square up and right beyond the cell's
            // corner, and the 135-degree rotation turns it into a diamond, so it appears as a
            // diagonal band across the photo's top-right corner.
            var startingBanner = new BoxView
            {
                Opacity = 0.7,
                Margin = new Thickness(25, -40, -40, 0),
                Rotation = 135,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                HeightRequest = 80,
                WidthRequest = 80
            };
            startingBanner.SetValue(VisualElement.BackgroundColorProperty, FindStaticResource("TextLightDark"));
            // When the member's IsStarting matches the trigger value, the setter swaps the grey
            // background for the GameDayIconColour dynamic resource; when it stops matching, the
            // grey set above returns.
            var startingTrigger = new DataTrigger(typeof(BoxView))
            {
                Binding = new Binding("IsStarting"),
                Value = "true"
            };
            startingTrigger.Setters.Add(new Setter
            {
                Property = VisualElement.BackgroundColorProperty,
                Value = new DynamicResource("GameDayIconColour")
            });
            startingBanner.Triggers.Add(startingTrigger);
            startingArea.Children.Add(startingBanner);

            // The caption is rotated 45 degrees to lie along the diagonal band.
            startingArea.Children.Add(new Label
            {
                Rotation = 45,
                HorizontalOptions = LayoutOptions.End,
                AnchorX = 0.5,
                AnchorY = 0.5,
                VerticalOptions = LayoutOptions.Start,
                Text = "Starting",
                Margin = new Thickness(10, 10, 10, 0),
                TextColor = Colors.White,
                FontSize = 8
            });
            cardGrid.Children.Add(startingArea);

            cardContent.Children.Add(cardGrid);
            card.SetValue(Border.ContentProperty, cardContent);

            // Wrapping the card in a vertical stack gives the swipe view a single layout child as
            // its content.
            var layout = new VerticalStackLayout();
            layout.Children.Add(card);
            swipeView.Content = layout;

            return swipeView;
        }

        /// <summary>
        /// Resolves a resource key the way a StaticResource lookup would: page resources first,
        /// then the current application's resources. A key found in both returns the page's value.
        /// If Application.Current is null, only the page is searched.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources.TryGetValue(key, out var value))
            {
                return value;
            }
            if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }
            // Fails loudly, naming the key, so a typo or missing resource surfaces while the row
            // is being built instead of as a silently wrong style.
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}

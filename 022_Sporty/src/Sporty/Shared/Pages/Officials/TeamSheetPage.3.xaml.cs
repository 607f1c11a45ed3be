/*
 * Builds, in code, the view for one team member row of the officials' team sheet list. The row is
 * a side context menu wrapping a purple frame, and the frame holds a position badge, name and id
 * details, registered team info, a photo with rotate and long-press actions, and starting and
 * captain corner markers. Bindings without a source resolve against the member item that becomes
 * the row's binding context. Page-wide flags are read through the page's own BindingContext
 * (source: this) or through MemberList's BindingContext. FindResource and PlatformFontSize supply
 * the colours, converters, fonts and sizes the builder uses.
 */
using ContextMenu;
using ContextMenu.Views;
using ImageCircle.Forms.Plugin.Abstractions;
using Sporty.Shared.Converters;
using Sporty.Shared.Dto;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.Officials;
using System;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamSheetPage : ContentPage, IPage
    {
        /// <summary>
        /// Each call builds a fresh control tree and hooks fresh event handlers, so no controls or
        /// converters are shared between rows. It returns the context menu, not the frame, as the
        /// root.
        /// </summary>
        private View LoadMemberTemplate()
        {
            var menu = new SideContextMenuView();
            // The inverse converter flips IsTeamSheetCompleted, so a completed sheet (true)
            // disables the menu and an open sheet (false) enables it. The path begins with
            // BindingContext because the source is the page itself.
            menu.SetBinding(VisualElement.IsEnabledProperty, new Binding("BindingContext.TeamSheetSubmission.IsTeamSheetCompleted", converter: (IValueConverter)FindResource("InverseBoolValueConverter"), source: this));
            menu.SetValue(BaseContextMenuView.IsAutoCloseEnabledProperty, true);
            // The handler is attached once per built row, so every row raises
            // BaseContextMenuView_OnContextMenuOpened.
            menu.ContextMenuOpened += BaseContextMenuView_OnContextMenuOpened;

            var frame = new Frame
            {
                BackgroundColor = Color.FromHex("#512DA8"),
                IsClippedToBounds = true,
                Margin = new Thickness(10, 5, 10, 0),
                Padding = new Thickness(0),
                CornerRadius = 0
            };
            // The frame width follows MemberList's Width through MenuFitWidthConverter with
            // parameter "20", so it is re-evaluated whenever the list is resized.
            frame.SetBinding(VisualElement.WidthRequestProperty, new Binding("Width", converter: (IValueConverter)FindResource("MenuFitWidthConverter"), converterParameter: "20", source: MemberList));
            // While the member's IsStarting is true, the border takes GameDayIconColour. When it
            // turns false, the trigger drops the setter and the border returns to its default.
            var startingFrameTrigger = new DataTrigger(typeof(Frame)) { Binding = new Binding("IsStarting"), Value = true };
            // DynamicResource keeps the border colour tied to the resource key, so a later change
            // to GameDayIconColour is picked up.
            startingFrameTrigger.Setters.Add(new Setter { Property = Frame.BorderColorProperty, Value = new DynamicResource("GameDayIconColour") });
            frame.Triggers.Add(startingFrameTrigger);

            var content = new StackLayout
            {
                Padding = new Thickness(0),
                BackgroundColor = (Color)FindResource("SportyDarkGrey")
            };
            // Tapping anywhere on the content calls MemberList_OnItemTapped. The "." binding makes
            // the command parameter the member item itself, so the handler can tell which row was
            // tapped.
            var itemTap = new TapGestureRecognizer();
            itemTap.Tapped += MemberList_OnItemTapped;
            itemTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            content.GestureRecognizers.Add(itemTap);

            var grid = new Grid();
            // The row has three columns: 60 fixed for the position badge, star for the member
            // details, and 100 fixed for the photo and its overlays.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(100) });

            // Position badge
            var positionGrid = new Grid { Padding = new Thickness(10, 0, 0, 0) };

            // This circle sits behind the position text in column 0. Its fill comes from the
            // GameDayIconColour dynamic resource.
            var positionCircle = new CircleImage
            {
                Aspect = Aspect.AspectFill,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 40,
                WidthRequest = 40
            };
            positionCircle.SetDynamicResource(CircleImage.FillColorProperty, "GameDayIconColour");
            Grid.SetColumn(positionCircle, 0);
            positionGrid.Children.Add(positionCircle);

            var positionLabel = new Label
            {
                TextColor = (Color)FindResource("TextLight"),
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                HeightRequest = 50,
                WidthRequest = 50,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetColumn(positionLabel, 0);
            // The converter is bindable, and its Fixture is bound from the page's BindingContext
            // so it can turn Position into text using fixture data. Each row gets its own
            // converter instance.
            var positionConverter = new DefaultTeamPositionConverter();
            positionConverter.SetBinding(DefaultTeamPositionConverter.FixtureProperty, new Binding("BindingContext.Fixture", source: this));
            positionLabel.SetBinding(Label.TextProperty, new Binding("Position", converter: positionConverter));
            positionGrid.Children.Add(positionLabel);

            // Overlaid at the bottom of the badge cell, this label is visible only while the
            // member's IsFrontRow is true.
            var frontRowLabel = new Label
            {
                VerticalTextAlignment = TextAlignment.End,
                Margin = new Thickness(0, 0, 0, 5),
                LineBreakMode = LineBreakMode.NoWrap,
                FontSize = 9,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = "Front Row",
                TextColor = Color.White
            };
            frontRowLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsFrontRow"));
            Grid.SetColumn(frontRowLabel, 0);
            positionGrid.Children.Add(frontRowLabel);

            grid.Children.Add(positionGrid);

            // This label goes straight into the outer grid, not the badge grid. It spans columns 0
            // and 1 and sits bottom-left with a 15 left margin, under the badge and details.
            var additionalPositionLabel = new Label
            {
                FontSize = 12,
                Margin = new Thickness(15, 0, 0, 5),
                HorizontalOptions = LayoutOptions.Start,
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.End
            };
            additionalPositionLabel.SetBinding(Label.TextProperty, new Binding("AdditionalPosition1"));
            Grid.SetColumnSpan(additionalPositionLabel, 2);
            Grid.SetColumn(additionalPositionLabel, 0);
            grid.Children.Add(additionalPositionLabel);

            // Member details
            var detailsLayout = new StackLayout
            {
                Padding = new Thickness(0, 10, 0, 10),
                Spacing = 2,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            Grid.SetColumn(detailsLayout, 1);

            var nameLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = Color.White,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            detailsLayout.Children.Add(nameLabel);

            var idLayout = new StackLayout { Orientation = StackOrientation.Horizontal };

            // The rugby id and the person id both read the page's IsRugby flag, one directly and
            // one inverted. For any value of the flag exactly one of the two is visible.
            var rugbyIdLabel = new Label
            {
                TextColor = (Color)FindResource("TextLightDark"),
                FontSize = PlatformFontSize()
            };
            rugbyIdLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsRugby", source: this));
            rugbyIdLabel.SetBinding(Label.TextProperty, new Binding("RugbyId", stringFormat: "Rugby Id - {0}"));
            idLayout.Children.Add(rugbyIdLabel);

            var memberIdLabel = new Label
            {
                TextColor = (Color)FindResource("TextLightDark"),
                FontSize = PlatformFontSize()
            };
            memberIdLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsRugby", converter: (IValueConverter)FindResource("InverseBoolValueConverter"), source: this));
            memberIdLabel.SetBinding(Label.TextProperty, new Binding("MemberId", stringFormat: "Person Id - {0}"));
            idLayout.Children.Add(memberIdLabel);

            // The red asterisk follows the id and shows only while HasDispensation is true.
            var dispensationLabel = new Label
            {
                Text = "*",
                TextColor = Color.Red,
                FontSize = PlatformFontSize()
            };
            dispensationLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasDispensation"));
            idLayout.Children.Add(dispensationLabel);

            detailsLayout.Children.Add(idLayout);

            var registeredTeamLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = Color.White,
                FontSize = 10
            };
            // The whole line is hidden unless the page's ShowOriginalTeamAndGrade is true.
            registeredTeamLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.ShowOriginalTeamAndGrade", source: this));
            // The two bound spans and the fixed separator render as "RegisteredTeamName |
            // RegisteredTeamGrade". An empty value leaves only its side of the separator blank.
            var registeredTeamText = new FormattedString();
            var teamNameSpan = new Span();
            teamNameSpan.SetBinding(Span.TextProperty, new Binding("RegisteredTeamName"));
            registeredTeamText.Spans.Add(teamNameSpan);
            registeredTeamText.Spans.Add(new Span { Text = " | " });
            var teamGradeSpan = new Span();
            teamGradeSpan.SetBinding(Span.TextProperty, new Binding("RegisteredTeamGrade"));
            registeredTeamText.Spans.Add(teamGradeSpan);
            registeredTeamLabel.FormattedText = registeredTeamText;
            detailsLayout.Children.Add(registeredTeamLabel);

            grid.Children.Add(detailsLayout);

            // Player photo
            var playerImage = new Image
            {
                WidthRequest = 85,
                HeightRequest = 85,
                Aspect = Aspect.AspectFill
            };
            Grid.SetColumn(playerImage, 2);
            playerImage.SetBinding(Image.SourceProperty, new Binding("PlayerImageOrDefault"));
            // The press must be held for 1000 ms. The command comes from MemberList's
            // BindingContext, not from the member item, and it receives the member as its
            // parameter.
            playerImage.SetValue(TouchEffect.LongPressDurationProperty, 1000);
            playerImage.SetBinding(TouchEffect.LongPressCommandParameterProperty, new Binding("."));
            playerImage.SetBinding(TouchEffect.LongPressCommandProperty, new Binding("BindingContext.ImageLongPressCommand", source: MemberList));
            grid.Children.Add(playerImage);

            // This is an icon glyph from the FontAwesomeSolid font, shown in the top-left corner
            // of the photo column.
            var rotateLabel = new Label
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Start,
                FontFamily = (string)FindResource("FontAwesomeSolid"),
                TextColor = Color.Green,
                Padding = new Thickness(5),
                FontSize = 15,
                Text = "\uF01E"
            };
            Grid.SetColumn(rotateLabel, 2);
            var rotateTap = new TapGestureRecognizer();
            rotateTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            // The tap runs RotateImageCommand from MemberList's BindingContext with the member
            // item as parameter.
            rotateTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.RotateImageCommand", source: MemberList));
            rotateLabel.GestureRecognizers.Add(rotateTap);
            grid.Children.Add(rotateLabel);

            // Starting marker
            var startingGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.End
            };
            Grid.SetColumn(startingGrid, 2);
            // The starting marker exists visually only while the list's context reports
            // CanSetStarting. Its tap goes to StartingTap_OnTapped with the member item as
            // parameter.
            startingGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.CanSetStarting", source: MemberList));
            var startingTap = new TapGestureRecognizer { StyleId = "StartingTap" };
            startingTap.Tapped += StartingTap_OnTapped;
            startingTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            startingGrid.GestureRecognizers.Add(startingTap);

            // The 80x80 box is rotated 135 degrees and pushed 40 outward past the top and right
            // edges. Because the frame clips to its bounds, only a triangular corner remains
            // visible.
            var startingBanner = new BoxView
            {
                Opacity = 0.7,
                Margin = new Thickness(0, -40, -40, 0),
                Rotation = 135,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                BackgroundColor = (Color)FindResource("TextLightDark"),
                HeightRequest = 80,
                WidthRequest = 80
            };
            // The banner is TextLightDark grey by default and switches to GameDayIconColour while
            // the member's IsStarting is true, matching the frame border trigger.
            var startingBannerTrigger = new DataTrigger(typeof(BoxView)) { Binding = new Binding("IsStarting"), Value = true };
            startingBannerTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new DynamicResource("GameDayIconColour") });
            startingBanner.Triggers.Add(startingBannerTrigger);
            startingGrid.Children.Add(startingBanner);

            // The label is rotated 45 degrees so the word lies along the corner's diagonal.
            var startingLabel = new Label
            {
                Rotation = 45,
                HorizontalOptions = LayoutOptions.End,
                AnchorX = 0.5,
                AnchorY = 0.5,
                VerticalOptions = LayoutOptions.Start,
                Text = "Starting",
                Margin = new Thickness(10, 10, 10, 0),
                TextColor = Color.White,
                FontSize = 8
            };
            startingGrid.Children.Add(startingLabel);

            grid.Children.Add(startingGrid);

            // Captain marker
            var captainGrid = new Grid();
            Grid.SetColumn(captainGrid, 2);
            // The captain bar and its label show only when two things are true: this grid's
            // CanSetCaptain from the list context, and the item's own IsCaptain.
            captainGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.CanSetCaptain", source: MemberList));

            var captainBar = new BoxView
            {
                Opacity = 0.7,
                Margin = new Thickness(0),
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.End,
                HeightRequest = 15
            };
            captainBar.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCaptain"));
            // A dynamic resource is used here, so a later change to TextLightDark recolours the
            // bar.
            captainBar.SetDynamicResource(VisualElement.BackgroundColorProperty, "TextLightDark");
            captainGrid.Children.Add(captainBar);

            var captainLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                AnchorX = 50,
                VerticalOptions = LayoutOptions.End,
                Text = "Captain",
                Margin = new Thickness(0, 0, 0, 2),
                TextColor = Color.White,
                FontSize = 8
            };
            captainLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCaptain"));
            captainGrid.Children.Add(captainLabel);

            grid.Children.Add(captainGrid);

            content.Children.Add(grid);
            frame.Content = content;

            // The frame becomes the menu's visible view. The context template calls
            // CreateMemberContextMenu to build the menu's action area whenever the template is
            // inflated.
            menu.SetValue(BaseContextMenuView.ViewProperty, frame);
            menu.SetValue(BaseContextMenuView.ContextTemplateProperty, new DataTemplate(CreateMemberContextMenu));
            return menu;
        }

        /// <summary>
        /// The page's own Resources are checked first, then the application's. If neither holds the
        /// key, the application dictionary's indexer throws KeyNotFoundException. Callers cast the
        /// result, so a resource of the wrong type fails at the cast.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            return Application.Current.Resources[key];
        }

        /// <summary>
        /// Gives the id and dispensation labels their size: 10 on iOS, 12 on Android, and 0 on any
        /// other platform.
        /// </summary>
        private static double PlatformFontSize()
        {
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    return 10;
                case Device.Android:
                    return 12;
                default:
                    return 0;
            }
        }
    }
}

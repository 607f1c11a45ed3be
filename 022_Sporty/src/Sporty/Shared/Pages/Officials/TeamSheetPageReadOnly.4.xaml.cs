/*
 * Code-behind for a read-only team sheet page that builds, in code, the card shown for each member
 * in the MemberList list. The constructor wires the list's binding context to the page, and
 * LoadMemberTemplate returns a fresh ViewCell whose controls bind partly to the member item and
 * partly to the page itself (its Fixture and BindingContext.IsRugby). The card places a position
 * badge, the name and identifiers, and a photo with a starting ribbon across three grid columns.
 * IdFontSize and FindResource are helpers the template calls while building each card.
 */
using DLToolkit.Forms.Controls;
using Sporty.Shared.Interfaces;
using System.Collections.Generic;
using ImageCircle.Forms.Plugin.Abstractions;
using Plugin.LatestVersion;
using Sporty.Shared.Constants;
using Sporty.Shared.Converters;
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces.Officials;
using Sporty.Shared.Models;
using Sporty.Shared.Models.Officials;
using Sporty.Shared.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Button = Xamarin.Forms.Button;
using NavigationPage = Xamarin.Forms.NavigationPage;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamSheetPageReadOnly : ContentPage, IPage
    {
        public TeamSheetPageReadOnly()
        {
            // InitializeComponent must run first because it creates MemberList and the XAML
            // resources; the assignment below would otherwise hit a null field.
            InitializeComponent();

			NavigationPage.SetBackButtonTitle(this, "Back");

            // Bindings on the list itself now resolve against the page instead of the inherited
            // context.
            MemberList.BindingContext = this;

            // Keeps content clear of the iOS notch and home indicator; other platforms ignore this
            // call.
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);
        }

        /// <summary>
        /// Builds a new card on each call, so every list row gets its own control tree. Returning
        /// object fits the Func&lt;object&gt; factory that a DataTemplate accepts.
        /// </summary>
        private object LoadMemberTemplate()
        {
            var frame = new Frame
            {
                BackgroundColor = Color.FromHex("#512DA8"),
                IsClippedToBounds = true,
                Margin = new Thickness(10, 5, 10, 0),
                Padding = new Thickness(0),
                CornerRadius = 0
            };
            // Ties the card width to the list's current width, so the card tracks the list as it
            // resizes.
            frame.SetBinding(Frame.WidthRequestProperty, new Binding("Width", source: MemberList));

            // The outline colour changes only while the item's IsStarting matches the trigger
            // value. Otherwise the frame keeps its default outline.
            var startingOutline = new DataTrigger(typeof(Frame))
            {
                Binding = new Binding("IsStarting"),
                Value = "true"
            };
            startingOutline.Setters.Add(new Setter
            {
                Property = Frame.OutlineColorProperty,
                Value = new Xamarin.Forms.Internals.DynamicResource("Primary")
            });
            frame.Triggers.Add(startingOutline);

            var content = new StackLayout
            {
                Padding = new Thickness(0),
                BackgroundColor = (Color)FindResource("SportyDarkGrey")
            };

            // No rows are defined, so every child placed in this grid shares row 0 and may overlap
            // vertically. The columns are 60 for the badge, the remaining width for the details
            // and 100 for the photo.
            var layout = new Grid();
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60) });
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(100) });

            // Position badge
            var positionGrid = new Grid { Padding = new Thickness(10, 0, 0, 0) };

            // The circle, the position number and the two small tags all sit in the single cell of
            // positionGrid, layered in the order they are added.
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

            var positionConverter = new DefaultTeamPositionConverter();
            // The converter's Fixture comes from the page rather than the member item, so every
            // card formats its position against the same fixture.
            positionConverter.SetBinding(DefaultTeamPositionConverter.FixtureProperty, new Binding("Fixture", source: this));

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
            // Position is read from the member item and passed through positionConverter before it
            // is displayed.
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
                TextColor = Color.White
            };
            frontRowLabel.SetBinding(Label.IsVisibleProperty, new Binding("IsFrontRow"));
            Grid.SetColumn(frontRowLabel, 0);
            positionGrid.Children.Add(frontRowLabel);

            // Anchored to the bottom of the badge cell. The Front Row label also aligns its text
            // to the bottom, so when both flags are true the two labels share that area.
            var captainLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                AnchorX = 50,
                VerticalOptions = LayoutOptions.End,
                Text = "Captain",
                Margin = new Thickness(0, 0, 0, 2),
                TextColor = Color.White,
                FontSize = 9
            };
            captainLabel.SetBinding(Label.IsVisibleProperty, new Binding("IsCaptain"));
            positionGrid.Children.Add(captainLabel);

            layout.Children.Add(positionGrid);

            var additionalPositionLabel = new Label
            {
                FontSize = 12,
                Margin = new Thickness(15, 0, 0, 5),
                HorizontalOptions = LayoutOptions.Start,
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.End
            };
            additionalPositionLabel.SetBinding(Label.TextProperty, new Binding("AdditionalPosition1"));
            // Spans the badge and details columns and is bottom-aligned, so it overlays the lower
            // edge of both.
            Grid.SetColumnSpan(additionalPositionLabel, 2);
            Grid.SetColumn(additionalPositionLabel, 0);
            layout.Children.Add(additionalPositionLabel);

            // Name and identifiers
            var details = new StackLayout
            {
                Padding = new Thickness(0, 10, 0, 10),
                Spacing = 2,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            Grid.SetColumn(details, 1);

            var nameLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = Color.White,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            details.Children.Add(nameLabel);

            var identifiers = new StackLayout { Orientation = StackOrientation.Horizontal };

            var rugbyIdLabel = new Label
            {
                TextColor = (Color)FindResource("TextLightDark"),
                FontSize = IdFontSize()
            };
            // The path runs from the page, not the member item, so every card shows or hides this
            // label together.
            rugbyIdLabel.SetBinding(Label.IsVisibleProperty, new Binding("BindingContext.IsRugby", source: this));
            rugbyIdLabel.SetBinding(Label.TextProperty, new Binding("RugbyId", stringFormat: "Rugby Id - {0}"));
            identifiers.Children.Add(rugbyIdLabel);

            var memberIdLabel = new Label
            {
                TextColor = (Color)FindResource("TextLightDark"),
                FontSize = IdFontSize()
            };
            // The inverse converter makes this label the complement of the rugby id. For example,
            // when IsRugby is true the rugby id shows and the person id is hidden.
            memberIdLabel.SetBinding(Label.IsVisibleProperty, new Binding("BindingContext.IsRugby",
                converter: (IValueConverter)FindResource("InverseBoolValueConverter"), source: this));
            memberIdLabel.SetBinding(Label.TextProperty, new Binding("MemberId", stringFormat: "Person Id - {0}"));
            identifiers.Children.Add(memberIdLabel);

            var dispensationLabel = new Label
            {
                Text = "*",
                TextColor = Color.Red,
                FontSize = IdFontSize()
            };
            // The red asterisk appears only for members whose HasDispensation is true.
            dispensationLabel.SetBinding(Label.IsVisibleProperty, new Binding("HasDispensation"));
            identifiers.Children.Add(dispensationLabel);

            details.Children.Add(identifiers);
            layout.Children.Add(details);

            // Photo
            var playerImage = new Image
            {
                WidthRequest = 85,
                HeightRequest = 85,
                Aspect = Aspect.AspectFill
            };
            Grid.SetColumn(playerImage, 2);
            playerImage.SetBinding(Image.SourceProperty, new Binding("PlayerImageOrDefault"));
            layout.Children.Add(playerImage);

            // Starting corner ribbon
            var startingGrid = new Grid();
            // The ribbon shares column 2 with the photo and is drawn over it because it is added
            // later.
            Grid.SetColumn(startingGrid, 2);
            // The whole ribbon, including the Starting text, shows only when the page's context
            // reports IsRugby.
            startingGrid.SetBinding(Grid.IsVisibleProperty, new Binding("BindingContext.IsRugby", source: this));

            // A 60 by 60 square is aligned to the top-right, rotated 45 degrees and shifted 30
            // right and 30 up. Only a triangle remains over the photo corner, since the frame's
            // IsClippedToBounds cuts away whatever falls outside the card.
            var ribbon = new BoxView
            {
                Opacity = 0.7,
                Margin = new Thickness(25, 0, 0, 0),
                Rotation = 45,
                TranslationX = 30,
                TranslationY = -30,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                BackgroundColor = (Color)FindResource("TextLightDark"),
                HeightRequest = 60,
                WidthRequest = 60
            };
            // The ribbon defaults to TextLightDark. It switches to the Primary colour while the
            // item's IsStarting matches the trigger value.
            var startingRibbon = new DataTrigger(typeof(BoxView))
            {
                Binding = new Binding("IsStarting"),
                Value = "true"
            };
            startingRibbon.Setters.Add(new Setter
            {
                Property = BoxView.BackgroundColorProperty,
                Value = new Xamarin.Forms.Internals.DynamicResource("Primary")
            });
            ribbon.Triggers.Add(startingRibbon);
            startingGrid.Children.Add(ribbon);

            var plusLabel = new Label
            {
                Rotation = 45,
                HorizontalOptions = LayoutOptions.End,
                TranslationX = -5,
                TranslationY = 5,
                VerticalOptions = LayoutOptions.Start,
                Text = "+",
                TextColor = Color.White,
                FontSize = 8
            };
            // The "+" appears only for members whose IsStarting is false. It sits beside the
            // Starting text, which has no visibility binding of its own.
            plusLabel.SetBinding(Label.IsVisibleProperty, new Binding("IsStarting",
                converter: (IValueConverter)FindResource("InverseBoolValueConverter")));
            startingGrid.Children.Add(plusLabel);

            var startingLabel = new Label
            {
                Rotation = 45,
                HorizontalOptions = LayoutOptions.End,
                TranslationY = 10,
                VerticalOptions = LayoutOptions.Start,
                Text = "Starting",
                TextColor = Color.White,
                FontSize = 8
            };
            startingGrid.Children.Add(startingLabel);

            layout.Children.Add(startingGrid);

            content.Children.Add(layout);
            frame.Content = content;

            return new ViewCell { View = frame };
        }

        /// <summary>
        /// Builds an OnPlatform value that holds 10 for iOS and 12 for Android. The implicit
        /// conversion to double in the return picks the entry for the running platform.
        /// </summary>
        private static double IdFontSize()
        {
            var size = new OnPlatform<double>();
            size.Platforms.Add(new Xamarin.Forms.On { Platform = new List<string> { Device.iOS }, Value = 10d });
            size.Platforms.Add(new Xamarin.Forms.On { Platform = new List<string> { Device.Android }, Value = 12d });
            return size;
        }

        /// <summary>
        /// Looks first in the page's own Resources, then in the application's resources. The
        /// application indexer throws if the key is missing there too, and the casts at the call
        /// sites fail if the found value is not the expected type.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            return Xamarin.Forms.Application.Current.Resources[key];
        }
    }
}

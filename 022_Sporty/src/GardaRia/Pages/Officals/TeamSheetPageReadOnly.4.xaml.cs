/*
 * Shows a read-only team sheet: the allocations passed in are grouped by TeamStatus, highest key
 * first, and that grouping becomes the page's binding context. CreateMemberTemplate builds one
 * list cell per member entirely in code: a frame holding a position badge, name and id labels, a
 * photo and a rotated "Starting" corner marker. Most template bindings read the row item, but the
 * position converter and the rugby switches bind to the page itself (Fixture and
 * BindingContext.IsRugby). GetResource and PlatformFontSize supply the colours, converters and
 * font sizes the template uses.
 */
using FFImageLoading.Transformations;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using ContextMenu.Interfaces;
using ImageCircle.Forms.Plugin.Abstractions;

using Sporty.Shared.Converters;
using Sporty.Shared.Interfaces;
using Sporty.Api.Officials.Models;
using System.Linq;

namespace GardaRia.Pages.Officals
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TeamSheetPageReadOnly : ContentPage, IPage
	{
        /// <summary>
        /// Holds the caller's list as given; the grouping set in the constructor reads from it.
        /// </summary>
        private List<OfficialTeamAllocationModel> _allocations;

        public TeamSheetPageReadOnly(List<OfficialTeamAllocationModel> allocations)
		{
            _allocations = allocations;

            InitializeComponent();

            // The query is deferred and runs when the binding context is enumerated. For example,
            // statuses [1, 2, 1] give a group keyed 2 and then a group keyed 1 holding two items,
            // kept in their original order. A null list throws here, before the page is usable.
            BindingContext = _allocations.GroupBy(x => x.TeamStatus).OrderByDescending(x => x.Key);
		}

        /// <summary>
        /// The factory lambda runs once per cell the list creates, so each row gets its own fresh
        /// tree of views, triggers and converter.
        /// </summary>
        private DataTemplate CreateMemberTemplate()
        {
            return new DataTemplate(() =>
            {
                var frame = new Frame
                {
                    BackgroundColor = Color.FromHex("#512DA8"),
                    IsClippedToBounds = true,
                    Margin = new Thickness(10, 5, 10, 0),
                    Padding = new Thickness(0),
                    CornerRadius = 0
                };
                // Ties each row's width to the MemberList element, so rows resize with the list
                // instead of measuring their own content.
                frame.SetBinding(VisualElement.WidthRequestProperty, new Binding("Width", source: MemberList));

                // When the row's IsStarting matches "true", the outline takes the Primary dynamic
                // resource; otherwise the frame keeps its default outline.
                var startingFrameTrigger = new DataTrigger(typeof(Frame))
                {
                    Binding = new Binding("IsStarting"),
                    Value = "true"
                };
                startingFrameTrigger.Setters.Add(new Setter { Property = Frame.OutlineColorProperty, Value = new DynamicResource("Primary") });
                frame.Triggers.Add(startingFrameTrigger);

                var content = new StackLayout
                {
                    Padding = new Thickness(0),
                    BackgroundColor = (Color)GetResource("SportyDarkGrey")
                };

                var grid = new Grid();
                // Three columns: 60 units for the position badge, the remaining width for name and
                // ids, and 100 units for the photo and starting marker.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(100) });

                // Position column
                var positionGrid = new Grid { Padding = new Thickness(10, 0, 0, 0) };

                var positionCircle = new CircleImage
                {
                    Aspect = Aspect.AspectFill,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    HeightRequest = 40,
                    WidthRequest = 40
                };
                // Set as a dynamic resource, so the badge fill follows later changes to
                // GameDayIconColour.
                positionCircle.SetDynamicResource(CircleImage.FillColorProperty, "GameDayIconColour");
                Grid.SetColumn(positionCircle, 0);
                positionGrid.Children.Add(positionCircle);

                var positionConverter = new DefaultTeamPositionConverter();
                // The converter is bound to the page's Fixture, so the position text it produces
                // can depend on the current fixture, not only on the row.
                positionConverter.SetBinding(DefaultTeamPositionConverter.FixtureProperty, new Binding("Fixture", source: this));

                var positionLabel = new Label
                {
                    TextColor = (Color)GetResource("TextLight"),
                    FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                    HeightRequest = 50,
                    WidthRequest = 50,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center
                };
                // The label sits over the 40-unit circle in the same cell, so the converted
                // position is drawn inside the badge.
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
                    TextColor = Color.White
                };
                // Bottom-aligned in the same cell, the "Front Row" caption overlaps the lower edge
                // of the badge and appears only when IsFrontRow is true.
                frontRowLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsFrontRow"));
                Grid.SetColumn(frontRowLabel, 0);
                positionGrid.Children.Add(frontRowLabel);

                grid.Children.Add(positionGrid);

                // Name and ids column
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
                    TextColor = Color.White,
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
                };
                nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
                detailsStack.Children.Add(nameLabel);

                var idStack = new StackLayout { Orientation = StackOrientation.Horizontal };

                var rugbyIdLabel = new Label
                {
                    TextColor = (Color)GetResource("TextLightDark"),
                    FontSize = PlatformFontSize()
                };
                // The rugby id and person id labels use the page's IsRugby flag, directly and
                // inverted, so at most one of the two shows.
                rugbyIdLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsRugby", source: this));
                rugbyIdLabel.SetBinding(Label.TextProperty, new Binding("RugbyId", stringFormat: "Rugby Id - {0}"));
                idStack.Children.Add(rugbyIdLabel);

                var personIdLabel = new Label
                {
                    TextColor = (Color)GetResource("TextLightDark"),
                    FontSize = PlatformFontSize()
                };
                // The inverse converter comes from resources; if the key is absent, GetResource
                // fails while the cell is being built.
                personIdLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsRugby", converter: (IValueConverter)GetResource("InverseBoolValueConverter"), source: this));
                personIdLabel.SetBinding(Label.TextProperty, new Binding("MemberId", stringFormat: "Person Id - {0}"));
                idStack.Children.Add(personIdLabel);

                var dispensationLabel = new Label
                {
                    Text = "*",
                    TextColor = Color.Red,
                    FontSize = PlatformFontSize()
                };
                // Adds a red asterisk after the id when the member has a dispensation.
                dispensationLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasDispensation"));
                idStack.Children.Add(dispensationLabel);

                detailsStack.Children.Add(idStack);
                grid.Children.Add(detailsStack);

                // Photo column
                var playerImage = new Image
                {
                    WidthRequest = 85,
                    HeightRequest = 85,
                    Aspect = Aspect.AspectFill
                };
                Grid.SetColumn(playerImage, 2);
                // Binds to PlayerImageOrDefault, which the row item supplies, so no fallback image
                // is chosen here.
                playerImage.SetBinding(Image.SourceProperty, new Binding("PlayerImageOrDefault"));
                grid.Children.Add(playerImage);

                // Starting marker
                var startingGrid = new Grid();
                Grid.SetColumn(startingGrid, 2);
                // The whole corner marker is hidden unless the page's IsRugby is true.
                startingGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsRugby", source: this));

                // Rotated 45 degrees, pushed to the top-right and shifted 30 up and 30 right, the
                // square shows as a diagonal ribbon across the photo's corner, clipped by the
                // frame.
                var startingBox = new BoxView
                {
                    Opacity = 0.7,
                    Margin = new Thickness(25, 0, 0, 0),
                    Rotation = 45,
                    TranslationX = 30,
                    TranslationY = -30,
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Start,
                    BackgroundColor = (Color)GetResource("TextLightDark"),
                    HeightRequest = 60,
                    WidthRequest = 60
                };

                var startingBoxTrigger = new DataTrigger(typeof(BoxView))
                {
                    Binding = new Binding("IsStarting"),
                    Value = "true"
                };
                // Starting members get the Primary colour on the ribbon, matching the frame
                // outline trigger above.
                startingBoxTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new DynamicResource("Primary") });
                startingBox.Triggers.Add(startingBoxTrigger);
                startingGrid.Children.Add(startingBox);

                var addLabel = new Label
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
                // The "+" appears only for members who are not starting.
                addLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsStarting", converter: (IValueConverter)GetResource("InverseBoolValueConverter")));
                startingGrid.Children.Add(addLabel);

                // This caption has no visibility binding of its own, so it shows whenever the
                // marker grid does, alongside the "+" for non-starters.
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

                grid.Children.Add(startingGrid);

                content.Children.Add(grid);
                frame.Content = content;

                return new ViewCell { View = frame };
            });
        }

        /// <summary>
        /// Page-level resources take precedence. Callers cast the result directly to Color or
        /// IValueConverter, so a value of the wrong type fails at the cast.
        /// </summary>
        private object GetResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            // The application dictionary's indexer is used without a check, so a key missing from
            // both dictionaries fails here rather than returning null.
            return Application.Current.Resources[key];
        }

        /// <summary>
        /// Returns 10 on iOS and 12 on Android; any other platform gets 0, which is passed straight
        /// to the labels' FontSize.
        /// </summary>
        private static double PlatformFontSize()
        {
            if (Device.RuntimePlatform == Device.iOS)
                return 10;

            if (Device.RuntimePlatform == Device.Android)
                return 12;

            return 0;
        }
	}
}

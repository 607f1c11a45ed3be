/*
 * Builds, in code, the view for one member row of a team sheet: a swipeable side context menu that
 * wraps a framed card. The card holds a position badge, name and ID details, the registered team,
 * extra positions, a player photo and a diagonal Starting ribbon. Bindings without a source read
 * the row's own item. Bindings with source this read the page's view model through BindingContext,
 * and the ribbon's visibility reads the member list's view model. Colours, styles and converters
 * come from GetResource, which searches the page's resources before the application's.
 */
using ContextMenu;
using ContextMenu.Views;
using ImageCircle.Forms.Plugin.Abstractions;
using Sporty.Shared.Converters;
using Sporty.Shared.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class TeamSheetReviewPage : ContentPage, IPage
  {

    public TeamSheetReviewPage()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Each call builds a fresh tree, so every row gets its own controls, converter and gesture
    /// recognizers. The returned object is the SideContextMenuView, with the card set as its view
    /// and its menu contents produced by LoadContextMenuTemplate.
    /// </summary>
    private object CreateMemberView()
    {
      var menuView = new SideContextMenuView();
      // Whether the menu can open is decided by the page view model, not the row item, so one flag
      // enables or disables it for every row.
      menuView.SetBinding(VisualElement.IsEnabledProperty, new Binding("BindingContext.IsSideContextMenuViewAvailable", source: this));
      menuView.SetValue(BaseContextMenuView.IsAutoCloseEnabledProperty, true);
      menuView.ContextMenuOpened += BaseContextMenuView_OnContextMenuOpened;

      var frame = new Frame
      {
        IsClippedToBounds = true,
        Margin = new Thickness(0, 5, 10, 0),
        Padding = new Thickness(0),
        HasShadow = false,
        CornerRadius = 0
      };
      // Tying the width to the member list keeps the card as wide as the list, with the 10 right
      // margin set above.
      frame.SetBinding(VisualElement.WidthRequestProperty, new Binding("Width", source: MemberList));
      // Outlines the card in the game-day colour while the row's member is marked as starting.
      var startingFrameTrigger = new DataTrigger(typeof(Frame)) { Binding = new Binding("IsStarting"), Value = "true" };
      startingFrameTrigger.Setters.Add(new Setter { Property = Frame.OutlineColorProperty, Value = new Xamarin.Forms.Internals.DynamicResource("GameDayIconColour") });
      frame.Triggers.Add(startingFrameTrigger);

      var container = new StackLayout
      {
        Padding = new Thickness(0),
        BackgroundColor = (Color)GetResource("SportyDarkGrey")
      };
      var memberTap = new TapGestureRecognizer();
      // A tap anywhere on the card runs the page view model's MemberSelectedCommand. The "."
      // binding passes the row item itself as the parameter.
      memberTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.MemberSelectedCommand", source: this));
      memberTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
      container.GestureRecognizers.Add(memberTap);

      var memberGrid = new Grid();
      // Columns are fixed 60 for the badge, the remaining width for details, and fixed 100 for the
      // photo and ribbon. For a 400-wide card the middle gets 400 - 60 - 100 = 240, less the
      // grid's column spacing.
      memberGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60) });
      memberGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
      memberGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(100) });

      // No column is set, so this grid lands in column 0. The circle, the position text and the
      // Front Row and Captain labels all overlap in that one cell.
      var positionGrid = new Grid { Padding = new Thickness(10, 0, 0, 0) };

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
        TextColor = (Color)GetResource("TextLight"),
        FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
        HeightRequest = 50,
        WidthRequest = 50,
        HorizontalTextAlignment = TextAlignment.Center,
        VerticalTextAlignment = TextAlignment.Center
      };
      Grid.SetColumn(positionLabel, 0);
      // A separate converter per row has its Fixture bound to the page's Fixture, so that value is
      // available when Position is converted.
      var positionConverter = new DefaultTeamPositionConverter();
      positionConverter.SetBinding(DefaultTeamPositionConverter.FixtureProperty, new Binding("BindingContext.Fixture", source: this));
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
      // Front Row and Captain both sit at the bottom of the badge, each shown only by its own flag
      // on the row item.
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
        TextColor = Color.White,
        FontSize = 9
      };
      captainLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCaptain"));
      positionGrid.Children.Add(captainLabel);
      memberGrid.Children.Add(positionGrid);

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
        FontSize = GetPlatformFontSize()
      };
      // The rugby and person ID labels are bound to IsRugby and to its inverse, so one or the
      // other shows. With IsRugby true and RugbyId 42 the text reads "Rugby Id - 42".
      rugbyIdLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsRugby", source: this));
      rugbyIdLabel.SetBinding(Label.TextProperty, new Binding("RugbyId", stringFormat: "Rugby Id - {0}"));
      idStack.Children.Add(rugbyIdLabel);

      var personIdLabel = new Label
      {
        FontSize = (double)GetResource("FontSizeBody"),
        TextColor = (Color)GetResource("TextLightDark")
      };
      personIdLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsRugby", converter: (IValueConverter)GetResource("InverseBoolValueConverter"), source: this));
      personIdLabel.SetBinding(Label.TextProperty, new Binding("MemberId", stringFormat: "Person Id - {0}"));
      idStack.Children.Add(personIdLabel);

      var dispensationLabel = new Label
      {
        Text = "*",
        TextColor = Color.Red,
        FontSize = GetPlatformFontSize()
      };
      // A red asterisk follows the ID while the member has a dispensation.
      dispensationLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasDispensation"));
      idStack.Children.Add(dispensationLabel);
      detailsStack.Children.Add(idStack);

      var teamLabel = new Label
      {
        LineBreakMode = LineBreakMode.TailTruncation,
        TextColor = Color.White,
        FontSize = 10
      };
      // Shown only when the page asks for it. Separate spans let name and grade bind independently
      // around a fixed " | " separator.
      teamLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.ShowOriginalTeamAndGrade", source: this));
      var teamName = new Span();
      teamName.SetBinding(Span.TextProperty, new Binding("RegisteredTeamName"));
      var teamGrade = new Span();
      teamGrade.SetBinding(Span.TextProperty, new Binding("RegisteredTeamGrade"));
      var teamText = new FormattedString();
      teamText.Spans.Add(teamName);
      teamText.Spans.Add(new Span { Text = " | " });
      teamText.Spans.Add(teamGrade);
      teamLabel.FormattedText = teamText;
      detailsStack.Children.Add(teamLabel);

      var additionalPositionsStack = new StackLayout { Orientation = StackOrientation.Horizontal };
      // The page flag gates the whole row. Each pill also hides itself according to its own value.
      additionalPositionsStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.HasAdditionalPositions", source: this));
      additionalPositionsStack.Children.Add(CreateAdditionalPositionView("AdditionalPosition1"));
      additionalPositionsStack.Children.Add(CreateAdditionalPositionView("AdditionalPosition2"));
      detailsStack.Children.Add(additionalPositionsStack);
      memberGrid.Children.Add(detailsStack);

      var playerImage = new Image
      {
        WidthRequest = 85,
        HeightRequest = 85,
        Aspect = Aspect.AspectFill
      };
      Grid.SetColumn(playerImage, 2);
      playerImage.SetBinding(Image.SourceProperty, new Binding("PlayerImageOrDefault"));
      memberGrid.Children.Add(playerImage);

      // Sits in column 2 on top of the photo. Its visibility comes from the member list's view
      // model, and taps reach StartingTap_OnTapped with the row item as the CommandParameter.
      var startingGrid = new Grid();
      Grid.SetColumn(startingGrid, 2);
      startingGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.CanSetStarting", source: MemberList));
      var startingTap = new TapGestureRecognizer { StyleId = "StartingTap" };
      startingTap.Tapped += StartingTap_OnTapped;
      startingTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
      startingGrid.GestureRecognizers.Add(startingTap);

      // An 80 by 80 box turned 135 degrees, with negative top and right margins, overhangs the
      // top-right corner. The frame's clipping trims it to a diagonal corner band.
      var startingBox = new BoxView
      {
        Opacity = 0.7,
        Margin = new Thickness(25, -40, -40, 0),
        Rotation = 135,
        HorizontalOptions = LayoutOptions.End,
        VerticalOptions = LayoutOptions.Start,
        BackgroundColor = (Color)GetResource("TextLightDark"),
        HeightRequest = 80,
        WidthRequest = 80
      };
      // The band is grey by default and turns the game-day colour while the member is starting,
      // matching the frame outline.
      var startingBoxTrigger = new DataTrigger(typeof(BoxView)) { Binding = new Binding("IsStarting"), Value = "true" };
      startingBoxTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new Xamarin.Forms.Internals.DynamicResource("GameDayIconColour") });
      startingBox.Triggers.Add(startingBoxTrigger);
      startingGrid.Children.Add(startingBox);

      // The 45 degree turn lays the text along the band.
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
      memberGrid.Children.Add(startingGrid);

      container.Children.Add(memberGrid);
      frame.Content = container;
      // The card is handed to the menu only after it is fully built. Each row gets its own context
      // template.
      menuView.SetValue(BaseContextMenuView.ViewProperty, frame);
      menuView.SetValue(BaseContextMenuView.ContextTemplateProperty, new DataTemplate(LoadContextMenuTemplate));
      return menuView;
    }

    /// <summary>
    /// Builds one bordered pill for the property named by path. Visibility and text bind to the
    /// same path, with visibility passed through HasValueConverter.
    /// </summary>
    private PancakeView CreateAdditionalPositionView(string path)
    {
      var positionView = new PancakeView
      {
        Style = (Style)GetResource("AdditionalPositionContainer"),
        Border = new Border { Color = (Color)GetResource("GameDayIconColour"), Thickness = 2 }
      };
      positionView.SetBinding(VisualElement.IsVisibleProperty, new Binding(path, converter: (IValueConverter)GetResource("HasValueConverter")));

      var positionLabel = new Label { Style = (Style)GetResource("AdditionalPositionLabel") };
      positionLabel.SetBinding(Label.TextProperty, new Binding(path));
      positionView.Content = positionLabel;
      return positionView;
    }

    private object GetResource(string key)
    {
      // An entry in the page's dictionary wins over an app-level entry with the same key. The null
      // check covers a page with no local dictionary. A key found in neither place makes the
      // application indexer throw, and callers' casts throw if the entry has another type.
      if (Resources != null && Resources.TryGetValue(key, out var value))
        return value;
      return Application.Current.Resources[key];
    }

    private static double GetPlatformFontSize()
    {
      // iOS gets 10, Android 12 and any other platform 0. The rugby ID and dispensation labels use
      // this, while the person ID uses the FontSizeBody resource.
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

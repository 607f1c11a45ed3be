/*
 * Builds the officials team sheet screen in code, binding each control by property name to the
 * page's binding context: fixture header, scrolling players and officials lists, a summary footer
 * with edit and submit buttons, and loading overlays.
 */
using Sporty.Maui.Converters;
using CommunityToolkit.Maui.Layouts;
using Sporty.Shared.Converters;
using Sporty.Shared.ViewModels;
using Sporty.Shared.ViewModels.Officials;
using Sporty.Shared.Views;
using Sporty.Maui.Views.Tormetro;

namespace Sporty.Shared.Pages.Officials;

public partial class TeamSheetPage : ContentPage
{
  private TeamSheetPage Page;
  private Picker PositionPicker;

  /// <summary>
  /// The picker, header and both overlays share row 0. The overlays span all three rows and are
  /// added last, so they sit above the other children.
  /// </summary>
  private void InitializeComponent()
  {
      Page = this;

      var collectionNotEmptyConverter = new CollectionHasAnyConverter();
      Resources = new ResourceDictionary
      {
          { "CollectionNotEmptyConverter", collectionNotEmptyConverter },
          { "MenuFitWidthConverter", new MenuFitWidthConverter() },
      };
      Resources.Add(new Style(typeof(ContentPage))
      {
          Setters = { new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.White } }
      });
      Resources.Add(new Style(typeof(Label))
      {
          Setters = { new Setter { Property = Label.TextColorProperty, Value = Colors.Black } }
      });

      var homeIcon = new FontImageSource
      {
          Glyph = "\uF015",
          Color = Colors.White,
          Size = 25,
      };
      homeIcon.SetValue(FontImageSource.FontFamilyProperty, AppResource("FontAwesomeSolid"));
      var homeItem = new ToolbarItem { IconImageSource = homeIcon };
      homeItem.SetBinding(MenuItem.CommandProperty, "PopToOfficialsHomeCommand");
      ToolbarItems.Add(homeItem);

      var grid = new Grid
      {
          RowSpacing = 0,
          RowDefinitions =
          {
              new RowDefinition(GridLength.Auto),
              new RowDefinition(GridLength.Star),
              new RowDefinition(GridLength.Auto),
          },
      };

      PositionPicker = new Picker();
      PositionPicker.SetBinding(Picker.SelectedItemProperty, "SelectedPosition");
      PositionPicker.SetBinding(Picker.ItemsSourceProperty, "AvailablePositions");
      grid.Add(PositionPicker, 0, 0);

      var header = new Grid
      {
          ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star) },
          Padding = new Thickness(0, 15, 0, 15),
      };
      header.SetValue(VisualElement.BackgroundColorProperty, AppResource("DarkBackground"));

      var teamStack = new StackLayout
      {
          VerticalOptions = LayoutOptions.Start,
          Margin = new Thickness(20, 0, 10, 0),
          Spacing = 0,
      };
      var teamNameLabel = new Label
      {
          LineBreakMode = LineBreakMode.TailTruncation,
          FontAttributes = FontAttributes.Bold,
          FontSize = PlatformFontSize(),
      };
      teamNameLabel.SetBinding(Label.TextProperty, "TeamName");
      teamStack.Add(teamNameLabel);
      var orgLabel = new Label
      {
          LineBreakMode = LineBreakMode.TailTruncation,
          FontSize = PlatformFontSize(),
      };
      orgLabel.SetBinding(Label.TextProperty, "OrgShortName");
      teamStack.Add(orgLabel);
      header.Add(teamStack, 0, 0);

      var fixtureStack = new StackLayout
      {
          VerticalOptions = LayoutOptions.Start,
          Spacing = 0,
      };
      var startLabel = new Label
      {
          FontAttributes = FontAttributes.Bold,
          FontSize = PlatformFontSize(),
      };
      startLabel.SetBinding(Label.TextProperty, "Fixture.GameStartDayTime");
      fixtureStack.Add(startLabel);
      var locationLabel = new Label { FontSize = PlatformFontSize() };
      locationLabel.SetBinding(Label.TextProperty, "Fixture.Location");
      fixtureStack.Add(locationLabel);
      header.Add(fixtureStack, 1, 0);

      grid.Add(header, 0, 0);

      var dock = new DockLayout();
      var scroll = new ScrollView();
      var content = new StackLayout();

      var kitsView = new ContentView();
      kitsView.SetBinding(VisualElement.IsVisibleProperty, "IsFootballOrFutsal");
      var clubKits = new TormetroSelectedClubKits();
      clubKits.SetBinding(BindableObject.BindingContextProperty, "ClubKitsVm");
      kitsView.Content = clubKits;
      content.Add(kitsView);

      var playersLayout = new StackLayout { Spacing = 0 };
      playersLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Players");
      playersLayout.SetValue(VisualElement.BackgroundColorProperty, AppResource("TextLightMedium"));
      BindableLayout.SetItemTemplate(playersLayout, new DataTemplate(new PlayerRowTemplate { root = this }.LoadDataTemplate));
      content.Add(playersLayout);

      var officialsHeader = new Label
      {
          Text = "Team Officials",
          FontAttributes = FontAttributes.Bold,
          TextColor = Colors.White,
          Padding = new Thickness(10),
      };
      officialsHeader.SetDynamicResource(VisualElement.BackgroundColorProperty, "GameDayIconColour");
      officialsHeader.SetBinding(VisualElement.IsVisibleProperty, new Binding("TeamOfficials", converter: collectionNotEmptyConverter));
      content.Add(officialsHeader);

      var officialsLayout = new StackLayout { Spacing = 0 };
      officialsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "TeamOfficials");
      officialsLayout.SetValue(VisualElement.BackgroundColorProperty, AppResource("TextLightMedium"));
      BindableLayout.SetItemTemplate(officialsLayout, new DataTemplate(new MemberTemplate().LoadDataTemplate));
      content.Add(officialsLayout);

      scroll.Content = content;
      dock.Add(scroll);
      grid.Add(dock, 0, 1);

      var noPlayersLabel = new Label
      {
          Text = "No players",
          VerticalOptions = LayoutOptions.CenterAndExpand,
          HorizontalOptions = LayoutOptions.CenterAndExpand,
          FontSize = (double)(OnPlatform<double>)AppResource("NamedFontSizeLarge"),
      };
      noPlayersLabel.SetBinding(VisualElement.IsVisibleProperty, "HasNoPlayers");
      grid.Add(noPlayersLabel, 0, 1);

      var footer = new StackLayout { Spacing = 0 };
      var summaryStack = new StackLayout
      {
          Spacing = 0,
          Orientation = StackOrientation.Vertical,
      };
      summaryStack.SetValue(VisualElement.BackgroundColorProperty, AppResource("DarkBackground"));
      var summaryLabel = new Label
      {
          Margin = new Thickness(10, 0, 0, 0),
          HeightRequest = 50,
          FontSize = (double)(OnPlatform<double>)AppResource("FontSizeSmall"),
          VerticalTextAlignment = TextAlignment.Center,
          VerticalOptions = LayoutOptions.CenterAndExpand,
          HorizontalOptions = LayoutOptions.CenterAndExpand,
      };
      summaryLabel.SetBinding(Label.FormattedTextProperty, "SummaryLabel");
      summaryStack.Add(summaryLabel);
      footer.Add(summaryStack);

      var buttons = new Grid
      {
          ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star) },
          HeightRequest = 70,
          BackgroundColor = Colors.White,
      };
      var editButton = new Button { Style = (Style)AppResource("BtnOfficials-Clear") };
      editButton.SetBinding(Button.TextProperty, "EditTeamText");
      editButton.SetBinding(Button.CommandProperty, "EditTeamSheetCommand");
      buttons.Add(editButton, 0, 0);
      var submitButton = new Button { Style = (Style)AppResource("BtnOfficials") };
      submitButton.SetBinding(Button.CommandProperty, "SubmitTeamSheetCommand");
      submitButton.SetBinding(Button.TextProperty, "SubmitTeamBtnText");
      buttons.Add(submitButton, 1, 0);
      footer.Add(buttons);
      grid.Add(footer, 0, 2);

      var loadingView = new LoadingView();
      loadingView.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
      grid.Add(loadingView, 0, 0);
      Grid.SetRowSpan(loadingView, 3);

      var uploadingView = new LoadingView();
      uploadingView.SetBinding(VisualElement.IsVisibleProperty, "IsUploading");
      uploadingView.SetValue(LoadingView.MessageProperty, "Saving Image");
      grid.Add(uploadingView, 0, 0);
      Grid.SetRowSpan(uploadingView, 3);

      Content = grid;
  }

  // The players' row (TeamSheetPage.PlayerRowTemplate.xaml.cs) reads the page as root: its handlers, resources and view model.
  private sealed partial class PlayerRowTemplate
  {
      internal TeamSheetPage root;
  }

  /// <summary>
  /// The indexer throws if the key is missing from the application's resources.
  /// </summary>
  private static object AppResource(string key) => Microsoft.Maui.Controls.Application.Current.Resources[key];

  private static double PlatformFontSize()
  {
      if (DeviceInfo.Platform == DevicePlatform.iOS)
          return 10;
      if (DeviceInfo.Platform == DevicePlatform.Android)
          return 14;
      // Any platform other than iOS or Android gets 0.
      return 0;
  }
}

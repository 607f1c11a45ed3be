/*
 * Builds, in code, the section for one hockey period on the scoring page: a rounded header with
 * the period name and the home–away score, and a list of score rows below it. Each element binds
 * to a period object as its binding context. Commands and the period limit are reached through the
 * page's own BindingContext, using `source: this`. Tapping the header sends the period to the
 * page-level show/hide command, which drives IsExpanded. When the period is disputed, the header
 * turns red and two Add labels appear.
 */
namespace Sporty.Shared.Pages.Officials
{
  using Xamarin.Forms;
  using Xamarin.Forms.PancakeView;
  using Xamarin.Forms.Xaml;

  [XamlFilePath("Pages\\Officials\\ScoreHockeyGamePage.xaml")]
  public partial class ScoreHockeyGamePage : ContentPage
  {
    /// <summary>
    /// Returns the root view for one period item, for use in a template; its score rows are built
    /// by CreateScoreView through a nested DataTemplate.
    /// </summary>
    private View CreatePeriodView()
    {
      var periodLayout = new StackLayout { Padding = new Thickness(5, 0, 5, 15) };

      var header = new PancakeView
      {
        BackgroundColor = Color.DarkGray,
        CornerRadius = new CornerRadius(15)
      };

      // Hides the whole header when the settings allow only one period; the bound MaxPeriods value
      // is compared with "1".
      var singlePeriodTrigger = new DataTrigger(typeof(PancakeView))
      {
        Binding = new Binding("BindingContext.Settings.MaxPeriods", source: this),
        Value = "1"
      };
      singlePeriodTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
      header.Triggers.Add(singlePeriodTrigger);

      // While the period is marked disputed, this trigger replaces the default dark gray header
      // background with red.
      var disputedTrigger = new DataTrigger(typeof(PancakeView))
      {
        Binding = new Binding("IsDisputed"),
        Value = "True"
      };
      disputedTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Red });
      header.Triggers.Add(disputedTrigger);

      var headerGrid = new Grid();

      var titleLabel = new Label
      {
        TextColor = Color.White,
        FontSize = 10,
        FontAttributes = FontAttributes.Bold,
        HorizontalTextAlignment = TextAlignment.Center,
        Padding = new Thickness(10)
      };
      var title = new FormattedString();
      var longNameSpan = new Span();
      longNameSpan.SetBinding(Span.TextProperty, "LongName");
      title.Spans.Add(longNameSpan);
      title.Spans.Add(new Span { Text = " " });
      var homeScoreSpan = new Span();
      homeScoreSpan.SetBinding(Span.TextProperty, "HomeScore");
      title.Spans.Add(homeScoreSpan);
      title.Spans.Add(new Span { Text = " - " });
      var awayScoreSpan = new Span();
      awayScoreSpan.SetBinding(Span.TextProperty, "AwayScore");
      title.Spans.Add(awayScoreSpan);
      titleLabel.FormattedText = title;
      headerGrid.Children.Add(titleLabel);

      var expandIcon = new Label
      {
        HorizontalOptions = LayoutOptions.End,
        VerticalTextAlignment = TextAlignment.Center,
        Margin = new Thickness(0, 0, 15, 0),
        FontSize = 10
      };
      expandIcon.SetDynamicResource(Label.FontFamilyProperty, "FontAwesomeSolid");
      expandIcon.TextColor = Color.White;
      expandIcon.Text = "\uF078";
      // While the period is expanded, the icon's glyph is swapped for a second glyph; otherwise
      // the one set just above stays.
      var expandedTrigger = new DataTrigger(typeof(Label))
      {
        Binding = new Binding("IsExpanded"),
        Value = "True"
      };
      expandedTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "\uF077" });
      expandIcon.Triggers.Add(expandedTrigger);
      headerGrid.Children.Add(expandIcon);

      // Grid children with no row or column all share the first cell, and later children sit on
      // top. This box covers the title and icon to catch taps, while the Add labels added after it
      // stay tappable above it.
      var toggleArea = new BoxView { HeightRequest = 30 };
      var toggleTap = new TapGestureRecognizer();
      // "." passes the period object itself as the parameter, so the shared command knows which
      // period to toggle.
      toggleTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
      toggleTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ShowHidePeriodCommand", source: this));
      toggleArea.GestureRecognizers.Add(toggleTap);
      headerGrid.Children.Add(toggleArea);

      headerGrid.Children.Add(CreateAddPointLabel(new Thickness(10, 0, 0, 0), LayoutOptions.Start, "H_{0}"));
      headerGrid.Children.Add(CreateAddPointLabel(new Thickness(0, 0, 30, 0), LayoutOptions.End, "A_{0}"));

      header.Content = headerGrid;
      periodLayout.Children.Add(header);

      var scoresLayout = new StackLayout
      {
        Spacing = 15,
        Padding = new Thickness(0, 0, 0, 0)
      };
      // Each item in Scores is rendered by CreateScoreView, and the whole list is hidden while
      // IsExpanded is false.
      scoresLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Scores");
      scoresLayout.SetBinding(VisualElement.IsVisibleProperty, "IsExpanded");
      BindableLayout.SetItemTemplate(scoresLayout, new DataTemplate(CreateScoreView));
      periodLayout.Children.Add(scoresLayout);

      return periodLayout;
    }

    /// <summary>
    /// Builds a bold "Add" label that is visible only while the period is disputed and sends a
    /// formatted parameter to the page's add-point command.
    /// </summary>
    private Label CreateAddPointLabel(Thickness margin, LayoutOptions horizontalOptions, string parameterFormat)
    {
      var addLabel = new Label { Margin = margin };
      addLabel.SetBinding(VisualElement.IsVisibleProperty, "IsDisputed");
      addLabel.Text = "Add";
      addLabel.VerticalTextAlignment = TextAlignment.Center;
      addLabel.TextColor = Color.White;
      addLabel.FontAttributes = FontAttributes.Bold;
      addLabel.HorizontalOptions = horizontalOptions;

      var addTap = new TapGestureRecognizer();
      addTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: this));
      // Formats the period's Round into the parameter. With Round 2 and "H_{0}", the command
      // receives "H_2", so one command can tell home additions from away ones.
      addTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Round", stringFormat: parameterFormat));
      addLabel.GestureRecognizers.Add(addTap);

      return addLabel;
    }
  }
}

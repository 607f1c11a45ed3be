/*
 * Binds a rugby league scoring page to its view model and builds the row template for scored
 * points in code. SetupViewModel sets the binding context, then awaits a full reload before
 * starting the clock. Each point row is a two-column grid whose home and away halves show only
 * when the item's IsHome or IsAway is true. Tapping either half sends that item's Point to the
 * page view model's EditPointCommand. Label converters are looked up by key, first in page
 * resources and then in application resources.
 */
namespace Sporty.Shared.Pages.Officials
{
    using System.Threading.Tasks;

    using GarmeRen.Officials;
    using Sporty.Shared.Interfaces;
    using Sporty.Shared.ViewModels.Officials;

    using Xamarin.Forms;

    public partial class ScoreRugbyLeagueGamePage : IPage
    {
        public async Task SetupViewModel(RugbyLeagueScoreGameViewModel viewModel)
        {
            this.BindingContext = viewModel;

            // The reload is awaited, so the clock starts only after it completes.
            await viewModel.ReloadAllCommand.ExecuteAsync();
            await viewModel.StartClockCommand.ExecuteAsync();
        }

        private DataTemplate CreatePointTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid();
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                // Home text is end-aligned in column 0 and away text start-aligned in column 1, so
                // both sit toward the centre divide.
                var homeLayout = this.CreatePointLayout(0, "IsHome", TextAlignment.End);
                homeLayout.Triggers.Add(new DataTrigger(typeof(StackLayout))
                {
                    Binding = new Binding("ScoringSide"),
                    Value = TeamSide.Home
                });
                grid.Children.Add(homeLayout);

                grid.Children.Add(this.CreatePointLayout(1, "IsAway", TextAlignment.Start));

                return grid;
            });
        }

        private StackLayout CreatePointLayout(int column, string visibilityPath, TextAlignment alignment)
        {
            var layout = new StackLayout { Spacing = 0 };
            Grid.SetColumn(layout, column);
            layout.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);

            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Point");
            // The source is the page, so the command resolves on the page's view model rather than
            // on the row item.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditPointCommand", source: this));
            layout.GestureRecognizers.Add(tap);

            var pointLabel = new Label { HorizontalTextAlignment = alignment };
            pointLabel.SetBinding(
                Label.FormattedTextProperty,
                new Binding("Point", converter: (IValueConverter)this.FindResource("PointLine1Converter")));
            layout.Children.Add(pointLabel);

            var positionLabel = new Label { FontSize = 10, HorizontalTextAlignment = alignment };
            positionLabel.SetBinding(
                Label.TextProperty,
                new Binding(
                    "Point",
                    converter: (IValueConverter)this.FindResource("PointPositionNameDisplayConverter"),
                    converterParameter: this.FindResource("SportType")));
            layout.Children.Add(positionLabel);

            return layout;
        }

        private object FindResource(string key)
        {
            if (this.Resources != null && this.Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            // Page resources take precedence, and a key found in neither place yields null.
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }

            return null;
        }
    }
}

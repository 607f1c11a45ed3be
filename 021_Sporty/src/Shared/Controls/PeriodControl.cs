using Microsoft.Maui.Controls;

namespace Sporty.Shared.Controls;

/// <summary>
/// One scoring period (its BindingContext, a ScoringPeriod) in a score page's list: the home
/// score, the period's name and the away score. Written from its caller, ScoreRugbyGamePage.
/// </summary>
public class PeriodControl : ContentView
{
    public PeriodControl()
    {
        var home = new Label { HorizontalTextAlignment = TextAlignment.End };
        home.SetBinding(Label.TextProperty, "HomeScore");
        var name = new Label { HorizontalTextAlignment = TextAlignment.Center };
        name.SetBinding(Label.TextProperty, "LongName");
        var away = new Label();
        away.SetBinding(Label.TextProperty, "AwayScore");

        var grid = new Grid
        {
            Padding = new Thickness(10, 5),
            ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Star) }
        };
        grid.Add(home, 0);
        grid.Add(name, 1);
        grid.Add(away, 2);
        Content = grid;
    }
}

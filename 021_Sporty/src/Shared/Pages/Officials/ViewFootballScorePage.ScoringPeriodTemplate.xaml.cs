/*
 * Builds a DataTemplate for ViewFootballScorePage that shows one ScoringPeriod as a vertical
 * stack: its long name, home and away scores, and a nested list of its Scores.
 */
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Api.Officials;
using Sporty.Shared.Models;
using Sporty.Shared.Services;
using Page = Microsoft.Maui.Controls.Page;
using View = Microsoft.Maui.Controls.View;


namespace Sporty.Shared.Pages.Officials
{

    public partial class ViewFootballScorePage : ContentPage
    {
        private static DataTemplate CreateScoringPeriodTemplate()
        {
            // The factory runs once for each realized item, so each period gets its own labels and
            // bindings.
            return new DataTemplate(() =>
            {
                var name = new Label();
                name.SetBinding(Label.TextProperty, nameof(ScoringPeriod.LongName));

                var homeScore = new Label();
                homeScore.SetBinding(Label.TextProperty, nameof(ScoringPeriod.HomeScore));

                var awayScore = new Label();
                awayScore.SetBinding(Label.TextProperty, nameof(ScoringPeriod.AwayScore));

                var scores = new CollectionView();
                // No ItemTemplate is set, so the nested list uses the default item display.
                scores.SetBinding(ItemsView.ItemsSourceProperty, nameof(ScoringPeriod.Scores));

                var layout = new VerticalStackLayout
                {
                    Children = { name, homeScore, awayScore, scores }
                };

                var tap = new TapGestureRecognizer();
                // "." binds the parameter to the whole ScoringPeriod item.
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                layout.GestureRecognizers.Add(tap);

                return layout;
            });
        }
    }
}

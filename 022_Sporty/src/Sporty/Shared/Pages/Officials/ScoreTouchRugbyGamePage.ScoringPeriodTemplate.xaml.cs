/*
 * Builds, in code, the item template that shows one scoring period as a vertical stack of its
 * name, scores, dispute controls and score list.
 */
using Sporty.Shared.Models;

namespace Sporty.Shared.Pages.Officials;


public partial class ScoreTouchRugbyGamePage : ContentPage
{
    DataTemplate CreateScoringPeriodTemplate()
    {
        // The factory runs once per displayed item, so each period gets its own views whose
        // bindings resolve against that item.
        return new DataTemplate(() =>
        {
            var longName = new Entry();
            longName.SetBinding(Entry.TextProperty, nameof(ScoringPeriod.LongName));

            var homeScore = new Label();
            homeScore.SetBinding(Label.TextProperty, nameof(ScoringPeriod.HomeScore));

            var awayScore = new Label();
            awayScore.SetBinding(Label.TextProperty, nameof(ScoringPeriod.AwayScore));

            var periodView = new ContentView();
            // The "." path sets this view's context to the whole item rather than to one of its
            // properties.
            periodView.SetBinding(BindingContextProperty, ".");

            var isDisputed = new CheckBox();
            isDisputed.SetBinding(CheckBox.IsCheckedProperty, nameof(ScoringPeriod.IsDisputed));

            var round = new Label();
            round.SetBinding(Label.TextProperty, nameof(ScoringPeriod.Round));

            var disputedPanel = new StackLayout();
            // The panel is bound to the same flag as the checkbox, so it shows only while the
            // period is marked disputed.
            disputedPanel.SetBinding(IsVisibleProperty, nameof(ScoringPeriod.IsDisputed));

            var disputedRound = new Stepper();
            // The stepper and the round label share the Round path.
            disputedRound.SetBinding(Stepper.ValueProperty, nameof(ScoringPeriod.Round));
            disputedPanel.Children.Add(disputedRound);

            var scores = new CollectionView();
            scores.SetBinding(ItemsView.ItemsSourceProperty, nameof(ScoringPeriod.Scores));

            // The order of the children sets the order, top to bottom, in which the controls are
            // stacked.
            var layout = new StackLayout
            {
                Children =
                {
                    longName,
                    homeScore,
                    awayScore,
                    isDisputed,
                    round,
                    disputedPanel,
                    scores
                }
            };

            // The ContentView is the template's root.
            periodView.Content = layout;
            return periodView;
        });
    }
}

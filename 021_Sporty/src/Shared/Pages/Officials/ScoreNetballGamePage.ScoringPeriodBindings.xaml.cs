/*
 * Binds controls inside a scoring-period view to a ScoringPeriod, using typed lambda bindings that
 * resolve against each control's BindingContext. The three helpers overlap: IsDisputed and
 * IsExpanded are each bound two-way in two helpers, so separate controls share that state through
 * the same period object.
 */
using CommunityToolkit.Maui.Views;
using Sporty.Shared.Models;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreNetballGamePage : ContentPage
{
    private static void BindScoringPeriodHeader(CheckBox disputed, Label name, Label homeScore, Label awayScore, Label powerPlay, Expander expander, Button toggle)
    {
        // Two-way, so ticking the box writes IsDisputed back into the period, not just displays
        // it.
        disputed.SetBinding(CheckBox.IsCheckedProperty, static (ScoringPeriod period) => period.IsDisputed, BindingMode.TwoWay);
        name.SetBinding(Label.TextProperty, static (ScoringPeriod period) => period.LongName);
        homeScore.SetBinding(Label.TextProperty, static (ScoringPeriod period) => period.HomeScore);
        awayScore.SetBinding(Label.TextProperty, static (ScoringPeriod period) => period.AwayScore);
        powerPlay.SetBinding(Label.TextProperty, static (ScoringPeriod period) => period.PowerPlayTitle);
        expander.SetBinding(Expander.IsExpandedProperty, static (ScoringPeriod period) => period.IsExpanded, BindingMode.TwoWay);
        // The button gets the whole period as its command parameter, so its command knows which
        // period it acts on.
        toggle.SetBinding(Button.CommandParameterProperty, static (ScoringPeriod period) => period);
    }

    private static void BindScoringPeriodRound(CheckBox disputed, Entry round)
    {
        disputed.SetBinding(CheckBox.IsCheckedProperty, static (ScoringPeriod period) => period.IsDisputed, BindingMode.TwoWay);
        // Two-way, so text typed here is written back to Round.
        round.SetBinding(Entry.TextProperty, static (ScoringPeriod period) => period.Round, BindingMode.TwoWay);
    }

    private static void BindScoringPeriodScores(Expander expander, CollectionView scores)
    {
        expander.SetBinding(Expander.IsExpandedProperty, static (ScoringPeriod period) => period.IsExpanded, BindingMode.TwoWay);
        // One-way: the list shows the period's Scores collection but never assigns it.
        scores.SetBinding(ItemsView.ItemsSourceProperty, static (ScoringPeriod period) => period.Scores);
    }
}

#pragma warning disable CS0067

using Autofac.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors;
using Microsoft.Maui.Controls;
using Sporty.Api.Speedway.Models;
using Sporty.Shared.Models;
using Sporty.Shared.Services;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreRugbyGamePage : ContentPage
{
    // Bindings used by the scoring period template.
    private static BindingBase PeriodIsDisputedBinding() =>
        Binding.Create(static (ScoringPeriod period) => period.IsDisputed);

    private static BindingBase PeriodLongNameBinding() =>
        Binding.Create(static (ScoringPeriod period) => period.LongName);

    /// <summary>
    /// OneWay sends the score only from the period to the view, so an edit in the bound control is
    /// not written back through this binding.
    /// </summary>
    private static BindingBase PeriodHomeScoreBinding() =>
        Binding.Create(static (ScoringPeriod period) => period.HomeScore, BindingMode.OneWay);

    private static BindingBase PeriodAwayScoreBinding() =>
        Binding.Create(static (ScoringPeriod period) => period.AwayScore, BindingMode.OneWay);

    /// <summary>
    /// No mode is passed, so the target property's default mode sets the direction, unlike the
    /// score and self bindings.
    /// </summary>
    private static BindingBase PeriodIsExpandedBinding() =>
        Binding.Create(static (ScoringPeriod period) => period.IsExpanded);

    /// <summary>
    /// Yields the period itself, so the target gets the whole item instead of one property.
    /// </summary>
    private static BindingBase PeriodSelfBinding() =>
        Binding.Create(static (ScoringPeriod period) => period, BindingMode.OneWay);

    private static BindingBase PeriodRoundBinding() =>
        Binding.Create(static (ScoringPeriod period) => period.Round);

    private static BindingBase PeriodScoresBinding() =>
        Binding.Create(static (ScoringPeriod period) => period.Scores);
}

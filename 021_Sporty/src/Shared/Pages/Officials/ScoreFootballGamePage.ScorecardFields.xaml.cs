/*
 * Declares the football scoring page's readonly state: a scoring view model and a scorecard
 * factory.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Models;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreFootballGamePage : ContentPage
{
    #region Fields

    /// <summary>
    /// Being readonly, these fields can be assigned only in an initializer or a constructor.
    /// </summary>
    private readonly ScoringViewModel _scoringViewModel;
    private readonly UIClientScorecardFactory _gameBoardFactory;

    #endregion Fields
}

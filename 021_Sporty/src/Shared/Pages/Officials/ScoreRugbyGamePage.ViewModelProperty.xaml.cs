/*
 * Gives this partial page read-only access to its rugby scoring model.
 */
using Microsoft.Maui.Controls;
using GarmeRen.Models;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreRugbyGamePage : ContentPage
{
    /// <summary>
    /// Get-only, so it can be assigned only during construction.
    /// </summary>
    public RugbyScoreGameModel ViewModel { get; }
}

using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.DataGrid;
using Sporty.Shared;
using Sporty.Shared.Models;
using Sporty.Shared.Pages;

namespace Sporty.Shared.Pages.Officials;

/// <summary>
/// Page to score football game.
/// </summary>
public partial class ScoreFootballGamePage : ContentPage
{
}

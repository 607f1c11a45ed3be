using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.DataGrid;
using Sporty.Shared;
using Sporty.Shared.Clients;
using Sporty.Shared.Models;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Coaching;
using Sporty.Shared.Pages.Stadium;

namespace Sporty.Shared.Pages.Officials;

/// <summary>
/// Page to score football game.
/// </summary>
public partial class ScoreFootballGamePage : ContentPage
{
}

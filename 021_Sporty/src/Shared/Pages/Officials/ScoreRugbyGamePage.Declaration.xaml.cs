
namespace Sporty.Shared.Pages.Officials;

/// <summary>
/// Declares no members, so it behaves as a plain ContentPage.
/// </summary>
public partial class ScoreRugbyGamePage : ContentPage
{
}

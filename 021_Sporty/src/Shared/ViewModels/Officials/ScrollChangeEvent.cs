using Sporty.Shared.Models;

namespace Sporty.Shared.ViewModels.Officials;

/// <summary>The games carousel moves to Index; the logged-in user's fixtures show in the dark colours.</summary>
public class ScrollChangeEvent(FixtureUi fixture, int index, bool animateScroll)
{
    public FixtureUi Fixture { get; } = fixture;
    public int Index { get; } = index;
    public bool AnimateScroll { get; } = animateScroll;
    public bool ShowLoggedInUserView => Fixture.IsLoggedInUser;
}

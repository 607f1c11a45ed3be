using Xunit;

namespace Sporty.Tests.Club;

[Collection("Db")]
public class ClubTests
{
    // Search (an empty one first, answered as the page answers it), pick a result, and the home page shows the server's menu.
    [Fact]
    public void SearchOpensTheOrganisationsHomePageWithItsMenu()
    {
        var screen = Start.Phone.Reset();
        screen = Start.Phone.Run($"tap {Start.Phone.No(screen, "button \">\"")}");
        Assert.Contains("Please enter a club or school", screen);

        screen = Start.Phone.Run($"type {Start.Phone.No(screen, "entry")} riv", $"tap {Start.Phone.No(screen, "button \">\"")}");
        Assert.Contains("Riverside Rovers FC", screen);
        Assert.DoesNotContain("Hillside Hockey Club", screen);

        screen = Start.Phone.Run($"tap {Start.Phone.No(screen, "row")}");
        Assert.Contains("(HomePage", screen);
        Assert.Contains("label \"News\"", screen);
        Assert.Contains("label \"Notices\"", screen);
    }
}

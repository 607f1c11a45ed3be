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

        screen = Start.Phone.Until(Start.Phone.Run($"tap {Start.Phone.No(screen, "row")}"), "label \"Notices\"");
        Assert.Contains("(HomePage", screen);
        Assert.Contains("label \"News\"", screen);
        Assert.Contains("label \"Notices\"", screen);
    }

    // The organisation picked is kept: the next start opens its home page.
    [Fact]
    public void TheNextStartOpensTheOrganisationPicked()
    {
        string data;
        using (var first = new Start.OwnPhone())
        {
            var s = first.Run("show");
            s = first.Run($"type {Start.Phone.No(s, "entry")} hill", $"tap {Start.Phone.No(s, "button \">\"")}");
            first.Run($"tap {int.Parse(Start.Phone.No(s, "Hillside Hockey Club")) - 2}");
            data = first.Data;
        }
        using var again = new Start.OwnPhone(data);
        var home = again.Run("show");
        Assert.Contains("(HomePage", home);
        Assert.Contains("hillside.png", home);
    }

    // A notice notification tapped opens its organisation (not the one last open), with the notice on top; the organisation is
    // made active, so its home's News and Contact are its own.
    [Fact]
    public void ANoticeNotificationOpensItsOrganisationAndTheNotice()
    {
        string data;
        using (var first = new Start.OwnPhone())
        {
            var s = first.Run("show");
            s = first.Run($"type {Start.Phone.No(s, "entry")} riv", $"tap {Start.Phone.No(s, "button \">\"")}");
            first.Run($"tap {int.Parse(Start.Phone.No(s, "Riverside Rovers FC")) - 2}");
            data = first.Data;
        }
        using var again = new Start.OwnPhone(data, "--push \"type=notice&organisationId=102&message=Pitch%20closed%20today&richmessage=Pitch%20closed%20today\"");
        var screen = again.Run("show");
        Assert.Contains("Alerts (WebPageWithAd", screen);
        Assert.Contains("web \"Pitch closed today\"", screen);
        Assert.Contains("hillside.png", screen = again.Run("back"));
        Assert.Contains("Training moves to Tuesday", again.Until(again.Run($"tap {int.Parse(again.No(screen, "label \"News\"")) - 3}"), "Training moves"));
        screen = again.Run("back");
        Assert.Contains("9 Hill Street", again.Until(again.Run($"tap {int.Parse(again.No(screen, "label \"Contact\"")) - 3}"), "9 Hill Street"));
    }
}

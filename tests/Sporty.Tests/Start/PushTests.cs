using Xunit;

namespace Sporty.Tests.Start;

// Pushes through the app's Android head: PushService's topics, FirebaseNotificationService's notification, MainActivity's launch.
[Collection("Db")]
public class PushTests
{
    // A phone of its own on Riverside Rovers' home page (its main site, 1001, is subscribed for notices).
    static OwnPhone Riverside()
    {
        var phone = new OwnPhone();
        var s = phone.Run("show");
        s = phone.Run($"type {Phone.No(s, "entry")} riv", $"tap {Phone.No(s, "button \">\"")}");
        phone.Until(phone.Run($"tap {int.Parse(phone.No(s, "Riverside Rovers FC")) - 2}"), "topics 1001");
        return phone;
    }

    // MainActivity is SingleTop: tapped while it runs, the notification's intent goes to its OnNewIntent, and no second one is created.
    [Fact]
    public void ANoticePushWhileRunningShowsItsNotificationAndTappingItKeepsTheRunningActivity()
    {
        using var phone = Riverside();
        var screen = phone.Run("push type=notice&organisationId=101&siteId=1001&title=Riverside%20Rovers&message=Ground%20open&richmessage=Ground%20open%20till%206");
        Assert.Contains("[notification 0] Riverside Rovers: Ground open", screen);

        screen = phone.Run("notification 0");
        Assert.Equal("MainActivity runs: the intent goes to its OnNewIntent", phone.Message);
        Assert.DoesNotContain("[notification", screen);
    }

    // A site switched on in the notice settings subscribes its topic; until then its pushes do not reach the phone.
    [Fact]
    public void SubscribingANoticeSiteSubscribesItsTopic()
    {
        using var phone = Riverside();
        const string push = "push type=notice&organisationId=101&siteId=1002&message=U12%20training%20off";
        var screen = phone.Run(push);
        Assert.Contains("not subscribed to topic 1002", phone.Message);
        Assert.DoesNotContain("[notification", screen);

        screen = phone.Run($"tap {int.Parse(phone.No(screen, "label \"Notices\"")) - 3}");
        screen = phone.Run($"tap {phone.No(screen, "toolbar \"Settings\"")}");
        screen = phone.Run($"tap {int.Parse(phone.No(screen, "U12 Under 12s")) + 1}");
        Assert.Contains("topics 1001 1002", screen);
        Assert.Contains("[notification 0] New message from Sporty: U12 training off", phone.Run(push));
    }

    // A notification with no message does not parse: the app starts as it would from the launcher.
    [Fact]
    public void ALaunchWithAnUnparseableNotificationOpensTheNormalStart()
    {
        using var phone = new OwnPhone(options: "--push \"type=notice&organisationId=102&richmessage=Pitch%20closed\"");
        var screen = phone.Run("show");
        Assert.Contains("(OrganisationSearchPage", screen);
        Assert.DoesNotContain("WebPageWithAd", screen);
    }
}

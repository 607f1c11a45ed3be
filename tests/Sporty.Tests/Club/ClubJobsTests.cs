using Xunit;
using P = Sporty.Tests.Start.Phone;

namespace Sporty.Tests.Club;

// The club jobs from Riverside Rovers FC's home page, each as a user would run it in the phone.
[Collection("Db")]
public class ClubJobsTests
{
    static string Home()
    {
        var s = P.Reset();
        s = P.Run($"type {P.No(s, "entry")} riv", $"tap {P.No(s, "button \">\"")}");
        return P.Until(P.Run($"tap {int.Parse(P.No(s, "Riverside Rovers FC")) - 2}"), "label \"Share\"");
    }

    // A menu item is tapped on its tile, the tappable line above its name (image, icon, an unread count, name).
    static string Open(string home, string item) => P.Run($"tap {Tile(home, item)}");

    public static string Tile(string home, string item)
    {
        var lines = home.Split('\n');
        for (var i = Array.FindIndex(lines, l => l.EndsWith($"label \"{item}\"")); i >= 0; i--)
            if (lines[i].TrimEnd().EndsWith(". tappable")) return lines[i].Trim().Split('.')[0];
        return "";
    }

    [Fact]
    public void NewsOpensANewsItem()
    {
        var s = Open(Home(), "News");
        Assert.Contains("Season opener on Saturday", s);
        s = P.Run($"tap {int.Parse(P.No(s, "Season opener")) - 1}");
        Assert.Contains("(NewsItemPage", s);
        Assert.Contains("River Oval at 2pm", s);
    }

    [Fact]
    public void NoticesShowTheSubscribedSites()
    {
        var s = Open(Home(), "Notices");
        Assert.Contains("(AlertsPage", s);
        Assert.Contains("Game on: the ground is open.", s);
        Assert.DoesNotContain("U12 training cancelled", s);
    }

    // Notice settings (on a phone of its own, as it changes the subscriptions): switching a team's site on adds its notices.
    [Fact]
    public void NoticeSettingsSubscribeToATeamsSite()
    {
        using var own = new Sporty.Tests.Start.OwnPhone();
        var s = own.Run("show");
        s = own.Run($"type {P.No(s, "entry")} riv", $"tap {P.No(s, "button \">\"")}");
        s = own.Run($"tap {int.Parse(P.No(s, "Riverside Rovers FC")) - 2}");
        s = own.Run($"tap {int.Parse(P.No(s, "label \"Notices\"")) - 3}");
        s = own.Run($"tap {P.No(s, "toolbar \"Settings\"")}");
        Assert.Contains("(NoticeSettingsPage", s);
        s = own.Run($"tap {int.Parse(P.No(s, "U12 Under 12s")) + 1}", "back");
        Assert.Contains("U12 training cancelled", s);
    }

    // A club whose notice sites have no main site: the top switch, with no site under it, does nothing and the app runs on.
    [Fact]
    public void NoticeSettingsWithNoMainSiteKeepRunning()
    {
        using var own = new Sporty.Tests.Start.OwnPhone();
        var s = own.Run("show");
        s = own.Run($"type {P.No(s, "entry")} swim", $"tap {P.No(s, "button \">\"")}");
        s = own.Run($"tap {int.Parse(P.No(s, "Riverside Swimming Club")) - 2}");
        s = own.Run($"tap {int.Parse(own.No(s, "label \"Notices\"")) - 3}");
        s = own.Run($"tap {P.No(s, "toolbar \"Settings\"")}");
        s = own.Run($"tap {own.No(s, "switch off")}");
        Assert.Contains("(NoticeSettingsPage", s);
        Assert.DoesNotContain("[error]", s);
    }

    [Fact]
    public void GalleryOpensAFolderAndAnImage()
    {
        var s = P.Until(Open(Home(), "Gallery"), "Grand final");
        s = P.Run($"tap {int.Parse(P.No(s, "Grand final")) - 2}");
        Assert.Contains("(GalleryImagesListPage", s);
        s = P.Run($"tap {P.No(s, "t1.png")}");
        Assert.Contains("(CarouselImagePage", s);
        Assert.Contains("f1.png", s);
    }

    [Fact]
    public void ContactShowsTheDetailsAndTheMap()
    {
        var s = Open(Home(), "Contact");
        Assert.Contains("secretary@riverside.example", s);
        Assert.Contains("pin \"Riverside Rovers\" \"1 River Road, Riverside\" (-33.86, 151.2)", s);
        s = P.Run($"tap {int.Parse(P.No(s, "0200000001")) - 2}");
        Assert.Contains("[opened] dial 0200000001", s);
    }

    [Fact]
    public void RegistrationOpensTheForm()
    {
        var s = Open(Home(), "Registration");
        s = P.Run($"tap {int.Parse(P.No(s, "Player registration")) - 2}");
        Assert.Contains("(WebPageWithAd", s);
        Assert.Contains("web http://127.0.0.1:5080/forms/1", s);
    }

    [Fact]
    public void SettingsAddsAnOrganisationAndSwitchesBack()
    {
        var s = P.Run($"tap {P.No(Home(), "(tappable)")}");
        Assert.Contains("(SettingsOrganisationPage", s);
        s = P.Run($"tap {P.No(s, "toolbar")}");
        s = P.Run($"type {P.No(s, "entry")} hill");
        s = P.Run($"tap {P.No(s, "button \">\"")}");
        s = P.Run($"tap {int.Parse(P.No(s, "Hillside Hockey Club")) - 2}");
        Assert.Contains("label \"Contact\"", s);
        s = P.Run($"tap {P.No(s, "(tappable)")}");
        Assert.Contains("(SettingsOrganisationPage", s);
        s = P.Run($"tap {int.Parse(P.No(s, "Riverside Rovers FC")) - 1}");
        Assert.Contains("label \"Registration\"", s);
    }

    // On a phone of its own (offline takes its process's network): offline, the search fails as a request with no network
    // does and the app answers with its error; back online it finds the card.
    [Fact]
    public void PhotoIdFindsTheCard()
    {
        using var own = new Sporty.Tests.Start.OwnPhone();
        var s = own.Run("show");
        s = own.Run($"type {P.No(s, "entry")} riv", $"tap {P.No(s, "button \">\"")}");
        s = own.Run($"tap {Tile(own.Until(own.Run($"tap {int.Parse(P.No(s, "Riverside Rovers FC")) - 2}"), "label \"Share\""), "Photo ID")}");
        s = own.Run($"type {P.No(s, "entry [First")} Alex", $"type {P.No(s, "entry [Last")} Player", $"type {P.No(s, "entry [Date")} 04/05/2012", "offline");
        var search = $"tap {P.No(s, "button \"Search\"")}";
        Assert.Contains("[dialog] Error: Network is unreachable", own.Run(search));
        s = own.Run("answer OK", "online", search);
        Assert.Contains("(PhotoCardPage", s);
        Assert.Contains("Date of Birth: 04 May 2012", s);
        Assert.Contains("SP5001", s);
    }

    // Hillside's menu holds a website, its absentee form and a "switch server" link (to the server the app calls).
    static string Hillside()
    {
        var s = P.Reset();
        s = P.Run($"type {P.No(s, "entry")} hill", $"tap {P.No(s, "button \">\"")}");
        return P.Run($"tap {int.Parse(P.No(s, "Hillside Hockey Club")) - 2}");
    }

    [Fact]
    public void WebPageItemsOpenInTheApp()
    {
        var home = Hillside();
        var s = Open(home, "Website");
        Assert.Contains("Home (WebPageWithAd", s);
        Assert.Contains("web https://hillside.example/", s);
        P.Run("back");
        Assert.Contains("web https://hillside.example/absentee", Open(home, "Absentee"));
    }

    // An action link whose url holds a query string of its own opens that whole address.
    [Fact]
    public void AnActionLinksUrlKeepsItsQueryString()
    {
        Assert.Contains("[opened] launch https://hillside.example/fixtures?team=u12", Open(Hillside(), "Fixtures"));
    }

    [Fact]
    public void SwitchServerSetsTheApiDomain()
    {
        var home = Hillside();
        GarmeRen.AppSettings.ApiDomainUri = "http://unused.example/";
        Open(home, "Switch server");
        Assert.Equal(P.Api, GarmeRen.AppSettings.ApiDomainUri);
        Assert.Contains("label \"Absentee\"", P.Run("show"));
    }

    [Fact]
    public void ShareAndAUrlItemOpenOutsideTheApp()
    {
        var home = Home();
        Assert.Contains("[opened] share  Download the Riverside Rovers FC App", Open(home, "Share"));
        Assert.Contains("[opened] launch https://shop.riverside.example/", Open(home, "Club Shop"));
    }
}

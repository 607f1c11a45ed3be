using Xunit;
using Sporty.Tests.Start;

namespace Sporty.Tests.CustomApps;

// Single-organisation (custom) builds of the app: the phone starts as the build for that organisation (--single-org).
public class CustomAppTests
{
    [Fact]
    public void MyFootballOpensItsOwnHomeAndSettings()
    {
        using var p = new OwnPhone(options: "--single-org 14878");
        var screen = p.Until(p.Run("show"), "SIGN IN");
        Assert.Contains("(MyFootballHomePage", screen);
        Assert.Contains("label \"MyFootball Manager\"", screen);
        screen = p.Run($"tap {p.No(screen, "(tappable)")}");
        Assert.Contains("(SingleAppSettingsPage", screen);
        screen = p.Run($"tap {int.Parse(p.No(screen, "label \"Notifications\"")) - 1}");
        screen = p.Run($"tap {p.No(screen, "toolbar \"Settings\"")}");
        Assert.Contains("(NoticeSettingsPage", screen);
        Assert.Contains("Futsal League", p.Until(screen, "Futsal League"));
    }

    // MyNetball has its own adverts: the splash advert shows first, then its home page.
    [Fact]
    public void MyNetballShowsItsSplashAdvertThenItsHome()
    {
        using var p = new OwnPhone(options: "--single-org 3117");
        var screen = p.Run("show");
        Assert.Contains("image http://127.0.0.1:5080/img/netball-splash.png", screen);
        screen = p.Until(screen, "(MyNetballHomePage");
        Assert.Contains("button \"Sign in\"", screen);
    }

    // MyNetball's notice settings: its main site (subscribed from the start) and a league whose switch subscribes its site.
    [Fact]
    public void MyNetballsNoticeSwitchSubscribesItsSite()
    {
        using var p = new OwnPhone(options: "--single-org 3117");
        var screen = p.Run($"tap {p.No(p.Until(p.Run("show"), "(MyNetballHomePage"), "(tappable)")}");
        screen = p.Run($"tap {int.Parse(p.No(screen, "label \"Notifications\"")) - 1}");
        screen = p.Until(p.Run($"tap {p.No(screen, "toolbar \"Settings\"")}"), "Premier League");
        Assert.Contains("topics 3101", screen);
        screen = p.Run($"tap {int.Parse(p.No(screen, "Premier League")) + 1}");
        Assert.Contains("topics 3101 3102", screen);
    }

    // MyTouch's official has Touch games near today: they are in the games list after the login.
    [Fact]
    public void MyTouchListsItsOfficialsTouchGames()
    {
        using var p = new OwnPhone(options: "--single-org 1064");
        var screen = p.Run($"tap {p.No(p.Run("show"), "button \"SIGN IN\"")}");
        screen = p.Run($"type {p.No(screen, "[Username]")} tofficial", $"type {p.No(screen, "[Password]")} tofficial1", $"tap {p.No(screen, "button \"Log in\"")}");
        screen = p.Until(screen, "label \"MyTouch Hawks\"");
        Assert.Contains("(GamesPage", screen);
        Assert.Contains("label \"MyTouch Tigers\"", screen);
    }

    // A club's own app opens its home page at once; its settings (not the organisation list) change the language.
    [Fact]
    public void AClubsOwnAppChangesItsLanguageInItsSettings()
    {
        using var p = new OwnPhone(options: "--single-org 8789");
        var screen = p.Until(p.Run("show"), "label \"Photo ID\"");
        Assert.Contains("(HomePage", screen);
        screen = p.Run($"tap {p.No(screen, "(tappable)")}");
        Assert.Contains("(SettingsPage", screen);
        Assert.Contains("label \"ZalvoNex Football\"", screen);
        screen = p.Run($"pick {p.No(screen, "picker")} Français");
        screen = p.Run($"tap {p.No(p.Until(screen, "(HomePage"), "(tappable)")}");
        Assert.Contains("label \"Français\"", screen);
    }

    // ZenraRo's app shows the card found in its own layout; its offers link shows the address that it opens.
    [Fact]
    public void ZenraRoShowsItsOwnPhotoCard()
    {
        using var p = new OwnPhone(options: "--single-org 7415");
        var screen = p.Until(p.Run("show"), "label \"Photo ID\"");
        screen = p.Run($"tap {int.Parse(p.No(screen, "label \"Photo ID\"")) - 3}");
        screen = p.Run($"type {p.No(screen, "entry [First")} Remy", $"type {p.No(screen, "entry [Last")} Keeper", $"type {p.No(screen, "entry [Date")} 08/07/2009", $"tap {p.No(screen, "button \"Search\"")}");
        Assert.Contains("(ZenraRoPhotoCardPage", screen);
        Assert.Contains("label \"Remy Keeper\"", screen);
        Assert.Contains("label \"Eastvale FC\"", screen);
        Assert.Contains("[opened] browser https://www.club-offers.example/offers", p.Run($"tap {p.No(screen, "label \"www.club-offers.example/offers\"")}"));
    }

    // A card whose club logo and club name come from answers with longer labels ("Club Logo URL") is still built.
    [Fact]
    public void ZenraRoCardTakesItsClubFromLongerAnswerLabels()
    {
        using var p = new OwnPhone(options: "--single-org 7415");
        var screen = p.Until(p.Run("show"), "label \"Photo ID\"");
        screen = p.Run($"tap {int.Parse(p.No(screen, "label \"Photo ID\"")) - 3}");
        screen = p.Run($"type {p.No(screen, "entry [First")} Sam", $"type {p.No(screen, "entry [Last")} Winger", $"type {p.No(screen, "entry [Date")} 02/03/2010", $"tap {p.No(screen, "button \"Search\"")}");
        Assert.Contains("label \"Northgate FC\"", screen);
        Assert.Contains("image http://127.0.0.1:5080/img/northgate.png", screen);
    }
}

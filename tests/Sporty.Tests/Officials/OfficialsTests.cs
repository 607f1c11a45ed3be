using System.Net.Http.Headers;
using Xunit;
using Sporty.Tests.Start;

namespace Sporty.Tests.Officials;

public class OfficialsTests : IDisposable
{
    readonly OwnPhone P = new();
    public void Dispose() => P.Dispose();

    // Riverside's home page, then its menu's login item ("Officials"): the login page, or the games list when a user is kept.
    string OfficialsItem()
    {
        var screen = P.Run("show");
        screen = P.Run($"type {OwnPhone.No(screen, "entry")} riv", $"tap {OwnPhone.No(screen, "button \">\"")}");
        screen = P.Run($"tap {OwnPhone.No(screen, "row")}");
        screen = P.Run($"tap {int.Parse(OwnPhone.No(screen, "label \"Officials\"")) - 3}");
        return screen.Contains("(LoginSelectionPage") ? P.Run($"tap {OwnPhone.No(screen, "button \"Log in\"")}") : screen;
    }

    string LogIn(string screen, string password) =>
        P.Run($"type {OwnPhone.No(screen, "[Username]")} coach", $"type {OwnPhone.No(screen, "[Password]")} {password}", $"tap {OwnPhone.No(screen, "button \"Log in\"")}");

    string Games()
    {
        var screen = OfficialsItem();
        if (screen.Contains("(LoginPage")) screen = LogIn(screen, "coach1");
        return screen.Contains("[dialog] : No upcoming games") ? P.Run("answer OK") : screen;
    }

    // A wrong password is answered as the login model answers it; the right one lands on the games list with the coach's fixtures.
    [Fact]
    public void LoginWithAWrongThenTheRightPasswordShowsTheOfficialsGames()
    {
        var screen = OfficialsItem();
        Assert.Contains("(LoginPage", screen);
        screen = LogIn(screen, "wrong");
        Assert.Contains("Login Failed: Please check your username / password", screen);

        screen = P.Run("answer OK");
        screen = LogIn(screen, "coach1");
        Assert.Contains("(GamesPage", screen);
        Assert.Contains("label \"Hillside Firsts\"", screen);
        Assert.Contains("label \"Riverside Rovers Seniors\"", screen);
        P.Run("answer OK");
    }

    // Open the selected fixture's team builder, pick both players and submit the team sheet: the server names who sent it.
    [Fact]
    public void OpenAFixtureAndSubmitItsTeamSheet()
    {
        var screen = P.Run($"tap {OwnPhone.No(Games(), "button \"Select Team For Game\"")}");
        Assert.Contains("(TeamBuilderPage", screen);
        screen = P.Until(screen, "Ben Back");
        screen = P.Run($"tap {int.Parse(OwnPhone.No(screen, "label \"Alex Player\"")) - 1}");
        screen = P.Run($"tap {int.Parse(OwnPhone.No(screen, "label \"Ben Back\"")) - 1}");
        Assert.Contains("2 Members Selected", screen);
        screen = P.Run($"tap {OwnPhone.No(screen, "button \"DONE\"")}");
        Assert.Contains("(TeamSheetPage", screen);
        screen = P.Until(P.Run($"tap {OwnPhone.No(screen, "button \"Submit Team\"")}"), "Submitted By");
        Assert.Contains("Submitted By: Chris Coach", screen);
    }

    // Enter a final score (2-1), confirm it: the score view shows it and the server keeps it as the final result.
    [Fact]
    public void ScoreAGameToItsFinalResultAndTheServerKeepsIt()
    {
        var screen = P.Run($"tap {OwnPhone.No(Games(), "button \"Score Game\"")}");
        if (screen.Contains("[dialog] Warning")) screen = P.Run("answer Score Game");
        screen = P.Run($"tap {OwnPhone.No(screen, "button \"Enter Final Score\"")}");
        Assert.Contains("(ScoreGenericGamePage", screen);
        var goal = int.Parse(OwnPhone.No(screen, "label \"Goal\""));
        screen = P.Run($"type {goal - 1} 2", $"type {goal + 1} 1", $"tap {OwnPhone.No(screen, "button \"Submit Score\"")}");
        screen = P.Until(P.Run($"tap {OwnPhone.No(screen, "button \"SUBMIT FINAL SCORE\"")}"), "label \"V\"");
        Assert.Contains("(ViewScorePage", screen);
        Assert.Matches("label \"2\"\\n.*label \"V\"\\n.*label \"1\"", screen);

        using var http = new HttpClient { BaseAddress = new Uri(Server.Api) };
        var token = http.PostAsync("api/v1/token", new FormUrlEncodedContent(new Dictionary<string, string> { ["grant_type"] = "password", ["username"] = "coach", ["password"] = "coach1" }))
            .Result.Content.ReadAsStringAsync().Result.Split('"')[3];
        http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("bearer", token);
        var home = http.GetStringAsync("api/v2/scoring/fixture/9002/side/Home/result").Result;
        Assert.Contains("\"Final\":true", home);
        Assert.Equal(2, home.Split("GameEventTypeId").Length - 1);
    }
}

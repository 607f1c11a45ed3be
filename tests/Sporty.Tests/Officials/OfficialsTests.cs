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
        screen = P.Run($"type {P.No(screen, "entry")} riv", $"tap {P.No(screen, "button \">\"")}");
        screen = P.Run($"tap {P.No(screen, "row")}");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Officials\"")) - 3}");
        return screen.Contains("(LoginSelectionPage") ? P.Run($"tap {P.No(screen, "button \"Log in\"")}") : screen;
    }

    string LogIn(string screen, string password) =>
        P.Run($"type {P.No(screen, "[Username]")} coach", $"type {P.No(screen, "[Password]")} {password}", $"tap {P.No(screen, "button \"Log in\"")}");

    string Games()
    {
        var screen = OfficialsItem();
        if (screen.Contains("(LoginPage")) screen = LogIn(screen, "coach1");
        return screen.Contains("[dialog] : No upcoming games") ? P.Run("answer OK") : screen;
    }

    // The games list with the fixture whose home side is the given team selected.
    string Game(string home)
    {
        var row = System.Text.RegularExpressions.Regex.Match(Games(), @"(\d+)\. row\n\s*\d+\. label """ + home + "\"").Groups[1].Value;
        return P.Run($"tap {row}");
    }

    // The server's answer for a path, as the signed-in coach.
    static string Get(string path)
    {
        using var http = new HttpClient { BaseAddress = new Uri(Server.Api) };
        var token = http.PostAsync("api/v1/token", new FormUrlEncodedContent(new Dictionary<string, string> { ["grant_type"] = "password", ["username"] = "coach", ["password"] = "coach1" }))
            .Result.Content.ReadAsStringAsync().Result.Split('"')[3];
        http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("bearer", token);
        return http.GetStringAsync(path).Result;
    }

    // Score Game on the selected fixture, past the not-today warning.
    string ScoreGame(string screen)
    {
        screen = P.Run($"tap {P.No(screen, "button \"Score Game\"")}");
        return screen.Contains("[dialog] Warning") ? P.Run("answer Score Game") : screen;
    }

    // A wrong password is answered as the login model answers it; the right one lands on the games list with the coach's fixtures.
    // Officials opened again from the club's menu takes the signed-in official on to the games list.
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
        screen = P.Run("answer OK", "back");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Officials\"")) - 3}");
        Assert.Contains("(GamesPage", P.Until(P.Run($"tap {P.No(screen, "button \"Log in\"")}"), "(GamesPage"));
    }

    // The forgot-password prompt answered with its Cancel button is cancelled: no username is sent, so no answer comes back.
    [Fact]
    public void ACancelledForgotPasswordPromptSendsNothing()
    {
        var screen = P.Run($"tap {P.No(OfficialsItem(), "label \"Forgot Password?\"")}");
        Assert.Contains("[dialog] Forgot Password: Please enter your username  [Send Email | Cancel]", screen);
        screen = P.Run("answer Cancel");
        Assert.Contains("(LoginPage", screen);
        Assert.DoesNotContain("[dialog]", screen);
    }

    // Open the selected fixture's team builder, pick both players and submit the team sheet: the server names who sent it.
    [Fact]
    public void OpenAFixtureAndSubmitItsTeamSheet()
    {
        var screen = P.Run($"tap {P.No(Game("Riverside Rovers Seniors"), "button \"Select Team For Game\"")}");
        Assert.Contains("(TeamBuilderPage", screen);
        screen = P.Until(screen, "Ben Back");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Alex Player\"")) - 1}");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Ben Back\"")) - 1}");
        Assert.Contains("2 Members Selected", screen);
        screen = P.Run($"tap {P.No(screen, "button \"DONE\"")}");
        Assert.Contains("(TeamSheetPage", screen);
        screen = P.Until(P.Run($"tap {P.No(screen, "button \"Submit Team\"")}"), "Submitted By");
        Assert.Contains("Submitted By: Chris Coach", screen);
    }

    // Enter a final score (2-1), confirm it: the score view shows it and the server keeps it as the final result.
    [Fact]
    public void ScoreAGameToItsFinalResultAndTheServerKeepsIt()
    {
        var screen = ScoreGame(Game("Riverside Rovers Seniors"));
        screen = P.Run($"tap {P.No(screen, "button \"Enter Final Score\"")}");
        Assert.Contains("(ScoreGenericGamePage", screen);
        var goal = int.Parse(P.No(screen, "label \"Goal\""));
        screen = P.Run($"type {goal - 1} 2", $"type {goal + 1} 1", $"tap {P.No(screen, "button \"Submit Score\"")}");
        screen = P.Until(P.Run($"tap {P.No(screen, "button \"SUBMIT FINAL SCORE\"")}"), "label \"V\"");
        Assert.Contains("(ViewScorePage", screen);
        Assert.Matches("label \"2\"\\n.*label \"V\"\\n.*label \"1\"", screen);

        var home = Get("api/v2/scoring/fixture/9002/side/Home/result");
        Assert.Contains("\"Final\":true", home);
        Assert.Equal(2, home.Split("GameEventTypeId").Length - 1);
    }

    // Live-score a rugby game: start the clock, a try (5) for the away side and a penalty (3) for the home side, each with its scorer
    // picked, then full time: the score view shows 3 V 5, the server keeps both sides' final results, and the game is no longer offered for scoring.
    [Fact]
    public void LiveScoreARugbyGameToFullTime()
    {
        var screen = P.Run($"tap {P.No(ScoreGame(Game("Hillside Firsts")), "button \"Score Game Live\"")}");
        Assert.Contains("(ScoreRugbyGamePage", screen);
        screen = P.Run($"tap {P.No(screen, "button \"Start\"")}");
        var tries = System.Text.RegularExpressions.Regex.Matches(screen, @"(\d+)\. button ""TRY""").Select(m => int.Parse(m.Groups[1].Value)).ToList();
        Assert.Contains("[picker] Choose Player", P.Run($"tap {tries[1]}"));
        P.Run("answer #7", $"tap {tries[0] + 2}");
        screen = P.Run("answer N/A");
        Assert.Matches("label \"3\"\\n.*label \"V\"\\n.*label \"5\"", screen);

        screen = P.Run($"tap {P.No(screen, "button \"Stop / Pause\"")}", "answer Full Time (submit score)");
        screen = P.Until(P.Run($"tap {P.No(screen, "button \"SUBMIT FINAL SCORE\"")}"), "label \"V\"");
        Assert.Contains("(ViewScorePage", screen);
        Assert.Matches("label \"3\"\\n.*label \"V\"\\n.*label \"5\"", screen);
        Assert.Contains("\"Final\":true", Get("api/v2/scoring/fixture/9003/side/Home/result"));
        Assert.Contains("\"Final\":true", Get("api/v2/scoring/fixture/9003/side/Away/result"));

        Assert.Contains("button \"View Score\"", P.Run("back"));
    }

    // A finished game's score view lists the fixture reports its side owes: answer the match report's form; it shows as submitted and the server keeps it.
    [Fact]
    public void AnswerAFixtureReportFromTheScoreView()
    {
        var screen = P.Run($"tap {P.No(ScoreGame(Game("Riverside Rovers U12")), "button \"Enter Final Score\"")}");
        var goal = int.Parse(P.No(screen, "label \"Goal\""));
        screen = P.Run($"type {goal - 1} 1", $"type {goal + 1} 0", $"tap {P.No(screen, "button \"Submit Score\"")}");
        screen = P.Until(P.Run($"tap {P.No(screen, "button \"SUBMIT FINAL SCORE\"")}"), "label \"Add\"");
        Assert.Contains("label \"Match report\"", screen);

        screen = P.Until(P.Run($"tap {P.No(screen, "label \"Add\"")}"), "Ground condition");
        Assert.Contains("(FixtureReportAnswerPage", screen);
        Assert.Contains("button \"Submit\" (disabled)", screen);
        screen = P.Run($"type {int.Parse(P.No(screen, "label \"Ground condition")) + 1} Firm");
        screen = P.Until(P.Run($"tap {P.No(screen, "button \"Submit\"")}"), "(ViewScorePage");
        Assert.Contains("label \"Submitted\"", P.Until(screen, "label \"Submitted\""));
        Assert.Contains("Chris Coach", Get("api/v1/officials/fixtures/9001/fixturereports?side=Home"));
    }

    // From a game's team sheet, open its club kits (Tormetro), pick a field players' kit and a goalkeepers' kit and save them:
    // the team sheet shows the chosen kits and the server keeps them for the team and fixture.
    [Fact]
    public void PickTheClubKitsForAFixture()
    {
        var screen = P.Until(P.Run($"tap {P.No(Game("Riverside Rovers U12"), "button \"Select Team For Game\"")}"), "Ben Back");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Alex Player\"")) - 1}");
        screen = P.Run($"tap {P.No(screen, "button \"DONE\"")}");
        Assert.Contains("(TeamSheetPage", screen);
        screen = P.Until(P.Run($"tap {int.Parse(P.No(screen, "profile_pic_grey")) - 1}"), "Keeper yellow");
        Assert.Contains("(TormetroClubKitSelectorPage", screen);
        Assert.Contains("button \"Save changes\" (disabled)", screen);
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Away white\"")) - 2}", $"tap {int.Parse(P.No(screen, "label \"Keeper yellow\"")) - 2}");
        screen = P.Run($"tap {P.No(screen, "button \"Save changes\"")}");
        Assert.Contains("[dialog] Success: Kit selections saved successfully.", screen);
        screen = P.Until(P.Run("answer OK"), "kit-gk.png");
        Assert.Contains("(TeamSheetPage", screen);
        Assert.Contains("kit-away.png", screen);
        var kits = Get("api/v1/mobile/tormetro-team-fixture-club-kit/GetSelectedClubKits/201/9001");
        Assert.Contains("Away white", kits);
        Assert.Contains("Keeper yellow", kits);
    }
}

using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using Xunit;
using Sporty.Tests.Start;

namespace Sporty.Tests.Officials;

// Live scoring per sport, each on its own fixture (the server's sport name picks the score page), to its final result and the score view.
public abstract class SportsTestsBase : IDisposable
{
    protected readonly OwnPhone P = new();
    public void Dispose() => P.Dispose();

    // Riverside's menu item "Officials", logged in as the coach (or another user, whose password is the name and 1): the games list.
    protected string Games(string user = "coach")
    {
        var screen = P.Run("show");
        screen = P.Run($"type {P.No(screen, "entry")} riv", $"tap {P.No(screen, "button \">\"")}");
        screen = P.Run($"tap {P.No(screen, "row")}");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Officials\"")) - 3}");
        screen = P.Run($"tap {P.No(screen, "button \"Log in\"")}");
        screen = P.Run($"type {P.No(screen, "[Username]")} {user}", $"type {P.No(screen, "[Password]")} {user}1", $"tap {P.No(screen, "button \"Log in\"")}");
        return screen.Contains("[dialog] : No upcoming games") ? P.Run("answer OK") : screen;
    }

    static string Row(string screen, string home) => Regex.Match(screen, @"(\d+)\. row\n\s*\d+\. label """ + home + "\"").Groups[1].Value;

    // The games list (from the start, or the one shown) with the fixture whose home side is the given team selected:
    // earlier games load when the first one is selected.
    protected string Game(string home, string? screen = null)
    {
        screen ??= Games();
        for (var i = 0; i < 3 && Row(screen, home) == ""; i++)
        {
            var first = Regex.Match(screen, @"\d+\. row\n\s*\d+\. label ""[^""]*""").Value;
            screen = P.Until(P.Run($"tap {P.No(screen, "row")}"), first, false);
        }
        return P.Run($"tap {Row(screen, home)}");
    }

    // Score Game on the selected fixture, past the not-today warning, then live scoring.
    protected string ScoreLive(string home, string? games = null)
    {
        var screen = P.Run($"tap {P.No(Game(home, games), "button \"Score Game\"")}");
        if (screen.Contains("[dialog] Warning")) screen = P.Run("answer Score Game");
        return P.Run($"tap {P.No(screen, "button \"Score Game Live\"")}");
    }

    protected static List<int> Buttons(string screen, string text) =>
        Regex.Matches(screen, @"(\d+)\. button """ + text + "\"").Select(m => int.Parse(m.Groups[1].Value)).ToList();

    // Confirms the final score: the score view shows it.
    protected string SubmitFinal(string screen) =>
        P.Until(P.Run($"tap {P.No(screen, "button \"SUBMIT FINAL SCORE\"")}"), "(ViewScore");

    // The server's answer for a path, as the signed-in coach.
    protected static string Get(string path)
    {
        using var http = new HttpClient { BaseAddress = new Uri(Server.Api) };
        var token = http.PostAsync("api/v1/token", new FormUrlEncodedContent(new Dictionary<string, string> { ["grant_type"] = "password", ["username"] = "coach", ["password"] = "coach1" }))
            .Result.Content.ReadAsStringAsync().Result.Split('"')[3];
        http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("bearer", token);
        return http.GetStringAsync(path).Result;
    }
}

public class SportsTests : SportsTestsBase
{
    // Netball (fixture 9004): start the clock, a goal for each side and one more for the away side, end the game: the score view shows 1 V 2
    // and the server keeps the away side's final result.
    [Fact]
    public void LiveScoreANetballGameToItsFinalResult()
    {
        var screen = ScoreLive("Hillside Netball");
        Assert.Contains("(ScoreNetballGamePage", screen);
        screen = P.Run($"tap {P.No(screen, "button \"START\"")}");
        var goals = Buttons(screen, "GOAL");
        screen = P.Run($"tap {goals[0]}", $"tap {goals[1]}", $"tap {goals[1]}", $"tap {P.No(screen, "button \"PAUSE\"")}");
        screen = P.Run("answer End Game (Submit Score)");
        screen = SubmitFinal(screen);
        Assert.Matches("label \"1\"\\n.*label \"V\"\\n.*label \"2\"", P.Until(P.Until(screen, "label \"V\""), "label \"2\""));
        Assert.Contains("\"Final\":true", Get("api/v2/scoring/fixture/9004/side/Away/result"));
    }

    // Hockey (fixture 9005, the away side's team sheet on the server): start, a goal for the away side with its scorer picked, end the game:
    // the score view shows 0 V 1 and the server keeps the away side's final result.
    [Fact]
    public void LiveScoreAHockeyGameToItsFinalResult()
    {
        var screen = ScoreLive("Hillside Sticks");
        Assert.Contains("(ScoreHockeyGamePage", screen);
        screen = P.Run($"tap {P.No(screen, "button \"START\"")}");
        var goal = Regex.Matches(screen, @"(\d+)\. label ""GOAL""").Last().Groups[1].Value;
        Assert.Contains("[picker] Choose Player", P.Run($"tap {int.Parse(goal) - 1}"));
        screen = P.Run("answer #CF - Alex Player");
        Assert.Contains("label \"#CF - Alex Player\"", screen);
        screen = P.Run($"tap {P.No(screen, "button \"PAUSE\"")}", "answer End Game (Submit Score)");
        screen = SubmitFinal(screen);
        Assert.Matches("label \"0\"\n.*label \"V\"\n.*label \"1\"", P.Until(screen, "label \"V\""));
        Assert.Contains("\"Final\":true", Get("api/v2/scoring/fixture/9005/side/Away/result"));
    }

    // Basketball (fixture 9006): start, +2 points for the away side's #7, end the game: the score view shows 0 V 2.
    [Fact]
    public void LiveScoreABasketballGameToItsFinalResult()
    {
        var screen = ScoreLive("Hillside Hoops");
        Assert.Contains("(ScoreBasketballGamePage", screen);
        screen = P.Run($"tap {P.No(screen, "button \"START\"")}");
        var two = Regex.Matches(screen, @"(\d+)\. label ""\+2""").Last().Groups[1].Value;
        Assert.Contains("[picker] Choose Player", P.Run($"tap {int.Parse(two) - 1}"));
        screen = P.Run("answer #7");
        screen = P.Run($"tap {P.No(screen, "button \"PAUSE\"")}", "answer End Game (Submit Score)");
        screen = SubmitFinal(screen);
        Assert.Matches("label \"0\"\n.*label \"V\"\n.*label \"2\"", P.Until(screen, "label \"V\""));
        Assert.Contains("\"Final\":true", Get("api/v2/scoring/fixture/9006/side/Away/result"));
    }
}

public class MoreSportsTests : SportsTestsBase
{
    // Rugby league (fixture 9007, sport "Rugby League"): start, a try (4) for the away side's #7, full time: the score view shows 0 V 4.
    [Fact]
    public void LiveScoreARugbyLeagueGameToFullTime()
    {
        var screen = ScoreLive("Hillside League");
        Assert.Contains("(ScoreRugbyLeagueGamePage", screen);
        screen = P.Run($"tap {P.No(screen, "button \"Start\"")}");
        Assert.Contains("[picker] Choose Player", P.Run($"tap {Buttons(screen, "TRY")[1]}"));
        screen = P.Run("answer #7");
        screen = P.Run($"tap {P.No(screen, "button \"Stop / Pause\"")}", "answer Full Time (submit score)");
        screen = SubmitFinal(screen);
        Assert.Matches("label \"0\"\n.*label \"V\"\n.*label \"4\"", P.Until(screen, "label \"V\""));
        Assert.Contains("\"Final\":true", Get("api/v2/scoring/fixture/9007/side/Away/result"));
    }

    // Softball (fixture 9008): scoring needs the side's team sheet first (the score page's own rule), so submit it from its review tab;
    // then start, a run for #7, full time: the innings score view shows the run and the server keeps the final result.
    [Fact]
    public void SubmitTheTeamSheetThenLiveScoreASoftballGameToFullTime()
    {
        var screen = P.Until(P.Run($"tap {P.No(Game("Hillside Sluggers"), "button \"Select Team For Game\"")}"), "Ben Back");
        screen = P.Run($"tap {P.No(screen, "button \"DONE\"")}");
        screen = P.Run($"tap {P.No(screen, "label \"Review\"")}");
        screen = P.Run($"tap {P.No(screen, "button \"SUBMIT TEAM\"")}");
        if (screen.Contains("[dialog] Warning")) screen = P.Run("answer SUBMIT TEAM");
        Assert.Contains("Submitted By: Chris Coach", P.Until(screen, "Submitted By"));

        screen = ScoreLive("Hillside Sluggers", P.Run("back"));
        Assert.Contains("(ScoreSoftballGamePage", screen);
        screen = P.Run($"tap {P.No(screen, "button \"Start\"")}", $"tap {P.No(screen, "button \"Run\"")}");
        screen = P.Run("answer #7");
        Assert.Contains("label \"0 MIN RUN\"", screen);
        screen = P.Run($"tap {P.No(screen, "button \"Stop / Pause\"")}", "answer Full Time (submit score)");
        screen = SubmitFinal(screen);
        Assert.Contains("(ViewScoreInningsPage", screen);
        Assert.Contains("label \"0 MIN RUN\"", P.Until(screen, "label \"V\"")); // the innings view lists the run
        Assert.Contains("\"Final\":true", Get("api/v2/scoring/fixture/9008/side/Away/result"));
    }
}

public class SetsAndTouchTests : SportsTestsBase
{
    // Volleyball, a sport scored in sets (fixture 9009): start, a point for the away side, end the game: the score view shows 0 V 1,
    // and back from it leads to the games list, past the finished game's scoring page.
    [Fact]
    public void LiveScoreAVolleyballGameToItsFinalResult()
    {
        var screen = ScoreLive("Hillside Spikers");
        Assert.Contains("(ScoreSetsGamePage", screen);
        screen = P.Run($"tap {P.No(screen, "button \"START\"")}");
        var point = Regex.Matches(screen, @"(\d+)\. label ""Point""").Last().Groups[1].Value;
        screen = P.Run($"tap {int.Parse(point) - 1}");
        Assert.Contains("label \"1st  Set 0 - 1\"", screen);
        screen = P.Run($"tap {P.No(screen, "button \"PAUSE\"")}", "answer End Game (Submit Score)");
        screen = SubmitFinal(screen);
        Assert.Matches("label \"0\"\n.*label \"V\"\n.*label \"1\"", P.Until(screen, "label \"V\""));
        Assert.Contains("\"Final\":true", Get("api/v2/scoring/fixture/9009/side/Away/result"));
        Assert.Contains("(GamesPage", P.Run("back"));
    }

    // Touch (fixture 9010, sport "Touch"): start, a try for the away side's #7, full time: the touch score view shows 0 V 1.
    [Fact]
    public void LiveScoreATouchGameToFullTime()
    {
        var screen = ScoreLive("Hillside Touch");
        Assert.Contains("(ScoreTouchRugbyGamePage", screen);
        screen = P.Run($"tap {P.No(screen, "button \"Start\"")}");
        var tryNo = Regex.Matches(screen, @"(\d+)\. label ""TRY""").Last().Groups[1].Value;
        Assert.Contains("[picker]", P.Run($"tap {tryNo}"));
        screen = P.Run("answer #7");
        screen = P.Run($"tap {P.No(screen, "button \"Stop / Pause\"")}", "answer Full Time (submit score)");
        screen = SubmitFinal(screen);
        Assert.Contains("(ViewTouchScorePage", screen);
        Assert.Matches("label \"0\"\n.*label \"V\"\n.*label \"1\"", P.Until(screen, "label \"V\""));
        Assert.Contains("\"Final\":true", Get("api/v2/scoring/fixture/9010/side/Away/result"));
    }
}

public class RefusedScoreTests : SportsTestsBase
{
    // Football (fixture 9044), scored by its own user, whose account is deleted on the portal while the game runs: the final score
    // is refused (Security Error) and the scoring page stays open, not the score view as if the score had been submitted.
    [Fact]
    public void AFinalScoreThatTheServerRefusesKeepsTheScorePageOpen()
    {
        var screen = ScoreLive("Hillside Movers", Games("leaver"));
        Assert.Contains("(ScoreFootballGamePage", screen);
        screen = P.Run($"tap {P.No(screen, "button \"Start\"")}");
        using (var http = new HttpClient { BaseAddress = new Uri(Server.Api) })
        {
            var token = http.PostAsync("api/v1/token", new FormUrlEncodedContent(new Dictionary<string, string> { ["grant_type"] = "password", ["username"] = "leaver", ["password"] = "leaver1" }))
                .Result.Content.ReadAsStringAsync().Result.Split('"')[3];
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("bearer", token);
            Assert.True(http.DeleteAsync("api/v1/account/profile/u-leaver").Result.IsSuccessStatusCode);
        }
        screen = P.Run($"tap {P.No(screen, "button \"Stop / Pause\"")}", "answer Full Time (submit score)");
        screen = P.Until(P.Run($"tap {P.No(screen, "button \"SUBMIT FINAL SCORE\"")}"), "[dialog] Security Error");
        Assert.Contains("[dialog] Security Error", screen);
        Assert.Contains("(ScoreFootballGamePage", P.Run("answer OK", "show"));
    }
}

using Xunit;

namespace Sporty.Tests.Officials;

[Collection("Db")]
public class OfficialsTests
{
    // From the home menu's login item: a wrong password is answered as the login model answers it; the right one lands on the games list.
    [Fact]
    public void LoginWithAWrongThenTheRightPasswordShowsTheOfficialsGames()
    {
        var screen = Start.Phone.Reset();
        screen = Start.Phone.Run($"type {Start.Phone.No(screen, "entry")} riv", $"tap {Start.Phone.No(screen, "button \">\"")}");
        screen = Start.Phone.Run($"tap {Start.Phone.No(screen, "row")}");
        screen = Start.Phone.Run($"tap {int.Parse(Start.Phone.No(screen, "label \"Officials\"")) - 3}");
        if (screen.Contains("(LoginSelectionPage")) screen = Start.Phone.Run($"tap {Start.Phone.No(screen, "button \"Log in\"")}");
        Assert.Contains("(LoginPage", screen);

        screen = Start.Phone.Run($"type {Start.Phone.No(screen, "[Username]")} coach", $"type {Start.Phone.No(screen, "[Password]")} wrong",
            $"tap {Start.Phone.No(screen, "button \"Log in\"")}");
        Assert.Contains("Login Failed: Please check your username / password", screen);

        screen = Start.Phone.Run("answer OK", $"type {Start.Phone.No(screen, "[Password]")} coach1", $"tap {Start.Phone.No(screen, "button \"Log in\"")}");
        Assert.Contains("(GamesPage", screen);
        Assert.Contains("label \"Hillside Firsts\"", screen);
        Assert.Contains("label \"Riverside Rovers Seniors\"", screen);
    }
}

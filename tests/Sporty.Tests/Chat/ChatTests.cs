using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Xunit;
using Sporty.Tests.Start;

namespace Sporty.Tests.Chat;

// Team chat from Riverside's home menu item "Team Chat" (chat2team), signed in with a Chat PIN from the data set.
public class ChatTests : IDisposable
{
    readonly OwnPhone P = new();
    public void Dispose() => P.Dispose();

    // Riverside's home page, then its "Team Chat" item: the choice of Team Manager login or Chat PIN.
    string TeamChatItem()
    {
        var screen = P.Run("show");
        screen = P.Run($"type {P.No(screen, "entry")} riv", $"tap {P.No(screen, "button \">\"")}");
        screen = P.Run($"tap {P.No(screen, "row")}");
        return P.Run($"tap {int.Parse(P.No(screen, "label \"Team Chat\"")) - 3}");
    }

    // The Chat PIN page filled in with the email and the six digits, and Join Chat tapped.
    string JoinChat(string screen, string email, string pin)
    {
        var at = int.Parse(P.No(screen, "entry [Email]"));
        P.Run(new[] { $"type {at} {email}" }.Concat(pin.Select((c, i) => $"type {at + 1 + i} {c}")).ToArray());
        return P.Run($"tap {P.No(screen, "button \"Join Chat\"")}");
    }

    // Alex Player joins with the PIN 222222 and lands on the team's chat.
    string OpenChat()
    {
        var screen = TeamChatItem();
        screen = JoinChat(P.Run($"tap {P.No(screen, "button \"Enter Chat Pin\"")}"), "alex@riverside.example", "222222");
        Assert.Contains("[dialog] Success: You have joined the chat for this team", screen);
        return P.Until(P.Run("answer OK"), "Welcome to the U12 chat!");
    }

    // The number of the nearest tappable element above the line that holds the text (a message bubble).
    static string TappableAbove(string screen, string text)
    {
        var lines = screen.Split('\n');
        for (var i = Array.FindIndex(lines, l => l.Contains(text)); i >= 0; i--)
            if (lines[i].TrimEnd().EndsWith(". tappable")) return lines[i].Trim().Split('.')[0];
        return "";
    }

    // A chat notification tapped on a phone that has joined the chat opens that chat.
    [Fact]
    public void AChatNotificationOpensItsChat()
    {
        OpenChat();
        P.Dispose();
        using var again = new OwnPhone(P.Data, "--push \"type=chat&organisationId=101&teamId=201&message=Bring%20your%20boots&richmessage=Bring%20your%20boots\"");
        var screen = again.Until(again.Run("show"), "Welcome to the U12 chat!");
        Assert.Contains("Riverside Rovers U12 (ChatDetails", screen);
    }

    // Firebase keeps the phone's topics: after a restart, a push to the team's chat still reaches it.
    [Fact]
    public void AChatPushReachesARestartedPhone()
    {
        OpenChat();
        P.Dispose();
        using var again = new OwnPhone(P.Data);
        var screen = again.Run("push type=chat&topic=Team-00000000-0000-0000-0000-000000000201&organisationId=101&teamId=201&title=U12&message=Bring%20your%20boots");
        Assert.Contains("[notification 0] U12: Bring your boots", screen);
    }

    [Fact]
    public void AWrongChatPinIsRefused()
    {
        var screen = TeamChatItem();
        screen = JoinChat(P.Run($"tap {P.No(screen, "button \"Enter Chat Pin\"")}"), "alex@riverside.example", "222221");
        Assert.Contains("[dialog] Sorry: That Chat PIN and email combination are invalid", screen);
        Assert.Contains("(ChatPinPage", P.Run("answer OK"));
    }

    [Fact]
    public void SignInWithTheChatPinOpensTheTeamsChatWithItsHistory()
    {
        var screen = OpenChat();
        Assert.Contains("Riverside Rovers U12 (ChatDetails", screen);
        Assert.Contains("label \"Chris Coach\"", screen);
        Assert.Contains("label \"Welcome to the U12 chat!\"", screen);
    }

    // The Seniors' chat has 36 messages: it opens on the latest 32, and a swipe to the end of the list loads the earlier ones.
    [Fact]
    public void ScrollingToTheEndLoadsEarlierMessages()
    {
        var screen = JoinChat(P.Run($"tap {P.No(TeamChatItem(), "button \"Enter Chat Pin\"")}"), "pat@riverside.example", "555555");
        screen = P.Until(P.Run("answer OK"), "Seniors note 36");
        Assert.Contains("label \"Seniors note 5\"", screen);
        Assert.DoesNotContain("label \"Seniors note 4\"", screen);
        screen = P.Until(P.Run("scroll"), "label \"Seniors note 1\"");
        Assert.Contains("label \"Seniors note 4\"", screen);
    }

    // Send stays disabled for an empty message; a typed one shows in the chat and reaches the server's Firestore.
    [Fact]
    public void SendsAMessageButNotAnEmptyOne()
    {
        var screen = OpenChat();
        P.Run($"tap {P.No(screen, "button \"Send\"")}");
        Assert.Contains("is disabled", P.Message);
        screen = P.Run($"type {P.No(screen, "entry [Message]")} See you at training", $"tap {P.No(screen, "button \"Send\"")}");
        Assert.Contains("label \"See you at training\"", P.Until(screen, "See you at training"));
        using var http = new HttpClient();
        Assert.Contains("See you at training", http.GetStringAsync(Server.Api + "firebase/feed").Result);
    }

    // Tapping a message offers the quick reactions; the one picked shows under the message.
    [Fact]
    public void ReactsToAMessage()
    {
        var screen = OpenChat();
        screen = P.Run($"tap {TappableAbove(screen, "Welcome to the U12 chat!")}");
        screen = P.Run($"tap {P.No(screen, "label \"🔥\"")}");
        var welcome = screen[screen.IndexOf("Welcome to the U12 chat!")..];
        Assert.Contains("label \"🔥\"", welcome[..welcome.IndexOf("entry [Message]")]);
    }

    // Tapping a message's reactions shows who reacted, with a count for all and for each reaction.
    [Fact]
    public void TheReactionsShowWhoReacted()
    {
        var screen = OpenChat();
        screen = P.Run($"tap {TappableAbove(screen, "Welcome to the U12 chat!")}");
        screen = P.Run($"tap {P.No(screen, "label \"👏\"")}");
        screen = P.Run($"tap {TappableAbove(screen, "label \"👏\"")}");
        Assert.Contains("label \"ALL 1\"", screen);
        Assert.Contains("label \"👏 1\"", screen);
        Assert.Contains("label \"Alex Player\"", screen[screen.IndexOf("ALL 1")..]);
    }

    // Sam Scorer signs up and posts through the server while Alex has the chat open: it arrives through Firestore's listener.
    [Fact]
    public void AnotherMembersMessageArrivesWhileTheChatIsOpen()
    {
        var screen = OpenChat();
        using var http = new HttpClient { BaseAddress = new Uri(Server.Api + "api/v1/mobile/chat/") };
        var token = JsonNode.Parse(http.GetStringAsync("authentication/register?email=scorer@riverside.example&signUpCode=333333").Result)!["Token"]!.ToString();
        var login = JsonNode.Parse(http.PostAsJsonAsync("authentication/login", new[] { token }).Result.Content.ReadAsStringAsync().Result)!;
        http.DefaultRequestHeaders.Add("SportyChatAuth", login["SportyChatAuthToken"]!.ToString());
        Assert.True(http.PostAsJsonAsync("message/send", new { TeamId = 201, Message = "Bring your boots" }).Result.IsSuccessStatusCode);
        screen = P.Until(screen, "Bring your boots");
        Assert.Contains("label \"Bring your boots\"", screen);
        Assert.Contains("label \"Sam Scorer\"", screen);
    }

    [Fact]
    public void ListsTheMembers()
    {
        var screen = P.Run($"tap {P.No(OpenChat(), "Members\"")}");
        Assert.Contains("(ChatMembers", screen);
        foreach (var name in new[] { "Alex Player", "Chris Coach", "Jo Junior", "Sam Scorer" }) Assert.Contains($"label \"{name}\"", screen);
    }

    // The coach logs in as Team Manager and joins with his Chat PIN (an admin): he disables Jo Junior, whose PIN then fails, and sends Jo a new one.
    [Fact]
    public void AnAdminDisablesAMemberAndSendsANewChatPin()
    {
        var screen = P.Run($"tap {P.No(TeamChatItem(), "button \"Enter Access Code\"")}");
        screen = P.Run($"type {P.No(screen, "[Username]")} coach", $"type {P.No(screen, "[Password]")} coach1", $"tap {P.No(screen, "button \"Log in\"")}");
        screen = P.Run("answer Cancel");
        P.Run($"tap {P.No(screen, "toolbar")}");
        screen = JoinChat(P.Run("answer Chat PIN"), "coach@hillside.example", "111111");
        screen = P.Run($"tap {P.No(P.Run("answer OK"), "Members\"")}");
        var jo = TappableAbove(screen, "Jo Junior");

        Assert.Contains("[Send Chat Pin | Disable | Cancel]", P.Run($"tap {jo}"));
        Assert.Contains("Jo Junior's access to this chat has been disabled", P.Run("answer Disable"));
        using var http = new HttpClient();
        Assert.Contains("\"Success\":false", http.GetStringAsync(Server.Api + "api/v1/mobile/chat/authentication/register?email=jo@riverside.example&signUpCode=444444").Result);

        P.Run("answer OK");
        Assert.Contains("[Send Chat Pin | Cancel]", P.Run($"tap {jo}"));
        Assert.Contains("A new sign-up code has been sent to Jo Junior", P.Run("answer Send Chat Pin"));
        P.Run("answer OK");
    }
}

using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Xunit;
using P = Sporty.Tests.Start.Phone;

namespace Sporty.Tests.Chat;

// Team chat from the home menu's "Team Chat" item (chat2team), as member Alex Player (data set: alex@riverside.example, PIN 222222).
[Collection("Db")]
public class ChatTests
{
    // The number of the nearest tappable element above the line holding the text (a menu item, a message bubble).
    static string TappableAbove(string screen, string text)
    {
        var lines = screen.Split('\n');
        var at = Array.FindIndex(lines, l => l.Contains(text));
        for (var i = at; i >= 0; i--)
            if (lines[i].Contains("tappable")) return lines[i].Trim().Split('.')[0];
        return "";
    }

    // Home menu -> Team Chat; signs in with the Chat PIN the first time (the phone keeps the chat token after).
    static string OpenChat()
    {
        var s = P.Reset();
        s = P.Run($"type {P.No(s, "entry")} riv", $"tap {P.No(s, "button \">\"")}");
        s = P.Run($"tap {P.No(s, "row")}");
        s = P.Run($"tap {TappableAbove(s, "\"Team Chat\"")}");
        if (!s.Contains("Enter Chat Pin")) return s;
        s = P.Run($"tap {P.No(s, "Enter Chat Pin")}");
        var email = int.Parse(P.No(s, "entry [Email]"));
        s = P.Run(new[] { $"type {email} alex@riverside.example" }.Concat(Enumerable.Range(1, 6).Select(i => $"type {email + i} 2")).Append($"tap {P.No(s, "Join Chat")}").ToArray());
        Assert.Contains("You have joined the chat for this team", s);
        return P.Run("answer OK");
    }

    static string Until(string text)
    {
        var s = "";
        for (var i = 0; i < 30 && !s.Contains(text); i++) s = P.Run("show");
        return s;
    }

    [Fact]
    public void SignInOpensTheTeamsChatWithItsHistory()
    {
        var s = OpenChat();
        Assert.Contains("Riverside Rovers U12 (ChatDetails", s);
        Assert.Contains("Welcome to the U12 chat!", s);
        Assert.Contains("Chris Coach", s);
        Assert.DoesNotContain("Firestore Exception", s);
    }

    // An empty message can't be sent (Send stays disabled); a typed one shows and reaches the server.
    [Fact]
    public void SendsAMessageButNotAnEmptyOne()
    {
        var s = OpenChat();
        Assert.Contains("is disabled", Sporty.Device.Phone.Run($"tap {P.No(s, "button \"Send\"")}").Message);
        s = P.Run($"type {P.No(s, "entry [Message]")} See you at training", $"tap {P.No(s, "button \"Send\"")}");
        Assert.Contains("See you at training", s);
        using var http = new HttpClient();
        Assert.Contains("See you at training", http.GetStringAsync(P.Api + "firebase/feed").Result);
    }

    [Fact]
    public void ListsTheMembers()
    {
        var s = OpenChat();
        s = P.Run($"tap {P.No(s, "Members\"")}");
        Assert.Contains("(ChatMembers", s);
        foreach (var name in new[] { "Alex Player", "Chris Coach", "Sam Scorer" }) Assert.Contains(name, s);
    }

    // A long press (double tap here) on a message offers the quick reactions; the one picked shows under it.
    [Fact]
    public void ReactsToAMessage()
    {
        var s = OpenChat();
        s = P.Run($"tap {TappableAbove(s, "Welcome to the U12 chat!")}");
        s = P.Run($"tap {P.No(s, "\"🔥\"")}");
        var welcome = s[s.IndexOf("Welcome to the U12 chat!")..];
        Assert.Contains("🔥", welcome[..welcome.IndexOf("entry [Message]")]);
    }

    // Sam Scorer signs up and posts through the server while Alex has the chat open: it arrives through Firestore.
    [Fact]
    public void AnotherMembersMessageArrivesWhileTheChatIsOpen()
    {
        OpenChat();
        using var http = new HttpClient { BaseAddress = new Uri(P.Api + "api/v1/mobile/chat/") };
        var token = JsonNode.Parse(http.GetStringAsync("authentication/register?email=scorer@riverside.example&signUpCode=333333").Result)!["Token"]!.ToString();
        var login = JsonNode.Parse(http.PostAsJsonAsync("authentication/login", new[] { token }).Result.Content.ReadAsStringAsync().Result)!;
        http.DefaultRequestHeaders.Add("SportyChatAuth", login["SportyChatAuthToken"]!.ToString());
        Assert.True(http.PostAsJsonAsync("message/send", new { TeamId = 201, Message = "Bring your boots" }).Result.IsSuccessStatusCode);
        var s = Until("Bring your boots");
        Assert.Contains("Bring your boots", s);
        Assert.Contains("Sam Scorer", s);
    }
}

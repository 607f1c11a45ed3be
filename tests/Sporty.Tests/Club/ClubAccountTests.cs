using Xunit;
using Sporty.Tests.Start;

namespace Sporty.Tests.Club;

// Club jobs that change what the phone keeps, each on a phone of its own.
public class ClubAccountTests
{
    static string Riverside(OwnPhone p)
    {
        var s = p.Run("show");
        s = p.Run($"type {p.No(s, "entry")} riv", $"tap {p.No(s, "button \">\"")}");
        return p.Run($"tap {int.Parse(p.No(s, "Riverside Rovers FC")) - 2}");
    }

    // "Register Here" on the login page: a taken user name is answered as the field is left; a new one registers and signs in.
    // A custom app offers it only when it supports scorer codes: MyFootball does, Mimevo does not.
    [Fact]
    public void RegisterHereSignsUpANewUser()
    {
        using var p = new OwnPhone();
        var s = p.Run($"tap {ClubJobsTests.Tile(Riverside(p), "Officials")}");
        s = p.Run($"tap {p.No(s, "button \"Log in\"")}");
        s = p.Run($"tap {p.No(s, "span \"Register Here\"")}");
        Assert.Contains("(RegisterUserPage", s);
        Assert.Contains("That user name is already taken", p.Run($"type {p.No(s, "entry [Username]")} coach"));
        var user = "new" + Guid.NewGuid().ToString("N")[..6];
        s = p.Run($"type {p.No(s, "entry [First Name]")} Robin", $"type {p.No(s, "entry [Last Name]")} Newman", $"type {p.No(s, "entry [Email")} robin@example.org",
            $"type {p.No(s, "entry [Username]")} {user}");
        Assert.DoesNotContain("already taken", s);
        s = p.Run($"type {p.No(s, "entry [Password]")} secret12", $"type {p.No(s, "entry [Confirm Password]")} secret12", $"tap {p.No(s, "button \"Register\"")}");
        Assert.Contains("[toast] Your registration was successful. You will now be signed in.", s);
        Assert.DoesNotContain("(RegisterUserPage", s);

        using (var football = new OwnPhone(options: "--single-org 14878"))
        {
            s = football.Run($"tap {football.No(football.Run("show"), "button \"SIGN IN\"")}");
            Assert.Contains("(RegisterUserPage", football.Run($"tap {football.No(s, "span \"Register Here\"")}"));
        }
        using var mimevo = new OwnPhone(options: "--single-org 23082");
        s = mimevo.Run($"tap {int.Parse(mimevo.No(mimevo.Run("show"), "label \"Officials\"")) - 2}");
        Assert.Contains("(LoginPage", s);
        Assert.DoesNotContain("Register Here", s);
    }

    // The notices item shows how many are unread (on the next start, once they have been fetched); "Mark all as read" clears it.
    [Fact]
    public void MarkAllAsReadClearsTheUnreadCount()
    {
        string data;
        using (var first = new OwnPhone())
        {
            first.Until(first.Run($"tap {ClubJobsTests.Tile(Riverside(first), "Notices")}"), "Game on");
            data = first.Data;
        }
        using (var second = new OwnPhone(data))
        {
            var home = second.Until(second.Run("show"), "label \"Notices\"");
            Assert.Contains("label \"1\"\n", home[..home.IndexOf("label \"Notices\"")].Split(". tappable")[^1]);
            var s = second.Run($"tap {ClubJobsTests.Tile(home, "Notices")}");
            s = second.Run($"tap {second.No(s, "button \"Mark all as read\"")}");
            Assert.Contains("Are you sure you wish to mark all items as read?", s);
            second.Run("answer OK");
        }
        using var third = new OwnPhone(data);
        var again = third.Until(third.Run("show"), "label \"Notices\"");
        Assert.DoesNotContain("label \"1\"", again[..again.IndexOf("label \"Notices\"")].Split(". tappable")[^1]);
    }
}

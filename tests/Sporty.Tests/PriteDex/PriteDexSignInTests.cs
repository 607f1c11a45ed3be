/*
 * Signs in a one-day licence as an official and switches users as a driver, checking each result
 * on screen and, for the sign-in, through the server's API. Numbers that P.No takes from one
 * screen go into the next command, and P.Until is called with the text expected next.
 */
using Xunit;
using Sporty.Tests.Start;

namespace Sporty.Tests.PriteDex;

public class PriteDexSignInTests : PriteDexPhone
{
    /// <summary>
    /// Parses the number P.No returns for the label and subtracts one, so "12" gives a tap at 11.
    /// </summary>
    string Before(string screen, string label) => $"{int.Parse(P.No(screen, $"label \"{label}\"")) - 1}";

    // Dee's one-day licence is signed in for three days from today with the competitor's payment method: one sign-in a day, each approved.
    [Fact]
    public void OfficialSignsADayLicenceInForThreeDaysWithThePaymentMethod()
    {
        var screen = P.Until(LogIn("Officials", "pofficial"), "(LocateLicencePage");
        screen = P.Until(P.Run($"type {P.No(screen, "[Search]")} Dee", $"enter {P.No(screen, "[Search]")}"), "button \"Sign In\"");
        screen = P.Run($"tap {P.No(screen, "button \"Sign In\"")}");
        screen = P.Run($"tap {Before(screen, "KZ2")}");
        // Three yyyy-MM-dd strings: today, today plus one day and today plus two.
        var days = Enumerable.Range(0, 3).Select(i => DateTime.Today.AddDays(i).ToString("yyyy-MM-dd")).ToArray();
        screen = P.Run($"type {P.No(screen, "date 2")} {days[0]}", $"tap {P.No(screen, "button \"Toggle dates\"")}");
        // The first day is typed into date 2 and the toggle tapped, and the second day must then
        // show before the third is typed into that field.
        Assert.Contains($"date {days[1]}", screen);
        screen = P.Run($"type {P.No(screen, "date 2")} {days[2]}", $"tap {P.No(screen, "button \"Do you have permission")}",
            $"tap {Before(screen, "Gear check passed")}", $"tap {Before(screen, "Scrutineering card seen")}", $"type {P.No(screen, "[Transponder number]")} TX-44");
        screen = P.Until(P.Run($"tap {P.No(screen, "button \"Sign In\"")}"), "Please confirm");
        Assert.Matches("for date .+ to .+ Please confirm", screen);
        P.Until(P.Run("answer OK"), "(DriversLicencePage");

        var meets = Get("pritedex/licences/5004/meets");
        Assert.All(days, day => Assert.Contains($"\"Riverside Kart Club {day}\"", meets));
        using var http = new HttpClient();
        // Splitting on "FormUrl":" leaves the text before the first URL in the first piece, hence
        // Skip(1); each other piece cut at its next quote is one form URL, and every form fetched
        // must read approved.
        foreach (var url in meets.Split("\"FormUrl\":\"").Skip(1).Select(x => x.Split('"')[0]))
            Assert.Contains("\"OneDayLicenceApproved\":true", http.GetStringAsync(url).Result);
    }

    // The driver's Switch Users shows their licence number; ADD NEW logs an official in, who lands on the licence search.
    [Fact]
    public void DriverSwitchesToANewOfficialUser()
    {
        var screen = P.Until(LogIn("Driver Portal", "pdriver"), "button \"Menu\"");
        screen = P.Run($"tap {P.No(screen, "button \"Menu\"")}");
        screen = P.Run($"tap {P.No(screen, "button \"Switch Users\"")}");
        Assert.Contains("(SwitchUserPage", screen);
        Assert.Contains("label \"Licence #5001\"", screen);
        screen = P.Run($"tap {P.No(screen, "button \"ADD NEW\"")}");
        screen = P.Until(LogInAs(screen, "pofficial"), "(LocateLicencePage");
        Assert.Contains("entry [Search]", screen);
    }
}

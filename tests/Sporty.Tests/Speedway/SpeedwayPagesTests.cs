using Xunit;
using Sporty.Tests.Start;

namespace Sporty.Tests.Speedway;

// Rae Rookie's licence (SW-4006) as the steward works on it: its condition, an injury report, its meet history.
public class SpeedwayStewardPagesTests : IDisposable
{
    readonly OwnPhone P = new(options: "--single-org 14028");
    public void Dispose() => P.Dispose();

    // Speedway Central's Officials item, a login as the steward, and Rae's licence found by name.
    string Licence()
    {
        var screen = P.Run("show");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Officials\"")) - 3}");
        screen = P.Run($"type {P.No(screen, "[Username]")} sofficial", $"type {P.No(screen, "[Password]")} sofficial1", $"tap {P.No(screen, "button \"Log in\"")}");
        screen = P.Until(screen, "(LocateLicencePage");
        screen = P.Run($"type {P.No(screen, "[Search]")} Rookie", $"enter {P.No(screen, "[Search]")}");
        return P.Until(screen, "SW-4006");
    }

    // The licence menu (the nav bar's right-hand button), answered with the item.
    string Menu(string screen, string item) => P.Run($"tap {int.Parse(P.No(screen, "label \"Licence\"")) + 2}", $"answer {item}");

    // The yellow light lists the licence's condition; it needs a photo before it clears, then the licence's light turns green.
    [Fact]
    public void OfficialClearsALicenceCondition()
    {
        var screen = P.Until(P.Run($"tap {int.Parse(P.No(Licence(), "image yellow_light.png")) - 1}"), "Helmet sticker");
        Assert.Contains("(OutstandingIssuesPage", screen);
        Assert.Contains("label \"Photograph the new helmet's approval sticker.\"", screen);
        screen = P.Run($"tap {P.No(screen, "button \"CLEAR CONDITION\"")}");
        Assert.Contains("A photo is required to clear this condition", screen);
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Take Photo\"")) - 2}", "answer Camera");
        screen = P.Run($"tap {P.No(P.Until(screen, "photo-1.png"), "button \"CLEAR CONDITION\"")}");
        Assert.Contains("label \"Condition Cleared\"", P.Until(screen, "Condition Cleared"));
        Assert.Contains("image green_light.png", P.Until(P.Until(screen, "(DriversLicencePage"), "green_light"));
    }

    [Fact]
    public void OfficialReportsAnInjury()
    {
        var screen = P.Until(Menu(Licence(), "Report Injury"), "label \"Hillside Oval\"");
        Assert.Contains("(ReportInjuryPage", screen);
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Vehicles Involved\"")) + 1}", "answer Two Vehicles",
            $"tap {int.Parse(P.No(screen, "label \"Contact Between Vehicles\"")) + 1}", "answer Accidental");
        foreach (var q in new[] { "Was the competitor concussed?", "Do you suspect concussion?", "Was the competitor transferred to hospital?" })
            screen = P.Run($"tap {int.Parse(P.No(screen, $"label \"{q}\"")) + 3}");
        screen = P.Run($"type {P.No(screen, "[Incident Description]")} Rolled at turn 2", $"type {P.No(screen, "[Injury Description]")} Bruised shoulder",
            $"type {P.No(screen, "[Competitor Fitness Comments]")} Stood down for the day");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Take Photo\"")) - 2}", "answer Camera");
        screen = P.Run($"tap {P.No(P.Until(screen, "photo-1.png"), "button \"Submit Report\"")}");
        Assert.Contains("label \"Injury report submitted\"", P.Until(screen, "Injury report submitted"));
        Assert.Contains("(DriversLicencePage", P.Until(screen, "(DriversLicencePage"));
    }

    // Rae's meet at Hillside Oval: the venue's club and the class, then the race number and placings.
    [Fact]
    public void OfficialSeesTheMeetHistory()
    {
        var screen = P.Until(Menu(Licence(), "View History"), "Hillside Oval 2026-10-10");
        Assert.Matches("label \"/ClubDetailClasses/Hillside Stock Car Club\".*\n.*label \"Saloons\".*\n.*label \"64\"\n.*label \"2nd, 1st\"", screen);
    }
}

// A scrutineer's walks to Rae's cars: 88 has an open fix-it ticket, 64 a failed and a passed scrutineering, 46 gets a new VIN tag.
public class SpeedwayScrutineerPagesTests : SpeedwayScrutineerPhone
{
    string Menu(string screen, string item) => P.Run($"tap {int.Parse(P.No(screen, "label \"Vehicle\"")) + 2}", $"answer {item}");

    // The scrutineer reinspects the damage and passes it: the summary closes and the yellow light goes out.
    [Fact]
    public void ScrutineerReinspectsADamage()
    {
        var screen = Car("88", "image yellow_light.png");
        screen = P.Until(P.Run($"tap {int.Parse(P.No(screen, "image yellow_light.png")) - 1}"), "Front bumper loose");
        screen = P.Until(P.Run($"tap {P.No(screen, "button \"Reinspect\"")}"), "(VehicleReinspectIssuePage");
        Assert.Contains("editor [] \"Bolt the bumper back on\"", screen);
        Assert.Contains("button \"PASS\" (disabled)", screen);
        screen = P.Run($"type {int.Parse(P.No(screen, "label \"Reinspection Comments\"")) + 1} Bumper bolted on", $"tap {P.No(screen, "button \"PASS\"")}");
        Assert.Contains("label \"COMPLETE\"", P.Until(screen, "COMPLETE"));
        screen = P.Until(P.Until(screen, "(VehiclePage"), "yellow_light", false);
        Assert.Contains("(VehiclePage", screen);
    }

    [Fact]
    public void ScrutineerSeesPassAndFailInTheLogBook()
    {
        var screen = P.Until(Menu(Car("64", "SW756VIN0006"), "Vehicle History"), "Scrutineering");
        Assert.Contains("(VehicleLogBookPage", screen);
        Assert.Matches("\"19/09/2026\"\n.*\"Scrutineering\"\n.*label \"PASS\"\n.*\n.*\"12/09/2026\"\n.*\"Scrutineering\"\n.*label \"FAIL\"", screen);
    }

    // A new VIN tag is kept as a change: the log book lists it and its detail reads who changed it, from what, to what.
    [Fact]
    public void ScrutineerReadsAVinChangeInTheLogBook()
    {
        var screen = P.Until(Menu(Car("46", "SW757VIN0007"), "Update VIN Tag"), "(VehicleUpdatePage");
        screen = P.Run($"type {int.Parse(P.No(screen, "button \"Save\"")) - 1} SW757VIN0099", $"tap {P.No(screen, "button \"Save\"")}");
        screen = P.Until(P.Until(screen, "(VehiclePage"), "SW757VIN0099");
        screen = P.Until(Menu(screen, "Vehicle History"), "VIN Change");
        screen = P.Until(P.Run($"tap {int.Parse(P.No(screen, "label \"VIN Change\"")) - 2}"), "(LogBookChangeDetailPage");
        Assert.Matches("\"Changed By\"\n.*\"Sam Scrutineer\"\n.*\"Old Value\"\n.*\"SW757VIN0007\"\n.*\"New Value\"\n.*\"SW757VIN0099\"", screen);
    }
}

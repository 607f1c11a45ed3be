using Xunit;
using Sporty.Tests.Start;

namespace Sporty.Tests.Speedway;

// A scrutineer's own phone: Speedway Central's Officials item, a login as the scrutineer, and a car found by its race number.
public abstract class SpeedwayScrutineerPhone : IDisposable
{
    protected readonly OwnPhone P = new(options: "--single-org 14028");
    public void Dispose() => P.Dispose();

    protected string Car(string raceNumber, string shown)
    {
        var screen = P.Run("show");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Officials\"")) - 3}");
        screen = P.Run($"type {P.No(screen, "[Username]")} sscrutineer", $"type {P.No(screen, "[Password]")} sscrutineer1", $"tap {P.No(screen, "button \"Log in\"")}");
        screen = P.Until(screen, "(LocateLicencePage");
        screen = P.Run($"type {P.No(screen, "[Search for Race Number]")} {raceNumber}", $"enter {P.No(screen, "[Search for Race Number]")}");
        return P.Until(screen, shown);
    }
}

// Speedway Central's vehicle jobs: a scrutineer finds a car by its race number and works on it from the vehicle page.
public class SpeedwayScrutineerTests : SpeedwayScrutineerPhone
{
    string Car41() => Car("41", "SW754VIN0004");

    // The vehicle menu (the nav bar's right-hand button), answered with the item.
    string Menu(string screen, string item) => P.Run($"tap {int.Parse(P.No(screen, "label \"Vehicle\"")) + 2}", $"answer {item}");

    // The green light asks for the tech request first, then the scrutineering check; a pass signs the car in for today.
    [Fact]
    public void ScrutineerPassesAScrutineeringCheck()
    {
        var screen = Car41();
        screen = P.Run($"tap {int.Parse(P.No(screen, "image green_light.png")) - 1}", "answer OK");
        screen = P.Until(screen, "(VehicleTechRequestPage");
        screen = P.Run($"type {int.Parse(P.No(screen, "label \"Request *\"")) + 1} Check the roll cage", $"tap {P.No(screen, "button \"Proceed to Scrutineering Check\"")}");
        screen = P.Until(screen, "(VehicleScrutineeringCheckPage");
        screen = P.Run($"tap {P.No(screen, "button \"Pass\"")}", $"tap {P.No(screen, "button \"Next to summary\"")}");
        screen = P.Run($"tap {P.No(P.Until(screen, "button \"Submit\""), "button \"Submit\"")}");
        Assert.Contains("label \"COMPLETE\"", P.Until(screen, "COMPLETE"));
        screen = P.Until(P.Run("back"), "(VehiclePage");
        screen = P.Run($"tap {int.Parse(P.No(screen, "image green_light.png")) - 1}");
        Assert.Contains("You have already signed in today", screen);
    }

    [Fact]
    public void ScrutineerLogsAWeight()
    {
        var screen = P.Until(Menu(Car41(), "Log Weight"), "(VehicleWeightCheckPage");
        screen = P.Run($"type {int.Parse(P.No(screen, "label \"Final Weight (kg)\"")) + 1} 1180", $"tap {P.No(screen, "button \"PASS\"")}");
        Assert.Contains("label \"COMPLETE\"", P.Until(screen, "COMPLETE"));
    }

    // A CVI whose roll cage passes and whose seat and belts fail is a failed CVI: the log book shows FAIL for it.
    [Fact]
    public void ScrutineerConductsACviWithAFailedItem()
    {
        var screen = P.Until(Menu(Car41(), "Conduct CVI"), "(VehicleCviPage");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Roll cage *\"")) + 2}", $"tap {int.Parse(P.No(screen, "label \"Seat and belts *\"")) + 1}");
        screen = P.Run($"tap {P.No(screen, "button \"Next to summary\"")}");
        screen = P.Run($"tap {P.No(P.Until(screen, "button \"Submit\""), "button \"Submit\"")}");
        Assert.Contains("label \"COMPLETE\"", P.Until(screen, "COMPLETE"));
        screen = P.Until(Menu(P.Until(P.Run("back"), "(VehiclePage"), "Vehicle History"), "label \"CVI\"");
        Assert.Matches(@"label ""CVI""\n\s*\d+\. label ""FAIL""", screen);
    }
}

// Car 5 has a fix-it ticket from its last damage inspection: its yellow light opens the damage summary.
public class SpeedwayDamageTests : SpeedwayScrutineerPhone
{
    string Car5() => Car("5", "image yellow_light.png");

    [Fact]
    public void ScrutineerSeesTheOutstandingDamage()
    {
        var screen = Car5();
        screen = P.Until(P.Run($"tap {int.Parse(P.No(screen, "image yellow_light.png")) - 1}"), "Rear wing damaged");
        Assert.Contains("(DamageSummaryPage", screen);
        Assert.Contains("label \"Replace rear wing\"", screen);
    }

    // Offline, Reinspect's track request fails, and so does the reload on coming back from the reinspection: each leaves the summary up.
    [Fact]
    public void OfflineReinspectLeavesTheSummaryUp()
    {
        var screen = P.Until(P.Run($"tap {int.Parse(P.No(Car5(), "image yellow_light.png")) - 1}"), "Rear wing damaged");
        screen = P.Run("offline", $"tap {P.No(screen, "button \"Reinspect\"")}");
        Assert.Contains("(DamageSummaryPage", screen);
        Assert.DoesNotContain("[error]", screen);
        screen = P.Until(P.Run("online", $"tap {P.No(screen, "button \"Reinspect\"")}"), "(VehicleReinspectIssuePage");
        screen = P.Run("offline", "back");
        Assert.Contains("(DamageSummaryPage", screen);
        Assert.DoesNotContain("[error]", screen);
    }

    // A new VIN tag is kept: the vehicle page reads it back.
    [Fact]
    public void ScrutineerUpdatesAVinTag()
    {
        var screen = Car5();
        screen = P.Until(P.Run($"tap {int.Parse(P.No(screen, "label \"Vehicle\"")) + 2}", "answer Update VIN Tag"), "(VehicleUpdatePage");
        screen = P.Run($"type {int.Parse(P.No(screen, "button \"Save\"")) - 1} SW752VIN0099", $"tap {P.No(screen, "button \"Save\"")}");
        Assert.Contains("label \"COMPLETE\"", P.Until(screen, "COMPLETE"));
        Assert.Contains("label \"SW752VIN0099\"", P.Until(P.Run("back"), "SW752VIN0099"));
    }
}

// A driver's own licence jobs, from the Driver Portal item.
public class SpeedwayDriverTests : IDisposable
{
    readonly OwnPhone P = new(options: "--single-org 14028");
    public void Dispose() => P.Dispose();

    // Sid races Stockcars; Saloons is added as a secondary class.
    [Fact]
    public void DriverAddsAClass()
    {
        var screen = P.Run("show");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Driver Portal\"")) - 3}");
        screen = P.Run($"type {P.No(screen, "[Username]")} sdriver", $"type {P.No(screen, "[Password]")} sdriver1", $"tap {P.No(screen, "button \"Log in\"")}");
        screen = P.Until(screen, "SW-4001");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Licence\"")) + 2}", "answer Add Extra Class to Licence");
        screen = P.Until(screen, "(AddClassPage");
        // The class row (over the hidden picker) tapped again and cancelled keeps the class chosen before.
        var row = int.Parse(P.No(screen, "picker \"Class Selection\"")) - 3;
        screen = P.Run($"tap {row}", "answer Youth Ministocks", $"tap {row}", "back");
        Assert.Contains("picker \"Class Selection\" = \"Youth Ministocks\"", screen);
        screen = P.Run($"pick {P.No(screen, "picker \"Class Selection\"")} Saloons", $"tap {P.No(screen, "button \"Add Class\"")}");
        Assert.Contains("Your new class has been added", P.Until(screen, "Class Added"));
    }
}

// Mia holds a mentor licence: the steward signs her off with a photo.
public class SpeedwayMentorTests : IDisposable
{
    readonly OwnPhone P = new(options: "--single-org 14028");
    public void Dispose() => P.Dispose();

    [Fact]
    public void OfficialSignsOffAMentor()
    {
        var screen = P.Run("show");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Officials\"")) - 3}");
        screen = P.Run($"type {P.No(screen, "[Username]")} sofficial", $"type {P.No(screen, "[Password]")} sofficial1", $"tap {P.No(screen, "button \"Log in\"")}");
        screen = P.Until(screen, "(LocateLicencePage");
        screen = P.Run($"type {P.No(screen, "[Search]")} Mia", $"enter {P.No(screen, "[Search]")}");
        screen = P.Until(screen, "SW-4005");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Licence\"")) + 2}", "answer Sign Off Mentor");
        screen = P.Run($"tap {int.Parse(P.No(P.Until(screen, "(SignOffMentorPage"), "label \"Take Photo\"")) - 2}", "answer Camera");
        screen = P.Run($"tap {P.No(P.Until(screen, "photo-1.png"), "button \"SIGN OFF MENTOR\"")}");
        Assert.Contains("label \"Sign off saved\"", P.Until(screen, "Sign off saved"));
    }
}

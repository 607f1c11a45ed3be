using Sporty.Device;
using Xunit;

namespace Sporty.Tests.Start;

[Collection("Db")]
public class StartTests
{
    // The phone stand-in starts the real App from MauiProgram.CreateMauiApp(); with no organisation stored it opens the search.
    [Fact]
    public void StartOpensOrganisationSearch()
    {
        Phone.Start("http://127.0.0.1:9/", Directory.CreateTempSubdirectory("sporty-start").FullName);

        var screen = Phone.Screen.Render();
        Assert.Contains("(OrganisationSearchPage", screen);
        Assert.Contains("entry [Search by name]", screen);
        Assert.Contains("button \">\"", screen);
    }
}

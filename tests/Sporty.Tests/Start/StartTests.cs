using Xunit;

namespace Sporty.Tests.Start;

[Collection("Db")]
public class StartTests
{
    // The phone stand-in starts the real App from MauiProgram.CreateMauiApp(); with no organisation stored it opens the search.
    [Fact]
    public void StartOpensOrganisationSearch()
    {
        Assert.Contains("(OrganisationSearchPage", Phone.FirstScreen);
        Assert.Contains("entry [Search by name]", Phone.FirstScreen);
        Assert.Contains("button \">\"", Phone.FirstScreen);
    }
}

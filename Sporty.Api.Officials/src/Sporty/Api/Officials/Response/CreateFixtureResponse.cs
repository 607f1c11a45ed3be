/*
 * Returns the id of the fixture report response that was created.
 */
namespace Sporty.Api.Officials.Response;

public class CreateFixtureResponse
{
    public int FixtureReportResponseId { get; set; }
}

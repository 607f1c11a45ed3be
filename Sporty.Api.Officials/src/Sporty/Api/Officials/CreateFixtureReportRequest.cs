/*
 * Sends form answers for one side's report on a fixture; ResponseId is optional and may be null.
 */
using Sporty.Api.Officials.Requests;

namespace Sporty.Api.Officials;

public class CreateFixtureReportRequest
{
    public int OrgFormId { get; set; }
    public int FixtureId { get; set; }
    public GarmeRen.Officials.TeamSide HomeAway { get; set; }
    public int? ResponseId { get; set; }
    public SubmitFormAnswersRequest Answers { get; set; } = default!;
}

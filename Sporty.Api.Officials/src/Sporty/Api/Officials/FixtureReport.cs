/*
 * Describes a fixture report form by its OrgFormId, name, report type and who it is to be
 * completed for, plus an optional list of completion records.
 */
using System.Collections.Generic;
using GarmeRen.Enums;

namespace Sporty.Api.Officials;

public class FixtureReport
{
    /// <summary>
    /// Every field is nullable, so a completion can record any subset of team, person and response
    /// id.
    /// </summary>
    public class ReportCompletion
    {
        public int? CompletedForTeamId { get; set; }
        public string? CompletedForPersonName { get; set; }
        public int? CompletedResponseId { get; set; }
    }

    public int OrgFormId { get; set; }

    public string Name { get; set; }

    public SuperFormFixtureReportType? ReportType { get; set; }

    public SuperFormFixtureReportReportFor? ToBeCompletedFor { get; set; }

    public List<ReportCompletion>? CompletedInfo { get; set; }
}

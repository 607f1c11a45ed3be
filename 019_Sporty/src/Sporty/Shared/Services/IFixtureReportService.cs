/*
 * Contract for fixture reports: posting one for a team on behalf of a named player, fetching a
 * form response for one team side, and loading a fixture's reports. The alias below makes
 * FixtureReport mean the Application.Dal persistence model.
 */
using Sporty.Api.Officials;
using Sporty.Api.Officials.Response;
using Sporty.Application.Dal.PersistenceModels;
using GarmeRen.Officials;
using FixtureReport = Sporty.Application.Dal.PersistenceModels.FixtureReport;

namespace Sporty.Shared.Services;

public interface IFixtureReportService
{
    Task<FixtureReport> PostFixtureReportAsync(int teamId, string submittedForPlayer,
                                               CreateFixtureReportRequest request);

    Task<FormResponse> GetFixtureReportAsync(int orgFormId, TeamSide side);

    Task<FixtureReport[]> LoadFixtureReportsAsync(int fixtureId);
}

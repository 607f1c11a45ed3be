/*
 * Contract that checks whether a team member can be selected, and whether a team sheet can be
 * submitted, for a fixture.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Application.Services;

public interface IFixturePlayerSelectService
{
    bool CanSelectPlayer(Fixture fixture, TeamMember selectedMember, List<TeamMember> teamMembers);
    bool CanSubmitTeamsheet(Fixture fixture, List<TeamMember> teamMembers);
}

/*
 * Fixture team-selection rules: whether a team can be viewed, whether selection is allowed, and
 * text giving the time the opposition becomes viewable.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Application.Services;

public interface IFixtureTeamSelectService
{
    bool CanViewTeam(Fixture fixture, int teamId);
    Task<bool> CanSelectTeamAsync(Fixture fixture);
    string GetTimeWhenCanViewOppositionString(Fixture fixture);
}

/*
 * Controls when the opposing team may be viewed and when team selection is still allowed for a
 * fixture. For football-futsal fixtures, the opposition becomes visible 60 minutes before
 * GameStart unless permissions are Any or the user is admin or scorer for that team. The same
 * cutoff drives the countdown message. Selection is blocked after kick-off only when the active
 * organisation locks selection at game start, and an alert then explains why.
 */
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;

namespace Sporty.Application.Services
{
    public class FixtureTeamSelectService : IFixtureTeamSelectService
    {
        private readonly IOrganisationService _organisationService;
        private readonly IDialogService _dialogService;

        public FixtureTeamSelectService(IOrganisationService organisationService, IDialogService dialogService)
        {
            _organisationService = organisationService;
            _dialogService = dialogService;
        }

        public bool CanViewTeam(Fixture fixture, int teamId)
        {
            if (!fixture.SportType.IsFootballFutsal())
                return true;

            if (fixture.ScorerPermissions == ScorerPermissions.Any)
                return true;

            if (fixture.IsAdminOrScorerForTeam(teamId))
                return true;

            var timeWhenCanViewOpposition = GetTimeWhenCanViewOpposition(fixture);
            return DateTime.Now >= timeWhenCanViewOpposition;
        }

        public string GetTimeWhenCanViewOppositionString(Fixture fixture)
        {
            var timeWhenCanViewOpposition = GetTimeWhenCanViewOpposition(fixture);
            var timeDifference = timeWhenCanViewOpposition - DateTime.Now;
            // The int cast truncates the minutes: 90.7 minutes before start leaves 30.7 minutes to
            // the cutoff, shown as 30. Once the cutoff has passed, the figure is negative.
            return $"You can view the opposition team in {(int)timeDifference.TotalMinutes} minutes time.";
        }

        private static DateTime GetTimeWhenCanViewOpposition(Fixture fixture)
        {
            return fixture.GameStart.AddMinutes(-60);
        }

        public async Task<bool> CanSelectTeamAsync(Fixture fixture)
        {
            if (fixture.ScorerPermissions == ScorerPermissions.Any)
                return true;

            var org = _organisationService.GetActiveOrganisation();
            // A null organisation setting is treated as false, which leaves selection unlocked.
            var lockTeamSelection = org.TeamSelectionLockedAtGameStart.GetValueOrDefault();
            if (!lockTeamSelection)
                return true;

            // A GameStart equal to the current time already counts as started.
            var hasStarted = fixture.GameStart <= DateTime.Now;
            if (hasStarted)
                await _dialogService.AlertAsync("Unable to Select Team after game start",
                    "Only the match referee can select or modify the team after the game has started.", "OK");

            return !hasStarted;
        }
    }
}

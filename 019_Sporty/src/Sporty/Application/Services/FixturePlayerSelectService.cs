/*
 * Decides whether a team member may be added to a fixture's match-day selection, and whether a
 * teamsheet may be submitted, showing a toast for each rule that fails. CanSelectPlayer joins
 * private checks with &&, so evaluation stops at the first failing check and usually only that
 * check's message appears. Non-players go through the registration, suspension and officials-limit
 * checks. Players go through the registration, suspension, youth, player-count, foreigner,
 * youth-age and contract checks. Each limit comes from a nullable fixture field, and a null limit
 * skips that rule.
 */
using GarmeRen.Enums;
using GarmeRen.General;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Services;

namespace Sporty.Application.Services
{
    public class FixturePlayerSelectService : IFixturePlayerSelectService
    {
        /// <summary>
        /// Used only to raise error toasts; each check returns its verdict as a bool whether or not
        /// a toast is shown.
        /// </summary>
        private readonly IDialogService _dialogService;

        public FixturePlayerSelectService(IDialogService dialogService)
        {
            _dialogService = dialogService;
        }

        public bool CanSelectPlayer(Fixture fixture, TeamMember selectedMember, List<TeamMember> teamMembers)
        {
            // A null list is treated as an empty selection, so the count-based checks see zero
            // selected members instead of throwing.
            teamMembers ??= new List<TeamMember>();
            // Non-players skip every player-specific rule (youth, player count, foreigners, age,
            // contract) and are judged against the officials limit instead.
            if (selectedMember.IsNonPlayer)
            {
                return IsRegistrationActive(fixture, selectedMember) &&
                       IsRegistrationNotSuspended(selectedMember) &&
                       IsWithinOfficialsLimit(fixture, selectedMember, teamMembers);
            }

            return IsRegistrationActive(fixture, selectedMember) &&
                   IsRegistrationNotSuspended(selectedMember) &&
                   HasNotExceededMaxYouthPlayerLimit(fixture, selectedMember, teamMembers) &&
                   IsWithinPlayersLimit(fixture, selectedMember, teamMembers) &&
                   IsWithinForeignersLimit(fixture, selectedMember, teamMembers) &&
                   IsWithinYouthAgeLimit(fixture, selectedMember) &&
                   HasValidContract(fixture, selectedMember);
        }

        public bool CanSubmitTeamsheet(Fixture fixture, List<TeamMember> teamMembers)
        {
            teamMembers ??= new List<TeamMember>();
            // Only the minimum-youth rule gates submission; the maximum and the other limits are
            // enforced one selection at a time in CanSelectPlayer.
            return HasMetMinimmYouthPlayerLimit(fixture, teamMembers);
        }

        private bool IsRegistrationActive(Fixture fixture, TeamMember selectedMember)
        {
            // Registration status is enforced only for football and football-futsal fixtures;
            // every other sport passes this check.
            if (fixture.SportType != SportType.Football && !fixture.SportType.IsFootballFutsal())
                return true;

            if (!selectedMember.IsRegistrationActive)
            {
                _dialogService.Toast("Person does not have an active registration", true);
                return false;
            }

            return true;
        }

        private bool IsRegistrationNotSuspended(TeamMember selectedMember)
        {
            if (selectedMember.IsSuspended())
            {
                // Both messages can appear for one suspension: a date-based one when
                // SuspendedUntil is set, and a match-count one when matches remain. The suffix
                // gives "match" for 1 and "matches" for any other count.
                if (selectedMember.SuspendedUntil != DateTime.MinValue)
                    _dialogService.Toast(selectedMember.SuspendedReason + " stand-down: available from " +
                                         selectedMember.SuspendedUntil.ToString("dd/MM/yyyy"), true);

                if (selectedMember.SuspendedForMatches > 0)
                    _dialogService.Toast(
                        $"{selectedMember.SuspendedReason} stand-down: {selectedMember.SuspendedForMatches} match{(selectedMember.SuspendedForMatches == 1 ? "" : "es")} remaining",
                        true);

                return false;
            }

            return true;
        }

        private bool HasNotExceededMaxYouthPlayerLimit(Fixture fixture, TeamMember selectedMember,
            List<TeamMember> teamMembers)
        {
            if (!fixture.LimitMaxYouthPlayer.HasValue || !selectedMember.IsYouthPlayer)
                return true;

            // The selected member is excluded by Id, so re-checking someone already selected
            // doesn't count them against themselves. With a limit of 3 and two other youth players
            // selected, the count is 2 and selection is allowed; with three others it is blocked.
            var youthPlayerCount = teamMembers.Where(x => x.IsSelected)
                .Where(x => x.IsYouthPlayer)
                .Where(x => x.Id != selectedMember.Id)
                .Count();
            if (youthPlayerCount >= fixture.LimitMaxYouthPlayer.Value)
                _dialogService.Toast(
                    "Maximum Youth Player Limit of " + fixture.LimitMaxYouthPlayer + " has already been met", true);

            return youthPlayerCount < fixture.LimitMaxYouthPlayer.Value;
        }

        private bool HasMetMinimmYouthPlayerLimit(Fixture fixture, List<TeamMember> teamMembers)
        {
            if (!fixture.LimitMinYouthPlayer.HasValue)
                return true;

            // All selected youth players are counted; unlike the maximum check, there is no member
            // to exclude.
            var youthPlayerCount = teamMembers.Where(x => x.IsSelected).Count(x => x.IsYouthPlayer);
            if (youthPlayerCount < fixture.LimitMinYouthPlayer.Value)
                _dialogService.Toast(
                    "Minimum Youth Player Limit of " + fixture.LimitMinYouthPlayer + " has not been met", true);

            return youthPlayerCount >= fixture.LimitMinYouthPlayer.Value;
        }

        private bool HasValidContract(Fixture fixture, TeamMember selectedMember)
        {
            // Applies only when the fixture forbids non-contracted players; otherwise every player
            // passes whatever HasProContract says.
            if (fixture.PreventNonContractedPlayersInMatchDay && !selectedMember.HasProContract)
            {
                _dialogService.Toast("Non-contracted players are not allowed in match day", true);
                return false;
            }

            return true;
        }

        private bool IsWithinPlayersLimit(Fixture fixture, TeamMember selectedMember, List<TeamMember> teamMembers)
        {
            if (fixture.LimitTotalPlayersInMatchDay.HasValue && !selectedMember.IsNonPlayer)
            {
                // Counts selected players, leaving officials out, and blocks only when that count
                // is strictly greater than the limit.
                var playerCount = teamMembers.Where(x => x.IsSelected)
                    .Where(x => !x.IsNonPlayer)
                    .Count();
                if (playerCount > fixture.LimitTotalPlayersInMatchDay.Value)
                {
                    _dialogService.Toast(
                        "Total player limit of " + fixture.LimitTotalPlayersInMatchDay.Value +
                        " has been reached", true);
                    return false;
                }
            }

            return true;
        }

        private bool IsWithinOfficialsLimit(Fixture fixture, TeamMember selectedMember, List<TeamMember> teamMembers)
        {
            if (fixture.LimitTotalOfficialsInMatchDay.HasValue && selectedMember.IsNonPlayer)
            {
                // Although the variable is named playerCount, it counts selected non-players. The
                // rule blocks only when that count is strictly greater than the officials limit.
                var playerCount = teamMembers.Where(x => x.IsSelected)
                    .Where(x => x.IsNonPlayer)
                    .Count();
                if (playerCount > fixture.LimitTotalOfficialsInMatchDay.Value)
                {
                    _dialogService.Toast(
                        "Total officials limit of " + fixture.LimitTotalOfficialsInMatchDay.Value +
                        " has been reached", true);
                    return false;
                }
            }

            return true;
        }

        private bool IsWithinForeignersLimit(Fixture fixture, TeamMember selectedMember, List<TeamMember> teamMembers)
        {
            // Only foreign players are checked, and only selected foreign players are counted
            // toward the limit.
            if (fixture.LimitForeignersInMatchDay.HasValue && selectedMember.IsForeignPlayer)
            {
                var playerCount = teamMembers.Where(x => x.IsSelected)
                    .Where(x => x.IsForeignPlayer)
                    .Count();
                if (playerCount > fixture.LimitForeignersInMatchDay.Value)
                {
                    _dialogService.Toast(
                        "Foreign player limit of " + fixture.LimitForeignersInMatchDay.Value +
                        " has been reached", true);
                    return false;
                }
            }

            return true;
        }

        private bool IsWithinYouthAgeLimit(Fixture fixture, TeamMember selectedMember)
        {
            if (fixture.LimitYouthPlayersAge.HasValue && selectedMember.IsYouthPlayer)
            {
                // When a youth age limit is set, a youth player with no date of birth is rejected
                // outright, because no age can be computed.
                if (!selectedMember.Dob.HasValue)
                {
                    _dialogService.Toast("Date of birth is required for youth players", true);
                    return false;
                }

                var today = DateTime.Today;
                // Age is the difference in years, reduced by one if this year's birthday hasn't
                // come yet. Example: a year difference of 15 with the birthday later in the year
                // than today gives 14. The check fails only when age is greater than the limit, so
                // an age equal to the limit passes.
                var age = today.Year - selectedMember.Dob.Value.Year;
                if (selectedMember.Dob.Value.Date > today.AddYears(-age))
                {
                    age--;
                }

                if (age > fixture.LimitYouthPlayersAge.Value)
                {
                    _dialogService.Toast(
                        $"Selected player's age ({age}) exceeds the allowed youth players age limit of " +
                        fixture.LimitYouthPlayersAge.Value, true);
                    return false;
                }
            }

            return true;
        }
    }
}

/*
 * Keeps this device's officiating data for fixtures, team sheets, lineups, scored points and game
 * timers, and exchanges it with the officials API. The constructor pulls every collaborator from
 * the service locator and takes the active user once. Most methods load a fixture from the fixture
 * store, change it and write it back with AddOrUpdateFixture; point changes are then pushed as
 * live scores through SubmitLiveGameScoreAsync. SyncGameResult rebuilds local points from the
 * server's per-side results, while SubmitGameScoreAsync sends local points and team sheets and
 * marks the fixture submitted only when every send reports success. Connectivity checks gate most
 * outbound calls so SubmitPendingGameScoresAsync and SubmitPendingTeamSheetsAsync can send the
 * data later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommonServiceLocator;
using Microsoft.Extensions.Logging;
using Sporty.Api.Officials;
using Sporty.Api.Officials.ApiModels;
using Sporty.Api.Officials.Request;
using Sporty.Api.Officials.Response;
using Sporty.Application;
using Sporty.Application.Dal.PersistenceModels;
using Sporty.Application.Services;
using Sporty.Application.Utils;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.Officials;
using GarmeRen.Models;
using Sporty.Shared;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Dto;
using Sporty.Shared.Extensions;


namespace Sporty.Shared.Services
{
    /// <summary>
    /// Holds no fixture state of its own: every method reads the stores afresh, so two instances
    /// see each other's writes through the shared unit of work rather than through fields.
    /// </summary>
    public class OfficialsService
    {
        private readonly OfficialsApiClient _apiClient;
        /// <summary>
        /// Taken once at construction and used only by SubmitTeamSheetAsync; SubmitFinalScore and
        /// SubmitGameScoreAsync read the active user on each call instead, so a user switch after
        /// construction shows up only in those two.
        /// </summary>
        private readonly UserLoginDetails _currentUser;
        private readonly IConnectivityService _connectivityService;
        private readonly UnitOfWork _unitOfWork;
        private readonly ILogger<OfficialsService> _logger;
        private readonly IFixtureReportService _fixtureReportService;
        private readonly IMessageHub _messageHub;

        /// <summary>
        /// Needs the service locator configured and an active user present before any instance is
        /// created, since every field is filled here.
        /// </summary>
        public OfficialsService()
        {
            _unitOfWork = ServiceLocator.Current.GetInstance<UnitOfWork>();
            _apiClient = ServiceLocator.Current.GetInstance<OfficialsApiClient>();
            _connectivityService = ServiceLocator.Current.GetInstance<IConnectivityService>();
            _currentUser = UserStore.Current.ActiveUser();
            _logger = ServiceLocator.Current.GetInstance<ILogger<OfficialsService>>();
            _fixtureReportService = ServiceLocator.Current.GetInstance<IFixtureReportService>();
            _messageHub = ServiceLocator.Current.GetInstance<IMessageHub>();
        }

        // Timers
        public Fixture ClearGameTimers(int fixtureId)
        {
            // Returns the fixture to its not-started state: with both timestamps null, the next
            // StartResumeGame takes the fresh-start path (server notified, new start stamped), and
            // CurrentPeriod goes back to 1 for NextPeriod to count from.
            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            fixture.TimerStartedOn = null;
            fixture.TimerPausedOn = null;
            fixture.CurrentPeriod = 1;
            _unitOfWork.FixtureStore.AddOrUpdateFixture(fixture);

            return fixture;
        }

        /// <summary>
        /// Same reset as ClearGameTimers but CurrentPeriod is left alone, so the period count
        /// survives a timer reset.
        /// </summary>
        public void ClearTimersOnly(int fixtureId)
        {
            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            fixture.TimerStartedOn = null;
            fixture.TimerPausedOn = null;
            _unitOfWork.FixtureStore.AddOrUpdateFixture(fixture);
        }



        /// <summary>
        /// Any exception from the API call becomes (false, "Unknown code"); the bool tells the
        /// caller whether the string is the API's reply or that fixed message.
        /// </summary>
        public async Task<(bool, string)> AccessTeamAsync(string code)
        {
            try
            {
                var responseResult = await _apiClient.AccessTeamAsync(code);
                return (true, responseResult);
            }
            catch (Exception)
            {

                return (false, "Unknown code");
            }

        }

        public void DeletePoints(int fixtureId)
        {
            // Local points go first and unconditionally, so the device's scoring view is cleared
            // even when the server call below later fails.
            _unitOfWork.OfficialsStore.DeletePoints(fixtureId);
            // Not awaited: the method returns before the server clears the live score, and the
            // fault-only continuation observes any failure so it is dropped silently.
            ClearLiveGameScoreAsync(fixtureId).ContinueWith(_ => { }, TaskContinuationOptions.OnlyOnFaulted); // ignore 404
        }


        /// <summary>
        /// Builds the position or jersey choices for the fixture's sport. Order values are used
        /// elsewhere: SplitIntoPlayerPositionParts tries entries in descending Order, and
        /// BuildTeamSheetFromApi copies the matched Order into PositionOrder, which drives team
        /// sheet sorting. hasDefault adds an "N/A" entry at the front, except in the hockey branch.
        /// </summary>
        public List<PlayerPositionOrJersey> GetAllPlayerPositionsOrJerseyNumbers(int fixtureId, bool hasDefault = true)
        {
            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            var positions = new List<PlayerPositionOrJersey>();
            if (fixture.IsSoftball())
            {
                // Softball numbers run 0 to 99 with Order equal to the number, so "0" is a valid
                // jersey here but not in the other numeric branches.
                foreach (var i in Enumerable.Range(0, 100).ToList())
                {
                    positions.Add(new PlayerPositionOrJersey
                    {
                        Order = i,
                        Value = i.ToString()
                    });
                }

                if (hasDefault)
                {
                    // With the default included, "N/A" and jersey "0" both carry Order 0;
                    // insertion at index 0 keeps "N/A" first in the list itself.
                    positions.Insert(0, new PlayerPositionOrJersey
                    {
                        Order = 0,
                        Value = "N/A"
                    });
                }
            }
            else if (fixture.IsNetball())
            {
                // Netball orders are negative, from -10 upward, so any descending sort reaches
                // them after every positive number.
                switch (fixture.ScoringTemplateType())
                {
                    // The three-, four- and five-team lists reuse -10 and upward in sequence; for
                    // example the five-team list runs A1 -10 to C2 -5.
                    case ScoringTemplateType.Netball3Team:
                        // 3 team has different positions to single/2 team
                        positions = new List<PlayerPositionOrJersey>()
                        {
                            new(-10, "A1"),
                            new(-9, "A2"),
                            new(-8, "D1"),
                            new(-7, "D2")
                        };
                        break;
                    case ScoringTemplateType.Netball4Team:
                        positions = new List<PlayerPositionOrJersey>()
                        {
                            new(-10, "A1"),
                            new(-9, "A2"),
                            new(-8, "D1"),
                            new(-7, "D2"),
                            new(-6, "C")
                        };
                        break;
                    case ScoringTemplateType.Netball5Team:
                        positions = new List<PlayerPositionOrJersey>()
                        {
                            new(-10, "A1"),
                            new(-9, "A2"),
                            new(-8, "D1"),
                            new(-7, "D2"),
                            new(-6, "C1"),
                            new(-5, "C2")
                        };
                        break;
                    // Gaps at -8 and -6 keep each shared position on the same Order as in the
                    // seven-position default list below (C -7, GD -5, GK -4), so sorting agrees
                    // across both templates.
                    case ScoringTemplateType.NetballDouble:
                        positions = new List<PlayerPositionOrJersey>()
                        {
                            new(-10, "GS"),
                            new(-9, "GA"),
                            new(-7, "C"),
                            new(-5, "GD"),
                            new(-4, "GK")
                        };
                        break;
                    default:
                        positions = new List<PlayerPositionOrJersey>()
                        {
                            new(-10, "GS"),
                            new(-9, "GA"),
                            new(-8, "WA"),
                            new(-7, "C"),
                            new(-6, "WD"),
                            new(-5, "GD"),
                            new(-4, "GK")
                        };
                        break;
                }

                // -20 sits below the lowest netball order of -10, so "N/A" sorts first ascending
                // and last descending.
                if (hasDefault)
                {
                    positions.Insert(0, new PlayerPositionOrJersey
                    {
                        Order = -20,
                        Value = "N/A"
                    });
                }
            }
            else if (fixture.IsHockey())
            {
                // Numbers 1 to 99 with Order equal to the number; hasDefault has no effect in this
                // branch, so no "N/A" entry is ever added for hockey.
                positions = Enumerable.Range(1, 99)
                    .ToList()
                    .Select(number => new PlayerPositionOrJersey(number, number.ToString()))
                    .ToList();
            }
            else
            {
                // Jersey numbers 1 to 30 by default, e.g. a rugby union fixture offers "1" to
                // "30".
                var range = 30;
                // Only these two sport types widen the range to 99; RugbyLeague9s is not in this
                // test and keeps 30.
                if (fixture.SportType == SportType.LeagueNines || fixture.SportType == SportType.NswCaltexRugbyLeague)
                {
                    range = 99;
                }

                foreach (var i in Enumerable.Range(1, range).ToList())
                {
                    positions.Add(new PlayerPositionOrJersey
                    {
                        Order = i,
                        Value = i.ToString()
                    });
                }

                if (hasDefault)
                {
                    positions.Insert(0, new PlayerPositionOrJersey
                    {
                        Order = 0,
                        Value = "N/A"
                    });
                }
            }

            return positions;
        }

        /// <summary>
        /// Returns just the position part of SplitIntoPlayerPositionParts, which is null when no
        /// position matched.
        /// </summary>
        public string GetPlayerPositionOnly(int fixtureId, string playerNumberAndName)
        {
            var positionParts = SplitIntoPlayerPositionParts(fixtureId, playerNumberAndName);
            return positionParts.Item1;
        }

        /// <summary>
        /// Splits a scoring label such as "#12 Sam" into its position and name by testing each
        /// known position (without "N/A") as a prefix, four forms per position, stopping at the
        /// first match. If none matches, the whole input comes back as the name with a null
        /// position.
        /// </summary>
        public (string position, string name) SplitIntoPlayerPositionParts(int fixtureId, string playerNumberAndName)
        {
            // Descending Order puts longer numbers first, which the bare-prefix test at the end
            // relies on: for "12" the value "12" is tried before "1", so the result is "12" and
            // not "1". Netball values have negative orders, so they are tried in order from GK or
            // D2 back to GS or A1.
            var positions = GetAllPlayerPositionsOrJerseyNumbers(fixtureId, false).OrderByDescending((x => x.Order));
            foreach (var position in positions)
            {
                // Label with a space after the value, e.g. "7 Jo": the name part comes from the
                // Remove extension given the "7 " prefix.
                if (playerNumberAndName.StartsWith($"{position.Value} "))
                {
                    return (position.Value, playerNumberAndName.Remove($"{position.Value} "));
                }

                if (playerNumberAndName.StartsWith($"#{position.Value} "))
                {
                    return (position.Value, playerNumberAndName.Remove($"#{position.Value} "));
                }

                // "#7" with no following space yields the position and a null name.
                if (playerNumberAndName.StartsWith($"#{position.Value}"))
                {
                    return (position.Value, null);
                }

                // Bare prefix with no space: "12" gives ("12", null). This also matches any label
                // starting with those characters, so the descending order above decides which
                // value wins.
                if (playerNumberAndName.StartsWith(position.Value ?? ""))
                {
                    return (position.Value, null);
                }
            }

            // Reached for labels that carry only a name, or a position not in this sport's list.
            return (null, playerNumberAndName);
        }

        /// <summary>
        /// Returns team sheet names in alphabetical order, or an empty list when the side has no
        /// members.
        /// </summary>
        public List<string> GetPlayersListForScoring(int fixtureId, int teamId, TeamSide side)
        {
            var teamSheetMembersDtos =
                _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDtos(fixtureId, teamId, side)
                    .OrderBy(x => x.Name)
                    .ToArray();

            var players = new List<string>();
            if (teamSheetMembersDtos.Any())
                foreach (var member in teamSheetMembersDtos)
                    players.Add(member.Name);

            return players;
        }

        /// <summary>
        /// One entry per position of the fixture's sport, in the order
        /// GetAllPlayerPositionsOrJerseyNumbers gives, marked " (in use)" when a team sheet
        /// member's Position equals that value exactly. Example for a non-netball team where
        /// someone wears 7: "#6", "#7 (in use)", "#8".
        /// </summary>
        public List<string> GetPositionsOrJerseyNumbersWithInUse(int fixtureId, int teamId, TeamSide side,
            bool hasDefault)
        {
            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            var teamSheetMembersDtos =
                _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDtos(fixtureId, teamId, side)
                    .OrderBy((x => x.PositionOrder))
                    .ThenBy(x => x.Name)
                    .ToArray();

            // Fetched without the default so "N/A" is never marked in use; the optional default is
            // added by hand below instead.
            var positions = GetAllPlayerPositionsOrJerseyNumbers(fixtureId, false);
            var positionList = new List<string>();
            if (hasDefault) positionList.Add("N/A");

            var isNetball = fixture.IsNetball();
            // Netball positions are names like "GS" and are shown bare; numeric jerseys get a "#"
            // prefix so the labels match the forms SplitIntoPlayerPositionParts accepts.
            var positionValue = isNetball ? "" : "#";
            foreach (var position in positions)
            {
                // Matching is on the raw Position string, so a member stored as "07" would not
                // mark "7".
                if (teamSheetMembersDtos.FirstOrDefault(x => x.Position == position.Value) != null)
                {
                    // we have player in this position
                    positionList.Add(positionValue + position.Value + " (in use)");
                }
                else
                {
                    positionList.Add(positionValue + position.Value);
                }
            }

            return positionList;
        }

        /// <summary>
        /// One item per rugby league lineup row, with the row's position number as Value and text
        /// such as "3. X" or "3. X (in use)" when a member is assigned to that row.
        /// </summary>
        public List<SelectListItemInt> GetRugbyLeaguePositionsWithInUse(int fixtureId, bool hasDefault)
        {
            var rlLineups = GenericStore<RugbyLeagueLineupStore, RugbyLeagueLineup>.Current.LineupForTeamFixture(
                fixtureId);
            var positionList = new List<SelectListItemInt>();
            if (hasDefault) positionList.Add(new SelectListItemInt { Text = "N/A" });

            // Row order follows the store's lineup order; the optional "N/A" item comes first.
            foreach (var rlLineup in rlLineups)
                if (rlLineup.MemberId.HasValue)
                    positionList.Add(new SelectListItemInt
                    {
                        Text = $"{rlLineup.PositionNumber}. {rlLineup.PositionName} (in use)",
                        Value = rlLineup.PositionNumber
                    });
                else
                    positionList.Add(new SelectListItemInt
                    {
                        Text = $"{rlLineup.PositionNumber}. {rlLineup.PositionName}",
                        Value = rlLineup.PositionNumber
                    });

            return positionList;
        }

        /// <summary>
        /// Same shape as the rugby league list, but the text carries only the position number, e.g.
        /// "9 (in use)".
        /// </summary>
        public List<SelectListItemInt> GetFootballPositionsWithInUse(int fixtureId, bool hasDefault)
        {
            var footballLineups =
                GenericStore<FootballLineupStore, FootballLineup>.Current.LineupForTeamFixtureOrDefault(fixtureId);
            var positionList = new List<SelectListItemInt>();
            if (hasDefault) positionList.Add(new SelectListItemInt { Text = "N/A" });

            foreach (var footballLineup in footballLineups)
                if (footballLineup.MemberId.HasValue)
                    positionList.Add(new SelectListItemInt
                    {
                        Text = $"{footballLineup.PositionNumber} (in use)",
                        Value = footballLineup.PositionNumber
                    });
                else
                    positionList.Add(new SelectListItemInt
                    {
                        Text = $"{footballLineup.PositionNumber}",
                        Value = footballLineup.PositionNumber
                    });

            return positionList;
        }


        /// <summary>
        /// Builds the player picker for scoring. Team sheet members are shown as position plus name
        /// ("#7 Jo" or "GS Jo" for netball) or name alone; with no members the bare position list
        /// is offered instead, so a scorer can still pick a number.
        /// </summary>
        public List<string> GetPlayersOrPositionsListForScoring(int fixtureId, int teamId, TeamSide side)
        {
            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            // NotSet is resolved from which side the team plays on in this fixture, so callers may
            // pass just the team id.
            if (side == TeamSide.NotSet) side = fixture.GetSideForTeamId(teamId);

            // PositionOrder 0, the order BuildTeamSheetFromApi gives when no position matched, is
            // mapped to int.MaxValue so unpositioned players sort after positioned ones; names
            // break ties.
            var teamSheetMembersDtos =
                _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDtos(fixtureId, teamId, side)
                    .OrderBy((x => x.PositionOrder == 0 ? int.MaxValue : x.PositionOrder))
                    .ThenBy(x => x.Name)
                    .ToArray();

            var positions = GetAllPlayerPositionsOrJerseyNumbers(fixtureId, false);
            var positionList = new List<string>();
            var isNetball = fixture.IsNetball();
            var positionValue = isNetball ? "" : "#";

            if (teamSheetMembersDtos.Any())
            {
                // For these sports the order is replaced by PositionOrderLowHigh, so the picker
                // runs by jersey number rather than by the position order used above.
                if (fixture.SportType == SportType.Football ||
                    fixture.SportType == SportType.FootballFriendly ||
                    fixture.SportType == SportType.LeagueNines ||
                    fixture.SportType == SportType.NswCaltexRugbyLeague ||
                    fixture.SportType == SportType.RugbyLeague9s ||
                    fixture.SportType == SportType.Hockey)
                    // For Football sport and League 9s and NSW, sort the Player selection by jersey number
                    teamSheetMembersDtos = teamSheetMembersDtos
                        .OrderBy((x => x.PositionOrderLowHigh))
                        .ThenBy(x => x.Name)
                        .ToArray();

                //Hockey gets special player sorting rules
                if (fixture.SportType == SportType.Hockey)
                {
                    // Hockey labels use "#7 - Name" with a dash, unlike the "#7 Name" form built
                    // for other sports below.
                    positionList = GetHockeyPlayerOptions(teamSheetMembersDtos);
                }
                else
                {
                    // A blank position leaves only the name; a null name becomes an empty entry so
                    // the list keeps one item per member.
                    foreach (var member in teamSheetMembersDtos)
                        if (!member.Position.IsNullOrWhiteSpace())
                            positionList.Add(positionValue + member.Position + " " + member.Name);
                        else
                            positionList.Add(member.Name ?? "");
                }
            }
            else
            {
                // No team sheet yet: offer each position value with the same "#" rule, without
                // "N/A".
                foreach (var position in positions) positionList.Add(positionValue + position.Value);
            }

            return positionList;
        }

        /// <summary>
        /// Formats hockey picker entries as "#" plus position, " - ", then name, or the name alone
        /// when there is no position.
        /// </summary>
        private List<string> GetHockeyPlayerOptions(TeamSheetMemberDto[] teamSheetMembers)
        {
            var result = new List<string>();
            foreach (var member in teamSheetMembers)
                if (!member.Position.IsNullOrWhiteSpace())
                    result.Add("#" + member.Position + " - " + member.Name);
                else
                    result.Add(member.Name ?? "");

            return result;
        }

        /// <summary>
        /// Sets one member's position or jersey, clearing conflicting holders first. isStarting
        /// null leaves the starting flag unchanged; isSubAction distinguishes substitutions
        /// (SubPlayer) from direct edits.
        /// </summary>
        public void SetTeamSheetMemberPositionOrJersey(PlayerPositionOrJersey? positionOrJersey, int fixtureId,
            int memberId, bool? isStarting, bool isSubAction)
        {
            // nullable may not be needed here because we bind in objects, if no model is sent it binds as null.
            if (positionOrJersey?.Value == "N/A")
            {
                // "N/A" is stored as an empty value on the caller's object, and a supplied
                // starting flag is forced to false, so clearing a position also drops the player
                // from the starters.
                positionOrJersey.Value = "";
                if (isStarting.HasValue) isStarting = false;
            }

            // A fixture id with no stored fixture makes IsNetball below throw, as there is no null
            // check before it.
            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            // In netball a position is held by one player only, so whoever currently holds it is
            // unset before this member takes it.
            if (fixture.IsNetball() && positionOrJersey != null)
            {
                var existingTsm =
                    _unitOfWork.OfficialsStore.GetTeamSheetMemberByPositionOrJersey(fixtureId, positionOrJersey.Value);

                // A direct edit also sets the displaced player's starting flag to false; a
                // substitution passes null so their flag stays as it was.
                bool? startingToSet = null;
                if (!isSubAction) startingToSet = false;

                // If the existing holder is this same member, it is unset here and then set again
                // by the final call below.
                if (existingTsm != null)
                    // already in use - unset
                    _unitOfWork.OfficialsStore.SetTeamSheetMemberPositionOrJersey(null, fixtureId, existingTsm.MemberId,
                        startingToSet);
            }
            else if (fixture?.SportType == SportType.LeagueNines ||
                     fixture?.SportType == SportType.NswCaltexRugbyLeague ||
                     fixture?.SportType == SportType.RugbyLeague9s)
            {
                // The league types also keep a lineup table: the jersey text is turned into a
                // number for SetRugbyLeagueTeamSheetMemberPosition, alongside the team sheet
                // update below.
                if (positionOrJersey != null)
                    SetRugbyLeagueTeamSheetMemberPosition(positionOrJersey.Value.ToInt(), fixtureId, memberId);
            }


            // Runs for every sport after any displacement, so the new holder is written last and
            // wins.
            _unitOfWork.OfficialsStore.SetTeamSheetMemberPositionOrJersey(positionOrJersey, fixtureId, memberId,
                isStarting);
        }

        /// <summary>
        /// Moves a member within the fixture's rugby league lineup rows and writes all rows back.
        /// The member's current row is freed first so they hold at most one row. Example: member 55
        /// on row 3 moving to 7 leaves row 3 empty and row 7 set to 55. A null number only frees
        /// the old row.
        /// </summary>
        public void SetRugbyLeagueTeamSheetMemberPosition(int? positionNumber, int fixtureId, int memberId)
        {
            var lineups = GenericStore<RugbyLeagueLineupStore, RugbyLeagueLineup>.Current
                .LineupForTeamFixture(fixtureId);

            var existingPosition = lineups.FirstOrDefault(x => x.MemberId == memberId);
            if (existingPosition != null) existingPosition.MemberId = null;

            if (positionNumber != null)
            {
                var newPosition = lineups.FirstOrDefault(x => x.PositionNumber == positionNumber.Value);
                // The target row is overwritten even if another member holds it; that member is
                // left with no row.
                if (newPosition != null) newPosition.MemberId = memberId;
            }

            // The full array is written back, including the row freed above.
            GenericStore<RugbyLeagueLineupStore, RugbyLeagueLineup>.Current.UpdateLineUpForFixture(lineups);
        }

        /// <summary>
        /// Starting flag left unchanged (null) and isSubAction true, so a displaced netball player
        /// keeps their starting status.
        /// </summary>
        public void SubPlayer(PlayerPositionOrJersey position, int fixtureId, int memberId)
        {
            SetTeamSheetMemberPositionOrJersey(position, fixtureId, memberId, null, true);
        }

        public void SetTeamSheetMemberFrontRow(bool isFrontRow, int fixtureId, int memberId)
        {
            _unitOfWork.OfficialsStore.SetTeamSheetMemberFrontRow(isFrontRow, fixtureId, memberId);
        }

        /// <summary>
        /// Football and friendly football keep starters in fixed lineup rows as well as on the team
        /// sheet flag. Starting takes the first empty row unless the member already has one; with
        /// no empty row it throws, e.g. "11 starting players already selected" when there are 11
        /// rows. Unstarting frees the member's row. Other sports only set the flag.
        /// </summary>
        public void SetTeamSheetMemberIsStarting(bool isStarting, int fixtureId, int memberId)
        {
            var fixture = GetFixture(fixtureId);
            if (fixture.SportType == SportType.Football || fixture.SportType == SportType.FootballFriendly)
            {
                var footBallLineUps = _unitOfWork.FootballLineupStore.LineupForTeamFixtureOrDefault(fixtureId);


                if (isStarting)
                {
                    var existingStarter = footBallLineUps.Any((x => x.MemberId == memberId));
                    if (!existingStarter)
                    {
                        // The first row with no member is taken, so rows fill in the order the
                        // store returns them.
                        var firstAvail = footBallLineUps.FirstOrDefault((x => !x.MemberId.HasValue));
                        if (firstAvail == null)
                            throw new Exception($"{footBallLineUps.Length} starting players already selected");

                        firstAvail.MemberId = memberId;
                        _unitOfWork.FootballLineupStore.Update(firstAvail);
                    }
                }
                else
                {
                    var footBallLineUp = footBallLineUps.FirstOrDefault((x => x.MemberId == memberId));
                    if (footBallLineUp != null)
                    {
                        footBallLineUp.MemberId = null;
                        _unitOfWork.FootballLineupStore.Update(footBallLineUp);
                    }
                }
            }

            // Reached only when no throw occurred above, so a full football lineup leaves the team
            // sheet flag unchanged.
            _unitOfWork.OfficialsStore.SetTeamSheetMemberIsStarting(isStarting, fixtureId, memberId);
        }


        public void SetTeamSheetMemberIsCaptain(bool isCaptain, int fixtureId, int memberId, int teamId)
        {
            _unitOfWork.OfficialsStore.SetTeamSheetMemberIsCaptain(isCaptain, fixtureId, memberId, teamId);
        }

        public void SetTeamSheetMemberIsGoalkeeper(bool isGoalkeeper, int fixtureId, int memberId, int teamId)
        {
            _unitOfWork.OfficialsStore.SetTeamSheetMemberIsGoalkeeper(isGoalkeeper, fixtureId, memberId, teamId);
        }

        /// <summary>
        /// Stores a scored point and pushes the live score without waiting. A MemberId of 0 is
        /// stored as null.
        /// </summary>
        public void AddPoint(Point point)
        {
            if (point.MemberId == 0) // legacy, we used to set this to zero
                point.MemberId = null;


            _unitOfWork.OfficialsStore.Add(point);
            // The point's team is passed as both the active team and the only team to send, so
            // just that team's events go to the server; failures are observed by the fault-only
            // continuation and dropped.
            SubmitLiveGameScoreAsync(point.FixtureId, point.TeamId, point.TeamId).ContinueWith(t => { },
                TaskContinuationOptions
                    .OnlyOnFaulted); // we want to suppress 404s errors if we get them only when submitting live
        }


        /// <summary>
        /// Copies the editable fields onto the stored point instead of saving the object passed in,
        /// so fields not copied here (TeamId, FixtureId, SystemTime, ServerId) keep their stored
        /// values. The live score is then sent for both teams, with the point's team last; only
        /// ApiException is swallowed, other failures reach the caller.
        /// </summary>
        public async Task UpdatePointAsync(Point point)
        {
            var databasePoint = _unitOfWork.OfficialsStore.GetPoint(point.Id);
            databasePoint.GameEventMinute = point.GameEventMinute;
            databasePoint.PlayerNumberName = point.PlayerNumberName;
            databasePoint.ScoreType = point.ScoreType;
            databasePoint.EventId = point.EventId;
            databasePoint.PointValue = point.PointValue;
            databasePoint.MemberId = point.MemberId;
            databasePoint.Period = point.Period;
            databasePoint.PlayerPosition = point.PlayerPosition;
            databasePoint.PlayerName = point.PlayerName;
            databasePoint.TormetroDisciplinaryReason = point.TormetroDisciplinaryReason;
            databasePoint.TormetroDisciplinaryComments = point.TormetroDisciplinaryComments;
            databasePoint.TormetroDisciplinaryEventOccurrence = point.TormetroDisciplinaryEventOccurrence;

            // Checked after copying, so a 0 arriving from the caller is stored as null, as in
            // AddPoint.
            if (databasePoint.MemberId == 0) // legacy, we used to set this to zero
                databasePoint.MemberId = null;

            _unitOfWork.OfficialsStore.UpdatePoint(databasePoint);

            try
            {
                await SubmitLiveGameScoreAsync(point.FixtureId, point.TeamId);
            }
            catch (ApiException)
            {
                // we want to suppress 404s errors if we get them only when submitting live
                // ignore
            }
        }

        /// <summary>
        /// Three cases, all returning the effective start time in UTC. Running (started, not
        /// paused): start returned as is. Paused: start moves forward by the pause length so that
        /// now minus start leaves out the pause. Example: started 10:00, paused 10:20, resumed
        /// 10:25 gives a start of 10:05, and at 10:25 the clock reads 20 minutes. Not started: the
        /// server is told, UtcNow is stored, and a live score may be pushed.
        /// </summary>
        public DateTime StartResumeGame(int fixtureId)
        {
            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            if (fixture.TimerStartedOn.HasValue)
            {
                // GAME IS RESUMING - TIMED WAS STARTED AND ALREADY COUNTING - ADJUST TIMER START TO
                // COVER THE TIME SINCE THE TIMER WAS PAUSED.
                if (fixture.TimerPausedOn.HasValue)
                {
                    var diff = DateTime.UtcNow - fixture.TimerPausedOn.Value;
                    // The stored start is shifted rather than the pause being stored separately,
                    // so any number of pauses fold into one start value.
                    fixture.TimerStartedOn = fixture.TimerStartedOn.Value.AddSeconds(diff.TotalSeconds);
                    fixture.TimerPausedOn = null;
                    _unitOfWork.FixtureStore.AddOrUpdateFixture(fixture);
                    return fixture.TimerStartedOn.Value;
                }

                return fixture.TimerStartedOn.Value;
            }

            // Not awaited; a failure is only logged, and the local start below is stored
            // regardless.
            _apiClient.ScoringStartedAsync(fixtureId)
                .ContinueWith(task => { _logger.LogError(task.Exception, task.Exception?.Message); }, TaskContinuationOptions.OnlyOnFaulted);
            fixture.TimerStartedOn = DateTime.UtcNow;
            _unitOfWork.FixtureStore.AddOrUpdateFixture(fixture);

            // Only the home scoring right triggers the push; a user who can score only the away
            // team gets no live update at kick-off.
            if (fixture.CanScoreHomeTeam)

                // Ignore failures for this it will get synced later
                SubmitLiveGameScoreAsync(fixtureId, null).ContinueWith(t => { },
                    TaskContinuationOptions.OnlyOnFaulted); // we want to suppress 404s errors if we get them only when submitting live
            return fixture.TimerStartedOn.Value;
        }

        /// <summary>
        /// Pulls the server's team sheet for one side into the local team sheet. Returns null when
        /// the server has nothing published, or when the submission time equals the one recorded as
        /// sent in the local submission record, meaning nothing is newer. Otherwise it makes sure
        /// both teams are stored, drops local members the server no longer lists, updates existing
        /// members flag by flag, creates new ones, saves additional positions, and returns who
        /// submitted and when.
        /// </summary>
        public async Task<BuiltTeamSheet> BuildTeamSheetFromApi(int fixtureId, int teamId, TeamSide side)
        {
            var teamSheetResponse = await _apiClient.GetTeamSheetAsync(fixtureId, side);

            // Unpublished sheets are treated like a missing one, so drafts on the server are never
            // merged.
            if (teamSheetResponse == null || !teamSheetResponse.IsPublished) return null;

            // Check to see if the same team sheet has not been submitted before
            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            var teamSheetSubmissionCache = fixture.GetTeamSheetSubmission(teamId);
            // Exact equality of the two times decides "already have it"; any other time, earlier
            // or later, is merged.
            if (teamSheetSubmissionCache.TeamSheetSentToApi != null && teamSheetSubmissionCache.TeamSheetSentToApi.Value == teamSheetResponse.SubmissionTime)
                return null;


            //Make sure teams are all up to date for team registration numbers

            foreach (var id in new[] { fixture.HomeTeamId, fixture.AwayTeamId })
            {
                // StoreTeamForFixturesAsync returns early when offline, so a team can still be
                // missing after this loop. With both teams missing it runs twice for the same
                // fixture.
                var team = _unitOfWork.OfficialsStore.GetTeam(id);
                if (team == null)
                    await StoreTeamForFixturesAsync(new[] { fixture });
            }


            // Read before the removal below; that does no harm because lookups are by ids from the
            // response, which the removal keeps.
            var teamSheetMembers = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMembers(fixtureId, teamId, side);
            var positions = GetAllPlayerPositionsOrJerseyNumbers(fixtureId, false);
            // Members absent from the server list are removed for this side, so local-only
            // additions are lost on every merge.
            _unitOfWork.OfficialsStore.RemoveTeamSheetMembersNotInList(fixtureId,
                teamSheetResponse.Players.Select(x => x.Id).ToArray(), side);
            // Collected only for newly created members and saved after the loop.
            var additionalPositions = new AdditionalPositions();
            foreach (var member in teamSheetResponse.Players)
            {
                var teamSheetMember =
                    teamSheetMembers.FirstOrDefault(x => x.MemberId == member.Id);

                if (teamSheetMember != null)
                {
                    _unitOfWork.OfficialsStore.SetTeamSheetMemberFrontRow(
                        member.Tags.HasFlag(PlayerTag.FrontRow),
                        fixtureId, teamSheetMember.MemberId);


                    _unitOfWork.OfficialsStore.SetMemberPlayerImage(
                        member.PlayerImage.AddHttpsToUrl(), teamSheetMember.MemberId);

                    // For starters this fills football lineup rows too; the exception when rows
                    // are full is ignored, and the direct flag write below still sets the team
                    // sheet flag, so the flag follows the server even when the lineup is full.
                    if (member.Tags.HasFlag(PlayerTag.Starting))
                        try
                        {
                            SetTeamSheetMemberIsStarting(member.Tags.HasFlag(PlayerTag.Starting),
                                fixtureId, teamSheetMember.MemberId);
                        }
                        catch (Exception)
                        {
                            // User may be trying to set more starting players than what we have, ignore
                        }

                    // Written for every existing member, so a player the server lists without the
                    // Starting tag is unset here.
                    _unitOfWork.OfficialsStore.SetTeamSheetMemberIsStarting(
                        member.Tags.HasFlag(PlayerTag.Starting),
                        fixtureId, teamSheetMember.MemberId);


                    // Matches the server's position text against this sport's positions through
                    // EqualsAny; with no match null is passed to the store.
                    _unitOfWork.OfficialsStore.SetTeamSheetMemberPositionOrJersey(
                        positions
                            .FirstOrDefault(x => x.Value.EqualsAny(member
                                .Position)), fixtureId,
                        teamSheetMember.MemberId);

                    // Captain and goalkeeper flags use the member's own GameTeamId, not the teamId
                    // argument.
                    _unitOfWork.OfficialsStore.SetTeamSheetMemberIsCaptain(
                        member.Tags.HasFlag(PlayerTag.Captain), fixtureId, teamSheetMember.MemberId,
                        teamSheetMember.GameTeamId);


                    _unitOfWork.OfficialsStore.SetTeamSheetMemberIsGoalkeeper(
                        member.Tags.HasFlag(PlayerTag.Goalkeeper), fixtureId, teamSheetMember.MemberId,
                        teamSheetMember.GameTeamId);
                }
                else
                {
                    //find player team model if they already exist
                    var teamMember = _unitOfWork.TeamSheetMemberStore.GetTeamMember(member.Id);
                    // Registration team name and grade come from the stored team of the member's
                    // known team (or the API's team id); failing that, from the fixture's home or
                    // away name with the fixture grade. NotSet leaves both null.
                    string teamName = null;
                    string grade = null;

                    // A locally known member's team id takes priority over the one in the API
                    // response.
                    var team = _unitOfWork.OfficialsStore.GetTeam(teamMember?.TeamId ?? member.TeamId);
                    if (team != null)
                    {
                        teamName = team.TeamName;
                        grade = team.Grade;
                    }
                    else if (side == TeamSide.Home)
                    {
                        teamName = fixture.HomeTeamName;
                        grade = fixture.Grade;
                    }
                    else if (side == TeamSide.Away)
                    {
                        teamName = fixture.AwayTeamName;
                        grade = fixture.Grade;
                    }

                    //No team member model so create a new team sheet member
                    var playerPositions =
                        positions.FirstOrDefault(x => x.Value.EqualsAny(member.Position));

                    // Order 0 when no position matched, which GetPlayersOrPositionsListForScoring
                    // later sorts to the end; a matched netball "GS" gives -10.
                    var playerOrderBasedOnPosition = playerPositions?.Order ?? 0;

                    // Position is stored upper-cased, so "gs" from the server is stored as "GS"
                    // and matches the netball list's values.
                    var newTeamSheetMember = new TeamSheetMember
                    {
                        FixtureId = fixtureId,
                        GameTeamId = teamId,
                        Position = member.Position?.ToUpper(),
                        PositionOrder = playerOrderBasedOnPosition,
                        MemberId = member.Id,
                        Side = side,
                        OrginalTeamId = teamMember?.TeamId ?? member.TeamId,
                        Name = member.Name,
                        IsStarting = member.Tags.HasFlag(PlayerTag.Starting),
                        IsFrontRow = member.Tags.HasFlag(PlayerTag.FrontRow),
                        IsCaptain = member.Tags.HasFlag(PlayerTag.Captain),
                        IsGoalkeeper = member.Tags.HasFlag(PlayerTag.Goalkeeper),


                        // Registration team on the member
                        RegisteredTeamId = member.TeamId,
                        RegisteredTeamName = teamName,
                        RegisteredTeamGrade = grade
                    };

                    // New members are added whether or not a TeamMember record exists; the record
                    // is created just after if needed.
                    _unitOfWork.OfficialsStore.AddPlayerToTeamSheet(newTeamSheetMember);

                    // Only unknown members get a TeamMember record here; existing records are not
                    // refreshed from this response.
                    if (teamMember == null)
                    {
                        //add them to the database in case they do not exist
                        teamMember = new TeamMember
                        {
                            Id = member.Id,
                            PlayerImage = member.PlayerImage.AddHttpsToUrl(),
                            TeamId = member.TeamId,
                            Name = member.Name,
                            Dob = member.Dob,
                            Gender = member.Gender,
                            RugbyId = member.RugbyId,
                            Weight = member.Weight,
                            HasDispensation = member.HasDispensation,
                            FirstName = member.FirstName,
                            LastName = member.LastName,
                            IsYouthPlayer = member.IsYouthPlayer,
                            IsForeignPlayer = member.IsForeignPlayer,
                            HasProContract = member.HasProContract,
                            IsNonPlayer = member.IsNonPlayer
                        };

                        _unitOfWork.OfficialsStore.AddUpdateTeamMember(teamMember);
                    }

                    // Additional positions are kept only when the first one has a value; the
                    // second is stored as given, possibly empty.
                    if (member.AdditionalPosition1.HasValue())
                    {
                        // store additional positions for later usage in reports
                        additionalPositions.Add(new AdditionalPositionDto
                        {
                            MemberId = member.Id,
                            AdditionalPosition1 = member.AdditionalPosition1,
                            AdditionalPosition2 = member.AdditionalPosition2
                        });
                    }
                }
            }

            // Runs even when no member was new, and then returns at once because the collection is
            // empty.
            SaveAdditionalPositions(fixtureId, teamId, fixture.SportType, additionalPositions);
            return new BuiltTeamSheet
            {
                SubmissionTime = teamSheetResponse.SubmissionTime,
                SubmittedByUserName = teamSheetResponse.NameOfSubmittingUser
            };
        }

        /// <summary>
        /// Writes a team's additional positions into its sport lineup. Softball:
        /// AdditionalPosition1 is matched against batting position and AdditionalPosition2 becomes
        /// the fielding position. League types: rows are matched by number or name, only for this
        /// device's own team. Other sports store nothing here.
        /// </summary>
        private void SaveAdditionalPositions(int fixtureId, int teamId, SportType sportType,
            AdditionalPositions additionalPositions)
        {
            // No new entries means existing lineups are left untouched, as the deletes below would
            // otherwise clear them.
            if (additionalPositions.Count == 0) return;

            var fixture = GetFixture(fixtureId);

            // Lineups are deleted and then read back through the OrDefault lookup, so the rows
            // filled below start from what that lookup returns after the delete, not from earlier
            // assignments.
            if (sportType.IsSoftball())
            {
                // remove all lineups
                _unitOfWork.SoftballLineupStore.DeleteForFixture(fixtureId);
                var softballLineUps = _unitOfWork.SoftballLineupStore.LineupForTeamFixtureOrDefault(fixtureId, teamId);

                // Entries whose batting position matches no row are skipped without notice.
                foreach (var additionalPosition in additionalPositions)
                {
                    var lineUp =
                        softballLineUps.FirstOrDefault(x => x.BattingPosition == additionalPosition.AdditionalPosition1);
                    if (lineUp != null)
                    {
                        lineUp.MemberId = additionalPosition.MemberId;
                        lineUp.FieldingPosition = additionalPosition.AdditionalPosition2;
                    }
                }

                // and update lineups
                _unitOfWork.SoftballLineupStore.UpdateLineUpForFixture(softballLineUps);
                return;
            }

            // Lineups of the opposing team are not built from the server's team sheet.
            if (sportType == SportType.NswCaltexRugbyLeague ||
                sportType == SportType.RugbyLeague9s ||
                sportType == SportType.LeagueNines)
                if (fixture.GetMySideTeamId() == teamId)
                {
                    var rugbyLeagueLineupStore = _unitOfWork.RugbyLeagueLineupStore;
                    // remove all lineups
                    rugbyLeagueLineupStore.DeleteForFixture(fixtureId);
                    // Rebuilt the same way as softball: delete, read back rows, fill, write once.
                    var rlLineUps = rugbyLeagueLineupStore.LineupForTeamFixtureOrDefault(fixtureId);

                    foreach (var additionalPosition in additionalPositions)
                    {
                        // "n:Name" selects row n; a value with no colon is matched as a position
                        // name. Example: "4:X" matches row number 4, "X" the row named X.
                        var bits = additionalPosition.AdditionalPosition1.Split(':');
                        RugbyLeagueLineup lineUp;
                        // Only rows still free qualify, so when two members claim the same
                        // position the first in the list keeps it and the second is dropped.
                        if (bits.Length > 1)
                            lineUp = rlLineUps.FirstOrDefault(x =>
                                x.PositionNumber == bits[0].ToInt() && x.MemberId == null);
                        else
                            lineUp = rlLineUps.FirstOrDefault(x =>
                                x.PositionName == bits.LastOrDefault() && x.MemberId == null);

                        if (lineUp != null) lineUp.MemberId = additionalPosition.MemberId;
                    }

                    // and update lineups
                    rugbyLeagueLineupStore.UpdateLineUpForFixture(rlLineUps);
                }
        }

        /// <summary>
        /// Turns a logo address into https form through the extension; blank input gives null, and
        /// a trailing "." gets "jpg" appended, so "…/logo." becomes "…/logo.jpg".
        /// </summary>
        private string FixLogoUrl(string logoUrl)
        {
            if (logoUrl.IsNullOrWhiteSpace()) return null;
            var url = logoUrl.AddHttpsToUrl();
            if (url.EndsWith(".")) url += "jpg";
            return url;
        }

        /// <summary>
        /// Pulls the server's result only when it is needed. Any exception is logged and swallowed,
        /// and a missing fixture is a no-op.
        /// </summary>
        public async Task SyncGameResultIfNeeded(int fixtureId, CancellationToken cancellationToken = default,
            bool loadGameResultIfApplicable = true)
        {
            try
            {
                var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId); //local only
                if (fixture == null) return;
                // Admins count as scorers as well as users with either scoring right.
                var isScorer = fixture.CanScoreAwayTeam || fixture.CanScoreHomeTeam || fixture.IsHomeTeamAdmin ||
                               fixture.IsAwayTeamAdmin;
                // Server reports the game over but this device has not marked it over locally.
                var gameOver = fixture.IsGameOver &&
                               isScorer &&
                               !fixture.IsGameOverLocally;
                // Fixtures carrying the isSkedRefSilent flag are not synced from here.
                var isGameScorer = !fixture.ScorerPermissions.HasFlag(ScorerPermissions.isSkedRefSilent);

                // The sync marks the fixture as submitted to the API (flagAsApiSubmitted true), so
                // the fixtures screen stops treating it as pending.
                if (gameOver
                    && loadGameResultIfApplicable
                    && isGameScorer) await SyncGameResult(fixtureId, true, cancellationToken);
                
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error SyncGameResultIfNeeded");
            }
        }




        /// <summary>
        /// Replaces a team's stored members with the API's list for this fixture. Unlike
        /// StoreTeamMembersAsync it also copies SuspendedForMatches and maps IsGameDayPlayer to
        /// TeamMemberType.
        /// </summary>
        public async Task StoreTeamMembersForFixtureAsync(int fixtureId, int teamId)
        {
            var members = await _apiClient.GetTeamMembersForFixtureAsync(fixtureId, teamId);
            // A null response leaves the stored members as they were; an empty list still clears
            // them below.
            if (members == null) return;
            // Delete before insert so members the server dropped disappear; a failure partway
            // leaves a partial list.
            _unitOfWork.OfficialsStore.DeleteTeamMembers(teamId);

            foreach (var player in members)
            {
                _unitOfWork.OfficialsStore.AddUpdateTeamMember(new TeamMember
                {
                    Id = player.Id,
                    Dob = player.Dob,
                    Gender = player.Gender,
                    Name = player.Name,
                    PlayerImage = player.PlayerImage.AddHttpsToUrl(),
                    RugbyId = player.RugbyId,
                    TeamId = teamId,
                    Weight = player.Weight,
                    HasDispensation = player.HasDispensation,
                    IsRegistrationActive = player.IsRegistrationActive,
                    SuspendedUntil = player.SuspendedUntil,
                    SuspendedForMatches = player.SuspendedForMatches,
                    SuspendedReason = player.SuspendedReason,
                    FirstName = player.FirstName,
                    LastName = player.LastName,
                    IsYouthPlayer = player.IsYouthPlayer,
                    IsForeignPlayer = player.IsForeignPlayer,
                    HasProContract = player.HasProContract,
                    IsNonPlayer = player.IsNonPlayer,
                    TeamMemberType = player.IsGameDayPlayer? TeamMemberType.GameDayPlayer : TeamMemberType.NormalPlayer
                });
            }
        }

        /// <summary>
        /// Same replacement as StoreTeamMembersForFixtureAsync without SuspendedForMatches or
        /// TeamMemberType; StoreTeamForFixturesAsync uses this one for the device's own team.
        /// </summary>
        public async Task StoreTeamMembersAsync(int fixtureId, int teamId)
        {
            var members = await _apiClient.GetTeamMembersForFixtureAsync(fixtureId, teamId);
            if (members == null) return;
            _unitOfWork.OfficialsStore.DeleteTeamMembers(teamId);

            foreach (var player in members)
            {
                _unitOfWork.OfficialsStore.AddUpdateTeamMember(new TeamMember
                {
                    Id = player.Id,
                    Dob = player.Dob,
                    Gender = player.Gender,
                    Name = player.Name,
                    PlayerImage = player.PlayerImage.AddHttpsToUrl(),
                    RugbyId = player.RugbyId,
                    TeamId = teamId,
                    Weight = player.Weight,
                    HasDispensation = player.HasDispensation,
                    IsRegistrationActive = player.IsRegistrationActive,
                    SuspendedUntil = player.SuspendedUntil,
                    SuspendedReason = player.SuspendedReason,
                    FirstName = player.FirstName,
                    LastName = player.LastName,
                    IsYouthPlayer = player.IsYouthPlayer,
                    IsForeignPlayer = player.IsForeignPlayer,
                    HasProContract = player.HasProContract,
                    IsNonPlayer = player.IsNonPlayer
                });
            }
        }


        /// <summary>
        /// Refreshes the fixture-to-team links and team records for each fixture. Offline or on a
        /// poor connection it does nothing, and a null team response ends the whole run, not just
        /// that fixture. Team records are only created when absent, so names and grades of known
        /// teams are not refreshed here.
        /// </summary>
        public async Task StoreTeamForFixturesAsync(IEnumerable<Fixture> fixtures,
            bool skipExistingTeamFixtures = false, Action<string> progressAction = null)
        {
            // only do this online, the data from these calls is too large to estimate the cost
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                return;
            foreach (var fixture in fixtures)
            {
                // Skip a fixture already linked to teams only when the caller asks; the default
                // re-fetches every fixture.
                if (skipExistingTeamFixtures && _unitOfWork.OfficialsStore.HaveTeamFixture(fixture.Id))
                    continue;
                // Exact equality on ScorerPermissions, so a value combining other flags with these
                // two does not pass.
                if (!(fixture.IsAwayTeamAdmin || fixture.IsHomeTeamAdmin || fixture.ScorerPermissions == ScorerPermissions.SkedWithLineups ||
                      fixture.ScorerPermissions == ScorerPermissions.SkedWithoutLineups))
                    continue;
                var side = fixture.TeamSide;
                var teams = await _apiClient.GetFixtureTeamsAsync(fixture.Id, side);
                // return rather than continue: remaining fixtures are left for a later call.
                if (teams == null)
                    return;

                // Both id lists are sorted so the comparison ignores order; e.g. stored [4, 9]
                // against API [9, 4] is equal, while [4, 12] triggers the delete and re-add.
                var databaseTeams = _unitOfWork.OfficialsStore.GetTeamsForFixture(fixture.Id).Select((x => x.Id))
                    .OrderBy((x => x)).ToArray();
                var apiTeams = teams.Select((x => x.Id)).OrderBy((x => x)).ToArray();
                if (!apiTeams.SequenceEqual(databaseTeams))
                    _unitOfWork.OfficialsStore.DeleteTeamsForFixture(fixture.Id);

                foreach (var team in teams)
                {
                    _unitOfWork.OfficialsStore.AddUpdateTeamFixture(new TeamFixture
                    {
                        TeamId = team.Id,
                        FixtureId = fixture.Id
                    });
                    // we don't always receive this data from the API - so we need to skip updating it in our database sometimes.  

                    if (_unitOfWork.OfficialsStore.HaveTeam(team.Id))
                        continue;

                    // Reported only for teams being created, after the HaveTeam skip.
                    progressAction?.Invoke("Saving team " + team.TeamName);

                    // Members are loaded before the Team record is saved, so if loading throws the
                    // team stays absent and the next run retries it.
                    if (team.Id == fixture.GetMySideTeamId())
                    {
                        // Store members for this device's team only
                        await StoreTeamMembersAsync(fixture.Id, team.Id);
                    }

                    _unitOfWork.OfficialsStore.AddUpdateTeam(new Team
                    {
                        Id = team.Id,
                        Grade = team.Grade,
                        Season = team.Season,
                        TeamName = team.TeamName,
                        GradeSortOrder = team.GradeSortOrder
                    });
                }
            }
        }

        /// <summary>
        /// A null reply is turned into an empty response so callers never receive null.
        /// </summary>
        public async Task<DisputedFixtureResponse> FixtureIsDisputedAsync(int fixtureId)
        {
            var response = await _apiClient.FixtureIsDisputedAsync(fixtureId);
            if (response == null) return new DisputedFixtureResponse();
            return response;
        }

        /// <summary>
        /// Sends results for every fixture whose score has not yet reached the API, one at a time;
        /// each fixture has its own try, so a failure does not stop the rest.
        /// </summary>
        public async Task SubmitPendingGameScoresAsync(CancellationToken cancellationToken)
        {
            var fixtures = _unitOfWork.FixtureStore.GetFixturesWithResultsNotSentToApi();
            // forceSend is false, so a fixture that becomes marked as submitted in between is not
            // sent twice.
            foreach (var f in fixtures)
                try
                {
                    await SubmitGameScoreAsync(f.Id, f.GameCompletedComment, false, cancellationToken);
                }
                catch (ApiUnauthorizedException)
                {
                    // user no longer has access
                    var services = ServiceLocator.Current.GetInstance<IDialogService>();
                    // Shown once per fixture that fails authorization, so several pending fixtures
                    // can produce several alerts.
                    await services.AlertAsync("User is not authorized to submit scores.", "Security Error", "OK");
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Failed to submit game score");
                }
        }

        /// <summary>
        /// No try here: the first failing submission stops the remaining fixtures. Each fixture
        /// sends only this device's side.
        /// </summary>
        public async Task SubmitPendingTeamSheetsAsync()
        {
            var fixtures = _unitOfWork.FixtureStore.GetFixturesWithTeamSheetsNotSentToApi();
            foreach (var fixture in fixtures) await SubmitTeamSheetAsync(fixture.Id, fixture.GetMySideTeamId());
        }

        /// <summary>
        /// Clears the server's live score for both sides, away first, when the user can score or
        /// administer either team; otherwise it sends nothing.
        /// </summary>
        public async Task ClearLiveGameScoreAsync(int fixtureId)
        {
            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            var teamsIdsToSubmit = new List<int>();
            if (fixture.CanScoreAwayTeam || fixture.CanScoreHomeTeam || fixture.IsHomeTeamAdmin ||
                fixture.IsAwayTeamAdmin)
            {
                teamsIdsToSubmit.Add(fixture.AwayTeamId);
                teamsIdsToSubmit.Add(fixture.HomeTeamId);
            }

            // Awaited in turn, so a failure on the away side leaves the home side uncleared.
            foreach (var teamId in teamsIdsToSubmit)
            {
                string teamSide = fixture.HomeTeamId == teamId ? "home" : "away";

                var dbRequest = new RemoveInGameResultPostRequest
                {
                    FixtureId = fixtureId,
                    HomeAway = teamSide
                };
                await _apiClient.ClearFixtureLiveScoreAsync(dbRequest);
            }
        }

        /// <summary>
        /// Sends the full list of each team's events as the live score. Both local totals are
        /// recomputed on the loaded fixture object; submitForTeamId limits which team's request is
        /// sent. Users without scoring or admin rights send nothing.
        /// </summary>
        public async Task SubmitLiveGameScoreAsync(int fixtureId, int? activeTeamId = null, int? submitForTeamId = null)
        {
            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            var teamsIdsToSubmit = new List<int>();
            if (fixture.CanScoreAwayTeam || fixture.CanScoreHomeTeam || fixture.IsHomeTeamAdmin ||
                fixture.IsAwayTeamAdmin)
            {
                // The active team is sent last: an away activeTeamId gives home then away,
                // anything else (home or null) gives away then home.
                if (activeTeamId == fixture.AwayTeamId)
                {
                    teamsIdsToSubmit.Add(fixture.HomeTeamId);
                    teamsIdsToSubmit.Add(fixture.AwayTeamId);
                }
                else
                {
                    teamsIdsToSubmit.Add(fixture.AwayTeamId);
                    teamsIdsToSubmit.Add(fixture.HomeTeamId);
                }
            }

            foreach (var teamId in teamsIdsToSubmit)
            {
                // Every point of the team is sent each time, not just new ones, so the server's
                // live list is replaced wholesale.
                var dbPoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(fixtureId, teamId);

                var teamSide = fixture.HomeTeamId == teamId ? "home" : "away";
                // Totals are sums of PointValue, e.g. points worth 3, 3 and 1 give 7.
                if (fixture.HomeTeamId == teamId)
                    fixture.LocalHomeScore = dbPoints.Sum(x => x.PointValue);
                else
                    fixture.LocalAwayScore = dbPoints.Sum(x => x.PointValue);

                // NullNot0 on MemberId keeps any remaining 0 member ids from reaching the API as a
                // player.
                var request = new SubmitResultPostRequest
                {
                    FixtureId = fixtureId,
                    HomeAway = teamSide,
                    Comments = "",
                    GameEvents = dbPoints.Select(x => new SubmitResultPostRequest.GameEvent
                    {
                        PlayerId = x.MemberId.NullNot0(),
                        PlayerPosition = x.PlayerPosition,
                        GameEventTypeId = x.EventId,
                        EventTime = x.SystemTime,
                        GameEventMinute = x.GameEventMinute,
                        Period = x.Period,
                        TormetroDisciplinaryInfo = GetTormetroDisciplinaryInfo(x)
                    }).ToList()
                };

                // Filtering happens after the totals are computed, so it limits only what is sent.
                if (submitForTeamId is not null && teamId != submitForTeamId)
                {
                    continue;
                }
                await _apiClient.SendFixtureLiveScoreAsync(request);
            }
        }

        /// <summary>
        /// Attaches disciplinary details to an outgoing event only when an occurrence is recorded;
        /// reason and comments alone are not sent.
        /// </summary>
        private static GameEventTormetroDisciplinaryInfo GetTormetroDisciplinaryInfo(Point point)
        {
            if (point.TormetroDisciplinaryEventOccurrence is null) return null;
            return new GameEventTormetroDisciplinaryInfo
            {
                TormetroDisciplinaryEventOccurrence = point.TormetroDisciplinaryEventOccurrence,
                DisciplinaryComments = point.TormetroDisciplinaryComments,
                DisciplinaryReason = point.TormetroDisciplinaryReason
            };
        }

        public Task<string> GetCardLink(int gameEventId)
        {
            return _apiClient.GetCardLinkAsync(gameEventId);
        }


        /// <summary>
        /// Rebuilds local points and scores from the server's results. The custom score display and
        /// each side's result are fetched separately: 404 means "absent" and is skipped, any other
        /// error returns FailedToSync. With at least one side present, each side's local points are
        /// replaced by the server's events and its local score recomputed; for the side this device
        /// scores, completion details are filled in if missing and the change is broadcast.
        /// </summary>
        public async Task<SyncGameResult> SyncGameResult(int fixtureId, bool flagAsApiSubmitted,
            CancellationToken cancellationToken = default)
        {
            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            try
            {
                // {{APIURL}}/Api/v2/Scoring/fixture/:fixtureId/side/:side/result
                GetResultResponse? homeScores = null;
                GetResultResponse? awayScores = null;

                // Check if custom scorecard exist
                try
                {
                    // Stored as soon as it arrives, before the results are fetched, so it is kept
                    // even if a later step fails.
                    var customScoreDisplay = await _apiClient.GetCustomScoreDisplay(fixtureId);
                    fixture.CustomScoreDisplay = customScoreDisplay;
                    _unitOfWork.FixtureStore.AddOrUpdateFixture(fixture);
                }
                catch (NotFoundException)
                {
                }
                catch (Exception)
                {
                    // Unlike the result calls below, this failure is not logged.
                    return GarmeRen.Officials.SyncGameResult.FailedToSync;
                }


                // A 404 for one side leaves it null and the sync carries on with the other side.
                try
                {
                    //1932 AFL - This call failed causing the export to CSV to fail.
                    homeScores = await _apiClient.GetResultAsync(fixtureId, TeamSide.Home, cancellationToken);
                }
                catch (NotFoundException)
                {
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "SyncGameResult");
                    return GarmeRen.Officials.SyncGameResult.FailedToSync;
                }

                try
                {
                    //1932 AFL - This call failed causing the export to CSV to fail.
                    awayScores = await _apiClient.GetResultAsync(fixtureId, TeamSide.Away, cancellationToken);
                }
                catch (NotFoundException)
                {
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "SyncGameResult");
                    return GarmeRen.Officials.SyncGameResult.FailedToSync;
                }

                // Cancellation is checked only once both fetches are done; results already fetched
                // are discarded.
                if (cancellationToken.IsCancellationRequested) return GarmeRen.Officials.SyncGameResult.FailedToSync;

                var results = new List<GetResultResponse>();

                if (homeScores != null) results.Add(homeScores);
                if (awayScores != null) results.Add(awayScores);

                // Neither side found on the server counts as a failed sync, so callers retry
                // later.
                if (results.Count == 0) return GarmeRen.Officials.SyncGameResult.FailedToSync;


                // A missing side is passed as an empty event list, since the guard above
                // only ensures that at least one of them is non-null.
                var scoreResults = SetScoreHelper.SetWins(homeScores?.GameEvents.ToArray() ?? [], awayScores?.GameEvents.ToArray() ?? []);

                // Only sides the server returned are rewritten; a missing side keeps its local
                // points.
                foreach (var result in results)
                {
                    // Delete before rebuild so repeated syncs do not duplicate points.
                    _unitOfWork.OfficialsStore.DeletePointsForTeam(fixtureId,
                        fixture.GetTeamIdForSide(result.HomeAway));

                    // 1916 AFL - Get both team events for the sport and check them all when looking at events
                    var staticGameEvents = _unitOfWork.OfficialsStore.GetGameEvents(fixture.Sport, false);
                    // The team is chosen by the result's side, not by any team id in the response.
                    var teamToUpdate = result.HomeAway == TeamSide.Home ? fixture.HomeTeamId : fixture.AwayTeamId;

                    var teamSideInApp = fixture.TeamSide;
                    // A silent sked referee with no side is treated as home, so the home result
                    // supplies the completion details below.
                    if (teamSideInApp == TeamSide.NotSet && fixture.ScorerPermissions.HasFlag(ScorerPermissions.isSkedRefSilent)) teamSideInApp = TeamSide.Home;

                    // Running total for non-set sports, e.g. three events worth 3, 1 and 3 give 7.
                    var score = 0;
                    foreach (var gameEvent in result.GameEvents)
                    {
                        // 3000 Not the fixture GameEventTypeId's
                        var staticGameEvent =
                            staticGameEvents.FirstOrDefault(x => x.EventId == gameEvent.GameEventTypeId);
                        // Builds PlayerNumberName as "#7 Jo"; the "#" prefix is added for every
                        // sport here, netball included, and an unknown player leaves just "#7".
                        var playerPosition = string.Empty;
                        if (!gameEvent.PlayerPosition.IsNullOrWhiteSpace())
                            playerPosition = "#" + gameEvent.PlayerPosition;


                        TeamMember player = null;
                        if (gameEvent.PlayerId.HasValue)
                        {
                            player = _unitOfWork.TeamSheetMemberStore.GetTeamMember(gameEvent.PlayerId.Value);
                            if (player != null) playerPosition = playerPosition + " " + player.Name;
                        }

                        // Values come from the sport's static event table; an event id not found
                        // there counts 0 and gets an empty ScoreType.
                        var currentScore = staticGameEvent?.Points ?? 0;

                        // ServerId keeps the server's event id; a missing event time falls back to
                        // local DateTime.Now.
                        _unitOfWork.OfficialsStore.Add(new Point
                        {
                            EventId = gameEvent.GameEventTypeId,
                            FixtureId = fixtureId,
                            GameEventMinute = gameEvent.GameEventMinute ?? 0,
                            PlayerPosition = gameEvent.PlayerPosition,
                            MemberId = gameEvent.PlayerId,
                            PlayerName = player?.Name,
                            PointValue = currentScore,
                            ScoreType = staticGameEvent?.Name ?? string.Empty,
                            SystemTime = gameEvent.EventTime ?? DateTime.Now,
                            TeamId = teamToUpdate,
                            PlayerNumberName = playerPosition,
                            Period = gameEvent.Period,
                            ServerId = gameEvent.Id
                        });

                        score += currentScore;
                    }

                    // Set-based sports take the sets won worked out above across both sides;
                    // others use the summed points.
                    if (result.HomeAway == TeamSide.Home)
                    {
                        if (fixture.SportType.IsSetBasedSport())
                        {
                            //Set based sports use sets won as score (e.g. 1-0)
                            fixture.LocalHomeScore = scoreResults.home;
                        }
                        else
                        {
                            fixture.LocalHomeScore = score;
                        }
                    }
                    else if (fixture.SportType.IsSetBasedSport())
                    {
                        //Set based sports use sets won as score (e.g. 1-0)
                        fixture.LocalAwayScore = scoreResults.away;
                    }
                    else
                    {
                        fixture.LocalAwayScore = score;
                    }

                    // Completion details come only from the result for the side this device
                    // scores.
                    if (result.HomeAway == teamSideInApp)
                    {
                        DateTime? gameCompleted = null;
                        var dataLoaded = false;


                        // The latest event time stands for when the game ended; with events but no
                        // times, Max gives null and DateTime.Now is used below.
                        if (result.GameEvents != null && result.GameEvents.Any()) gameCompleted = result.GameEvents.Max(gameEvent => gameEvent.EventTime);

                        // A submitter name from the server always overwrites the local one.
                        if (!result.NameOfSubmittingUser.IsNullOrWhiteSpace())
                        {
                            fixture.GameScoreSubmittedByUserName = result.NameOfSubmittingUser;
                            dataLoaded = true;
                        }

                        // Only filled when missing, so an existing local completion time and
                        // comment are kept.
                        if (!fixture.GameCompleted.HasValue)
                        {
                            fixture.GameCompleted = gameCompleted ?? DateTime.Now;
                            fixture.GameCompletedComment = result.Comments;
                            dataLoaded = true;
                        }

                        // prevents FIxtures screen keep loading each time
                        if (!fixture.GameScoreSubmittedToApi.HasValue && flagAsApiSubmitted)
                        {
                            fixture.GameScoreSubmittedToApi = gameCompleted ?? DateTime.Now;
                            dataLoaded = true;
                        }

                        // The fixture is saved and FixtureChanged broadcast only when one of the
                        // three fields above changed.
                        if (dataLoaded)
                        {
                            _unitOfWork.FixtureStore.AddOrUpdateFixture(fixture);
                            _messageHub.Send(fixture, "FixtureChanged");
                        }
                    }
                }

                // Synced is returned even when the app's side was missing from the server, so none
                // of its completion details were filled.
                return GarmeRen.Officials.SyncGameResult.Synced;
            }
            catch (NotFoundException ex)
            {
                // Reached for errors outside the per-call catches above, such as store failures
                // while rebuilding; all three outer catches log the same way and return
                // FailedToSync.
                _logger.LogError(ex, "SyncGameResult");
            }
            catch (ApiException ex)
            {
                _logger.LogError(ex, "SyncGameResult");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "SyncGameResult");
            }

            return GarmeRen.Officials.SyncGameResult.FailedToSync;
        }

        /// <summary>
        /// Submits final home and away totals without event detail. Requires a connection and
        /// throws otherwise. Local scores and completion are recorded only the first time; once
        /// marked submitted it returns after that step without calling the API.
        /// </summary>
        public async Task SubmitFinalScore(int fixtureId, string comment, int homeScore, int awayScore)
        {
            // Checked before anything local is written, so an offline call changes nothing.
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync()) throw new Exception("You must be online to submit the final score");

            var scoreUserName = UserStore.Current.ActiveUser().FullName;

            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            // On later calls the stored scores stay as they were, yet the API still receives the
            // values passed in.
            if (!fixture.GameCompleted.HasValue)
            {
                fixture.HomeScore = homeScore;
                fixture.AwayScore = awayScore;
                fixture.GameCompleted = DateTime.Now;
                fixture.GameCompletedComment = comment;
                _unitOfWork.FixtureStore.AddOrUpdateFixture(fixture);
            }

            // A fixture already marked submitted is never resent from here.
            if (fixture.GameScoreSubmittedToApi.HasValue) return;

            var apiUpdateSuccess = new List<bool>();
            var sides = new[] { TeamSide.Home, TeamSide.Away };
            // Home then away, both awaited; an exception from either propagates and skips the
            // local save below.
            foreach (var side in sides)
            {
                var forSide = side == TeamSide.Home ? homeScore : awayScore;
                var result = await _apiClient.SubmitFinalResultAsync(fixtureId, side, forSide);
                apiUpdateSuccess.Add(result);
            }

            // Marked submitted only when both sides return true, so one false leaves the fixture
            // pending.
            if (apiUpdateSuccess.All(x => x))
                fixture.GameScoreSubmittedToApi = DateTime.Now;

            fixture.GameScoreSubmittedByUserName = scoreUserName; // effectively flags that the data is avail
            _unitOfWork.FixtureStore.AddOrUpdateFixture(fixture);
        }

        public async Task SubmitGameScoreAsync(int fixtureId, string comment, bool forceSend,
            CancellationToken cancellationToken = default)
        {
            // Remove old live scores that was left
            await RemovePointsOfTypeAsync(fixtureId, "Ball", false);
            // Both score types are removed before completion, case-insensitively and without a
            // live push, so the results sent below carry no leftover ball or strike entries.
            await RemovePointsOfTypeAsync(fixtureId, "Strike", false);
            var scoreUserName = UserStore.Current.ActiveUser().FullName;

            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            // Completion time and comment are set only once; later calls keep the first comment
            // even if a different one is passed.
            if (!fixture.GameCompleted.HasValue)
            {
                fixture.GameCompleted = DateTime.Now;
                fixture.GameCompletedComment = comment;
                _unitOfWork.FixtureStore.AddOrUpdateFixture(fixture);
            }

            // Everything below runs only for an unsent result or a forced send; the broadcast at
            // the end runs in every case except the early returns.
            if (!fixture.GameScoreSubmittedToApi.HasValue || forceSend)
            {
                // Leaves the fixture unsent so SubmitPendingGameScoresAsync picks it up later;
                // returning here also skips the broadcast at the end.
                if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                    // no internet access, but we can utilise this until it gets syned later
                    return;

                // do a final game status sync because in cases where the user scores 
                // with data on, the score adjustments would not be reflected in the results log
                if (!fixture.ScorerPermissions.HasFlag(ScorerPermissions.isSkedRefSilent) && fixture.ResultStatus == SkedFixtureResultStatus.inprogress)
                {
                    // 1932 AFL - This call failed causing the export to CSV to fail.
                    var syncResult = await SyncGameResult(fixtureId, true, cancellationToken);
                    // When the server already holds a result it wins: nothing local is sent, the
                    // sync marks the fixture submitted, and the broadcast at the end is skipped.
                    if (syncResult == GarmeRen.Officials.SyncGameResult.Synced) return;
                }

                // No scoring or admin rights means an empty list; All over no results is then
                // true, so the fixture is marked submitted without sending anything.
                var teamsIdsToSubmit = new List<int>();
                if (fixture.CanScoreAwayTeam || fixture.CanScoreHomeTeam || fixture.IsHomeTeamAdmin || fixture.IsAwayTeamAdmin)
                {
                    teamsIdsToSubmit.Add(fixture.AwayTeamId);
                    teamsIdsToSubmit.Add(fixture.HomeTeamId);
                }

                var apiUpdateSuccess = new List<bool>();
                // Both sides are read up front for the silent-referee check and the sets-won
                // calculation.
                var homePoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(fixtureId, fixture.HomeTeamId);
                var awayPoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(fixtureId, fixture.AwayTeamId);
                // Check for if either of the teamIds does not have any point.
                if (fixture.ScorerPermissions.HasFlag(ScorerPermissions.isSkedRefSilent))
                {
                    int[] cardEventIds = { 6, 8, 7 }; // Do not remove yellow, red, or blue card events
                    if (homePoints.Count == 0 && awayPoints.Count > 0 && awayPoints.All(p =>
                            cardEventIds.Any(eid => eid == p.EventId))) // only remove if only cards were assigned
                        teamsIdsToSubmit.Remove(fixture.HomeTeamId);
                    else if (awayPoints.Count == 0 && homePoints.Count > 0 && homePoints.All(p =>
                                 cardEventIds.Any(eid => eid == p.EventId))) // only remove if only cards were assigned
                        teamsIdsToSubmit.Remove(fixture.AwayTeamId);
                }
                // Sets won per side, item1 for home and item2 for away, taken from the local
                // points before any team sheet submission.
                var (item1, item2) = SetScoreHelper.SetWins(homePoints.ToArray(), awayPoints.ToArray());

                foreach (var teamId in teamsIdsToSubmit)
                {
                    // Admins send their own team sheet before its result, through
                    // SubmitTeamSheetAsync, which skips sheets already sent.
                    if (fixture.HomeTeamId == teamId && fixture.IsHomeTeamAdmin)
                    {
                        // update this teams team sheet
                        await SubmitTeamSheetAsync(fixtureId, teamId);
                    }
                    else if (fixture.AwayTeamId == teamId && fixture.IsAwayTeamAdmin)
                    {
                        // update this teams team sheet
                        await SubmitTeamSheetAsync(fixtureId, teamId);
                    }
                    // Re-read per team rather than reusing the lists above.
                    var dbPoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(fixtureId, teamId);

                    var teamSide = fixture.HomeTeamId == teamId ? "home" : "away";
                    if (fixture.HomeTeamId == teamId)
                    {
                        if (fixture.SportType.IsSetBasedSport())
                        {
                            //Set based sports use sets won as score (e.g. 1-0)
                            fixture.LocalHomeScore = item1;
                        }
                        else
                        {
                            fixture.LocalHomeScore = dbPoints.Sum(x => x.PointValue);
                        }
                    }
                    else if (fixture.SportType.IsSetBasedSport())
                    {
                        //Set based sports use sets won as score (e.g. 1-0)
                        fixture.LocalAwayScore = item2;
                    }
                    else
                    {
                        fixture.LocalAwayScore = dbPoints.Sum(x => x.PointValue);
                    }

                    // Unlike the live request this carries the caller's comment and
                    // AdditionalPosition1.
                    var request = new SubmitResultPostRequest
                    {
                        FixtureId = fixtureId,
                        HomeAway = teamSide,
                        Comments = comment,
                        GameEvents = dbPoints.Select(x => new SubmitResultPostRequest.GameEvent
                        {
                            PlayerId = x.MemberId.NullNot0(),
                            PlayerPosition = x.PlayerPosition,
                            AdditionalPosition1 = x.AdditionalPosition1,
                            GameEventTypeId = x.EventId,
                            EventTime = x.SystemTime,
                            GameEventMinute = x.GameEventMinute,
                            Period = x.Period, 
                            TormetroDisciplinaryInfo = GetTormetroDisciplinaryInfo(x)
                        }).ToList()
                    };

                    // Awaited in turn; an exception stops the loop and leaves the fixture
                    // unmarked, for a later pending run.
                    var success = await _apiClient.SendFixtureResultAsync(request);
                    apiUpdateSuccess.Add(success);
                }

                if (apiUpdateSuccess.All(x => x))
                {
                    fixture.GameScoreSubmittedToApi = DateTime.Now;
                    // A silent sked referee re-syncs from the server without setting the submitted
                    // flag again; others load fixture reports unless the settings require reports
                    // before the score.
                    if (fixture.ScorerPermissions.HasFlag(ScorerPermissions.isSkedRefSilent))
                    {
                        await SyncGameResult(fixtureId, false, cancellationToken);
                    } else if (!AppSettings.MustSubmitReportsBeforeScore)
                    {
                        await _fixtureReportService.LoadFixtureReportsAsync(fixtureId);
                    }
                }

                // Update the local database always, /game-result will send to API and update fixture if online
                fixture.GameScoreSubmittedByUserName = scoreUserName; // effectively flags that the data is avail
                _unitOfWork.FixtureStore.AddOrUpdateFixture(fixture);
            }
            _messageHub.Send(fixture, "FixtureChanged");
        }

        /// <summary>
        /// Marks the team's sheet complete locally and sends it once. The first call, or a forced
        /// one, records the current user, clears the draft flag and saves; forcing also clears the
        /// sent time so the sheet goes out again. Sending needs a connection, at least one member,
        /// and no prior sent time; the sent time is stored only when the API returns true.
        /// </summary>
        public async Task SubmitTeamSheetAsync(int fixtureId, int teamId, bool forceSend = false)
        {
            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            var teamSheetSubmission = fixture.GetTeamSheetSubmission(teamId);
            // Already completed and not forced: the local record is left alone, but an unsent
            // sheet is still sent below.
            if (!teamSheetSubmission.IsTeamSheetCompleted || forceSend)
            {
                teamSheetSubmission.TeamSheetSubmittedBy = _currentUser.FullName;
                teamSheetSubmission.IsTeamSheetCompleted = true;
                teamSheetSubmission.IsDraft = false;
                teamSheetSubmission.Save(); // keep just in case we need it later
                // Cleared after the first save so the check below sees no sent time and resends.
                if (forceSend)
                {
                    teamSheetSubmission.TeamSheetSentToApi = null;
                    teamSheetSubmission.Save();
                }
            }

            // Don't send if we are OFFLINE. It will be sent upon SYNC later that the data is fetched
            // Don't send if we've already sent it.
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync()) return;
            // Offline calls return before this, leaving the sheet for
            // SubmitPendingTeamSheetsAsync.
            if (!teamSheetSubmission.TeamSheetSentToApi.HasValue)
            {
                var members = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMembers(fixtureId, teamId,
                    fixture.GetSideForTeamId(teamId));

                // Don't send empty team sheets - data will be empty
                if (!members.Any())
                    return;

                // Additional positions are read per member through the collection's own lookups
                // for the API form.
                var additionalPositions = _unitOfWork.TeamSheetMemberStore.AdditionalPositions(fixtureId, teamId);

                var result = await _apiClient.SendTeamSheet(new TeamSheetPostRequest
                {
                    FixtureId = fixtureId,
                    HomeAway = fixture.HomeTeamId == teamId ? "home" : "away",
                    Players = members.Select(x => new TeamSheetPostRequest.Player
                    {
                        PlayerId = x.MemberId,
                        Position = x.Position,
                        Tags = x.GetTags(),
                        AdditionalPosition1 = additionalPositions.Position1ForApi(x.MemberId),
                        AdditionalPosition2 = additionalPositions.Position2(x.MemberId)
                    }).ToList()
                });
                // A false result leaves the sent time empty so a later call retries.
                if (result)
                {
                    teamSheetSubmission.TeamSheetSentToApi = DateTime.Now;
                    teamSheetSubmission.Save();
                }
            }
        }

        /// <summary>
        /// Stores the pause time in UTC and returns it. With atMinute given, the pause is set to
        /// start plus that many minutes instead of now, e.g. start 10:00 and atMinute 40 gives
        /// 10:40.
        /// </summary>
        public DateTime PauseGame(int fixtureId, int? atMinute = null)
        {
            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            var pauseTime = DateTime.UtcNow;
            // With no start recorded, GetValueOrDefault bases the pause on the default DateTime.
            if (atMinute.HasValue)
                pauseTime =
                    fixture.TimerStartedOn.GetValueOrDefault().AddMinutes(atMinute.Value);

            fixture.TimerPausedOn = pauseTime;
            _unitOfWork.FixtureStore.AddOrUpdateFixture(fixture);
            return fixture.TimerPausedOn.Value;
        }

        /// <summary>
        /// Stops the clock at exactly atMinute of play. If more time has passed, the pause is set
        /// back to start plus atMinute; otherwise the start moves earlier so that the pause falls
        /// at atMinute. Example with atMinute 40 and start 10:00: at 10:43 the pause becomes 10:40;
        /// at 10:38 the start becomes 9:58 and the pause 10:38.
        /// </summary>
        public (DateTime, DateTime) StopGameHalfTime(int fixtureId, int atMinute)
        {
            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            var pauseTime = DateTime.UtcNow;
            var start = fixture.TimerStartedOn.GetValueOrDefault();
            var diff = pauseTime - start;
            // Exactly atMinute elapsed takes the else branch, where the start is moved by zero.
            if (diff.TotalMinutes > atMinute)
            {
                pauseTime = start.AddMinutes(atMinute);
            }
            else
            {
                // this only matters if the user clicks pause
                fixture.TimerStartedOn = pauseTime.AddMinutes(-atMinute);
            }

            fixture.TimerPausedOn = pauseTime;
            _unitOfWork.FixtureStore.AddOrUpdateFixture(fixture);
            // The first value is the start read at entry, before any adjustment in the else
            // branch.
            return (start, fixture.TimerPausedOn.Value);
        }


        /// <summary>
        /// Adds one to the stored period and returns it, e.g. 1 becomes 2; ClearGameTimers sets it
        /// back to 1.
        /// </summary>
        public int NextPeriod(int fixtureId)
        {
            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            fixture.CurrentPeriod++;
            // UpdateFixture rather than AddOrUpdateFixture, so the fixture must already be stored.
            _unitOfWork.FixtureStore.UpdateFixture(fixture);
            return fixture.CurrentPeriod;
        }


        /// <summary>
        /// Event names for a sport from the same lookup as GameEvents, in store order.
        /// </summary>
        public List<string> GetPointTypes(string sport)
        {
            return _unitOfWork.OfficialsStore.GetGameEvents(sport, true).Select((x => x.Name)).ToList();
        }

        public void DeletePoint(int pointId)
        {
            _unitOfWork.OfficialsStore.DeletePoint(pointId);
        }

        /// <summary>
        /// Only a sync that was never recorded (a first login, or ResetLastDataSync) makes one due.
        /// </summary>
        public bool RequiresDataSync()
        {
            // UpdateLastDataSync sets this value; ResetLastDataSync and ClearOfficials set it back
            // to null.
            return SettingsStore.Current.Get().OfficalsLastSync == null;
        }

        /// <summary>
        /// Stores the details of every fixture the server lists for the user. Offline, or when
        /// the server lists none, the local fixtures stay as they are.
        /// </summary>
        public async Task InitFixtures()
        {
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                return;

            // Only the ids are taken here; the fixtures service loads the details for them.
            var fixtureIds = (await _apiClient.GetBasicFixturesAsync()).Select(x => x.Id).ToList();
            if (!fixtureIds.Any())
                return;

            await ServiceLocator.Current.GetInstance<IFixturesService>().UpdateFixturesAsync(fixtureIds);
        }

        /// <summary>
        /// StoreTeamForFixturesAsync, telling progressAction the name of each team as it is saved.
        /// </summary>
        public Task StoreTeamForFixtures(IEnumerable<Fixture> fixtures, Action<string> progressAction)
        {
            // skipExistingTeamFixtures is false, so every fixture's teams are fetched again.
            return StoreTeamForFixturesAsync(fixtures, false, progressAction);
        }

        /// <summary>
        /// After this, RequiresDataSync returns false until a reset or ClearOfficials.
        /// </summary>
        public void UpdateLastDataSync()
        {
            var settings = SettingsStore.Current.Get();
            settings.OfficalsLastSync = DateTime.UtcNow;
            SettingsStore.Current.Update(settings);
        }

        /// <summary>
        /// Makes RequiresDataSync true again without deleting any data.
        /// </summary>
        public void ResetLastDataSync()
        {
            var settings = SettingsStore.Current.Get();
            settings.OfficalsLastSync = null;
            SettingsStore.Current.Update(settings);
        }


        public Fixture GetFixture(int fixtureId)
        {
            return _unitOfWork.FixtureStore.GetFixture(fixtureId);
        }

        public void ClearOfficials()
        {
            // Delete all officials data, fixtures, fixture time settings, lineups, players, teams and teams fixture
            _unitOfWork.FixtureStore.DeleteAll();
            // Every store is cleared before the sync time is reset, so the next sync runs against
            // an empty local database.
            _unitOfWork.BasicFixtureStore.DeleteAll();
            _unitOfWork.OfficialsStore.ClearOfficials();
            _unitOfWork.SoftballLineupStore.DeleteAll();
            _unitOfWork.RugbyLeagueLineupStore.DeleteAll();
            _unitOfWork.TeamSheetMemberStore.DeleteAll();
            _unitOfWork.FixtureGameEventTypeStore.DeleteAll();
            _unitOfWork.FixtureStateStore.DeleteAll();
            GenericStore<FixtureSoftballSettingStore,FixtureSoftballSetting>.Current.DeleteAll();
            GenericStore<TeamSheetSubmissionStore, TeamSheetSubmission>.Current.DeleteAll();
            // Reset the Last sync date to force sync next time
            var settings = SettingsStore.Current.Get();
            settings.OfficalsLastSync = null;
            SettingsStore.Current.Update(settings);
        }

        /// <summary>
        /// Finds the latest earlier fixture of this team that has a softball lineup and returns it,
        /// or an empty array. Fixtures starting at the same time count as earlier; the current
        /// fixture is excluded by id.
        /// </summary>
        public SoftballLineup[] GetPreviousSoftballLineUp(int currentFixtureId, DateTime currentFixtureStartDate,
            int teamId)
        {
            // The fixture list is fully materialised and sorted newest first, so the first
            // non-empty lineup found is the most recent.
            foreach (var fixture in _unitOfWork.FixtureStore.GetFixtures().Where(x =>
                            x.Id != currentFixtureId
                            && x.GameStart <= currentFixtureStartDate
                            && (x.AwayTeamId == teamId || x.HomeTeamId == teamId))
                        .OrderByDescending((x => x.GameStart)).ToArray())
            {
                var lineUps = _unitOfWork.SoftballLineupStore.LineupForTeamFixture(fixture.Id, teamId);
                if (lineUps.Any())
                    return lineUps;
            }

            return new SoftballLineup[] {};
        }

        /// <summary>
        /// Same search as the softball one, but each lineup is read by fixture id alone, without
        /// the team id.
        /// </summary>
        public RugbyLeagueLineup[] GetPreviousRugbyLeagueLineUp(int currentFixtureId,
            DateTime currentFixtureStartDate, int teamId)
        {
            foreach (var fixture in _unitOfWork.FixtureStore.GetFixtures().Where(x =>
                            x.Id != currentFixtureId
                            && x.GameStart <= currentFixtureStartDate
                            && (x.AwayTeamId == teamId || x.HomeTeamId == teamId))
                        .OrderByDescending((x => x.GameStart)).ToArray())
            {
                var lineUps = _unitOfWork.RugbyLeagueLineupStore.LineupForTeamFixture(fixture.Id);
                if (lineUps.Any())
                    return lineUps;
            }

            return new RugbyLeagueLineup[] {};
        }


        /// <summary>
        /// Same search for a team sheet, using the side the team played in each earlier fixture, so
        /// a team that was home then and away now still finds its sheet.
        /// </summary>
        public ICollection<TeamSheetMember> GetPreviousTeamSheet(int currentFixtureId,
            DateTime currentFixtureStartDate, int teamId)
        {
            foreach (var fixture in _unitOfWork.FixtureStore.GetFixtures().Where(x =>
                            x.Id != currentFixtureId
                            && x.GameStart <= currentFixtureStartDate
                            && (x.AwayTeamId == teamId || x.HomeTeamId == teamId))
                        .OrderByDescending((x => x.GameStart)).ToArray())
            {
                var teamSheetMembers = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMembers(fixture.Id, teamId, fixture.GetSideForTeamId(teamId));
                if (teamSheetMembers.Any())
                    return teamSheetMembers;
            }

            return new TeamSheetMember[] {};
        }


        /// <summary>
        /// Removes the first point whose ScoreType matches exactly, case-sensitively, and pushes
        /// the live score with that point's team as the active one; no match does nothing.
        /// </summary>
        public async Task RemovePointOfTypeAsync(int fixtureId, string scoreType)
        {
            var point = _unitOfWork.OfficialsStore.GetFixturePoints(fixtureId).FirstOrDefault(x => x.ScoreType == scoreType);
            if (point != null)
            {
                _unitOfWork.OfficialsStore.DeletePoint(point.Id);
                await SubmitLiveGameScoreAsync(fixtureId, point.TeamId);
            }
        }

        /// <summary>
        /// Removes every point of the type, case-insensitively, skipping points with no type. The
        /// live push is optional and treats no team as active.
        /// </summary>
        public async Task RemovePointsOfTypeAsync(int fixtureId, string scoreType, bool submitLive = true)
        {
            foreach (var point in _unitOfWork.OfficialsStore.GetFixturePoints(fixtureId).Where(p => p.ScoreType != null && p.ScoreType.Equals(scoreType, StringComparison.InvariantCultureIgnoreCase)).ToArray())
            {
                _unitOfWork.OfficialsStore.DeletePoint(point.Id);
            }

            // The push happens even when nothing was removed.
            if (submitLive)
            {
                await SubmitLiveGameScoreAsync(fixtureId, null);
            }
        }

        /// <summary>
        /// "Complete" here means only that the side has at least one team sheet member.
        /// </summary>
        public bool IsTeamSheetCompleteForTeam(int fixtureId, int teamId, TeamSide side)
        {
            return _unitOfWork.TeamSheetMemberStore.HasTeamSheetMembers(fixtureId, teamId, side);
        }

        /// <summary>
        /// Removes team sheet members not in the selection; a null selection changes nothing, while
        /// an empty one removes every member of that side.
        /// </summary>
        public void RemoveDeletedTeamSheetMembers(int fixtureId, int teamId, TeamSide side,
            IEnumerable<TeamMember> selectedTeamMembers)
        {
            if (selectedTeamMembers == null) return;
            var ids = selectedTeamMembers.Select(x => x.Id).ToArray();
            var team = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMembers(fixtureId, teamId, side);
            // Materialised first so removals do not alter the sequence being walked.
            foreach (var tsm in team.Where(tsm => !ids.Contains(tsm.MemberId)).ToArray())
                _unitOfWork.TeamSheetMemberStore.RemovePlayerFromTeamSheet(fixtureId, tsm.MemberId, side);
        }

        /// <summary>
        /// Turns a bare score into that many identical points in period 1, each through AddPoint,
        /// so a score of 3 creates three points and three live pushes; zero or a negative score
        /// adds none.
        /// </summary>
        public void CreatePointsForScore(int fixtureId, int teamId, int score, StaticGameEvent gameEvent)
        {
            for (var i = 0; i < score; i++)
                AddPoint(new Point
                {
                    Period = 1,
                    FixtureId = fixtureId,
                    TeamId = teamId,
                    ScoreType = gameEvent.Name,
                    PointValue = gameEvent.Points,
                    SystemTime = DateTime.Now,
                    EventId = gameEvent.EventId
                });
        }

        /// <summary>
        /// Same lookup as GetPointTypes, returning the full event records.
        /// </summary>
        public StaticGameEvent[] GameEvents(string sport)
        {
            return _unitOfWork.OfficialsStore.GetGameEvents(sport, true);
        }


        /// <summary>
        /// Returns the fixture's event types from the local store, fetching and storing them from
        /// the API on first use.
        /// </summary>
        public async Task<FixtureGameEventType[]> FixtureGameEventsAsync(int fixtureId)
        {
            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            var sport = fixture.SportType.ToString();
            // Any stored events end the lookup, so later server changes are not picked up.
            var storedEvents = _unitOfWork.FixtureGameEventTypeStore.Get(fixtureId);
            if (storedEvents.Length != 0) return storedEvents.ToArray();
            try
            {
                // On failure the error is logged and an empty array returned without storing
                // anything, so the next call tries again.
                var gameEventTypes = await _apiClient.GetFixtureGameEventsAsync(fixtureId);
                var result = gameEventTypes.Select(x => new FixtureGameEventType
                {
                    FixtureId = fixtureId,
                    EventId = x.Id,
                    Name = x.Name,
                    Points = x.Points,
                    SportId = x.SportId,
                    Sport = sport
                }).ToArray();

                _unitOfWork.FixtureGameEventTypeStore.AddRange(result);
                return result;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to get fixture game events");
                return new FixtureGameEventType[] { };
            }
        }

        public async Task RotateMemberImageAsync(int memberId)
        {
            await _apiClient.RotatePlayerPhotoAsync(
                memberId);
        }

        public async Task<string> UploadMemberImageAsync(int memberId, string fileName, string base64Image)
        {
            var photoUrl = await _apiClient.UploadPlayerPhotoAsync(memberId, new UploadPlayerPhotoRequest
            {
                Filename = fileName,
                Photo = base64Image
            });

            // The local member record takes the new address so the image can be shown without
            // another sync.
            var localMember = _unitOfWork.OfficialsStore.GetMember(memberId);
            localMember.PlayerImage = photoUrl.AddHttpsToUrl(); // all urls provided by the API are in http unencrtyped
            _unitOfWork.OfficialsStore.AddUpdate(localMember);
            return localMember.PlayerImage;
        }

        public Task<FormResponse> GetFixtureReportTemplateAsync(int orgFormId, TeamSide side)
        {
            return _apiClient.GetFixtureReportTemplateAsync(orgFormId, side);
        }


        /// <summary>
        /// Returns team members on this side's team sheet who have no point recorded for this team
        /// in the fixture.
        /// </summary>
        public TeamMember[] TeamMembersWithNoGameEvents(int fixtureId, TeamSide teamSide)
        {
            var fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            var teamId = fixture.GetTeamIdForSide(teamSide);

            var teamSheetMembers = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMembers(fixtureId, teamId, teamSide);


            // Points with a null member id add a null here, which no team sheet member's id
            // matches.
            var gameEvents = _unitOfWork.OfficialsStore.GetFixturePoints(fixtureId)
                .Where(x => x.TeamId == teamId)
                .Select(x => x.MemberId).ToArray();

            var playersWithNoGameEvents =
                teamSheetMembers.Where(x => !gameEvents.Contains(x.MemberId)).ToArray();

            // Everyone has an event, so the team player lookup is skipped.
            if (playersWithNoGameEvents.Length == 0) return Array.Empty<TeamMember>();

            // Only members found among the team's stored players are returned, so a team sheet
            // member with no matching player record is left out.
            return _unitOfWork.OfficialsStore.GetTeamPlayers(teamId).Where(x =>
                playersWithNoGameEvents.Any(y => y.MemberId == x.Id)).ToArray();
        }
    }
}

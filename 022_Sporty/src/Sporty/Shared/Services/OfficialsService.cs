/*
 * Keeps a device-local copy of officials' fixtures, team sheets, lineups and scoring events in
 * step with the remote officials API, and drives the in-game clock and scoring workflow. Reads and
 * writes go through the stores of a shared UnitOfWork, and OfficialsApiClient calls are skipped or
 * cut short when the connectivity service reports being offline or having a poor connection. A
 * typical flow downloads fixtures and teams, builds or edits the team sheet, starts and pauses the
 * timer on the fixture row, and adds points that are pushed as live scores without awaiting. It
 * then submits the result and the team sheet. Before a final submission the server result is
 * pulled with SyncGameResult, so a result entered elsewhere replaces local points instead of being
 * overwritten. Per-sport branches (netball, softball, hockey, baseball, rugby league, soccer and
 * football) change how positions, jersey numbers and lineups are listed and stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Sporty.Api.Officials;
using Sporty.Api.Officials.ApiModels;
using Sporty.Api.Officials.Request;
using GarmeRen.Exceptions;
using GarmeRen.Officials;
using GarmeRen.Abstractions;
using GarmeRen.Extensions;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.Dao;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Dto;
using Sporty.Shared.Extensions;
using Xamarin.Forms;
using CommonServiceLocator;
using Fixture = Sporty.Shared.Dal.PersistenceModels.Officials.Fixture;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;
using Team = Sporty.Shared.Dal.PersistenceModels.Officials.Team;
using GarmeRen.General;
using Sporty.Shared.Helpers;

namespace Sporty.Shared.Services
{
    /// <summary>
    /// Holds no mutable state of its own beyond the four readonly dependencies; fixtures, points
    /// and lineups are read from the stores on each call rather than cached here.
    /// </summary>
    public class OfficialsService
    {
        private readonly OfficialsApiClient _apiClient;
        /// <summary>
        /// Captured once at construction. SubmitTeamSheetAsync uses it for the submitter's name,
        /// whereas SubmitGameScoreAsync reads the active user again from UserStore at call time, so
        /// a user change after construction affects only the latter.
        /// </summary>
        private readonly UserLoginDetails _currentUser;
        private readonly IConnectivityService _connectivityService;
        /// <summary>
        /// Gives access to the stores for fixtures, points, team sheets and lineups; some methods
        /// reach the same kinds of store through GenericStore&lt;...&gt;.Current instead.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        /// <summary>
        /// Resolves its dependencies from the CommonServiceLocator, so UnitOfWork,
        /// OfficialsApiClient and IConnectivityService must be registered before the service is
        /// created; the active user is read at this moment.
        /// </summary>
        public OfficialsService()
        {
            _unitOfWork = ServiceLocator.Current.GetInstance<UnitOfWork>();
            _apiClient = ServiceLocator.Current.GetInstance<OfficialsApiClient>();
            _connectivityService = ServiceLocator.Current.GetInstance<IConnectivityService>();
            _currentUser = UserStore.Current.ActiveUser();
        }

        /// <summary>
        /// Resets a stored fixture's timer to its never-started state. With both timer timestamps
        /// null, the next StartResumeGame call takes its fresh-start branch, and the period goes
        /// back to 1. The change is saved before the same object is returned.
        /// </summary>
        public Fixture ClearGameTimers(int fixtureId)
        {
            var fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);
            fixture.TimerStartedOn = null;
            fixture.TimerPausedOn = null;
            fixture.CurrentPeriod = 1;
            _unitOfWork.OfficialsStore.AddUpdateFixture(fixture);
            return fixture;
        }

        /// <summary>
        /// Any exception from the API call, of any type, becomes a false result with the fixed text
        /// "Unknown code" instead of propagating; on success the API's string comes back as
        /// TeamName.
        /// </summary>
        public async Task<(bool Success, string TeamName)> AccessTeamAsync(string code)
        {
            try
            {
                var response = await _apiClient.AccessTeamAsync(code);
                return (true, response);
            }
            catch
            {
                return (false, "Unknown code");
            }
        }

        /// <summary>
        /// Local points are deleted first, then clearing of the remote live score is started
        /// without awaiting. The method returns before the API calls finish, and a failure there
        /// does not reach the caller.
        /// </summary>
        public void DeletePoints(int fixtureId)
        {
            _unitOfWork.OfficialsStore.DeletePoints(fixtureId);
            ClearLiveGameScoreAsync(fixtureId).ContinueWith((_) => { }, TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        /// Builds the position or jersey list from the stored fixture's sport, taking the first of
        /// softball, netball and hockey that applies and otherwise a default number range.
        /// hasDefault puts an "N/A" entry first in every branch except hockey; callers that match
        /// or mark values pass false, so "N/A" is never one of the candidates.
        /// </summary>
        public List<PlayerPositionOrJersey> GetAllPlayerPositionsOrJerseyNumbers(int fixtureId, bool hasDefault = true)
        {
            var fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);

            var positions = new List<PlayerPositionOrJersey>();
            if (fixture.IsSoftball())
            {
                // Range(0, 99) yields 99 values starting at 0, so softball offers 0 through 98;
                // the optional "N/A" entry inserted next also has Order 0, the same as the number
                // 0.
                positions = Enumerable.Range(0, 99).ToList().Select(number =>
                    new PlayerPositionOrJersey { Order = number, Value = number.ToString() }).ToList();

                if (hasDefault)
                    positions.Insert(0, new PlayerPositionOrJersey { Order = 0, Value = "N/A" });
            }
            else if (fixture.IsNetball())
            {
                // Netball positions are fixed codes with Order values from -10 to -4.
                // SplitIntoPlayerPositionParts checks them in descending Order, GK (-4) first and
                // GS (-10) last, and the optional "N/A" gets -20 so it sorts below all of them.
                positions = new List<PlayerPositionOrJersey>
                {
                    new PlayerPositionOrJersey(-10, "GS"),
                    new PlayerPositionOrJersey(-9, "GA"),
                    new PlayerPositionOrJersey(-8, "WA"),
                    new PlayerPositionOrJersey(-7, "C"),
                    new PlayerPositionOrJersey(-6, "WD"),
                    new PlayerPositionOrJersey(-5, "GD"),
                    new PlayerPositionOrJersey(-4, "GK"),
                };

                if (hasDefault)
                    positions.Insert(0, new PlayerPositionOrJersey { Order = -20, Value = "N/A" });

            }
            else if (fixture.IsHockey())
            {
                // Hockey lists 1 through 99 and, unlike the other branches, never adds an "N/A"
                // entry, whatever hasDefault is.
                positions = Enumerable.Range(1, 99).ToList().Select(number =>
                    new PlayerPositionOrJersey { Order = number, Value = number.ToString() }).ToList();
            }
            else
            {
                // Every other sport, including any not tested above, gets jersey numbers 1 through
                // 30.
                int max = 30;
                positions = Enumerable.Range(1, max).ToList().Select(number =>
                    new PlayerPositionOrJersey { Order = number, Value = number.ToString() }).ToList();

                if (hasDefault)
                    positions.Insert(0, new PlayerPositionOrJersey { Order = 0, Value = "N/A" });
            }

            return positions;
        }

        /// <summary>
        /// Returns only the first element of SplitIntoPlayerPositionParts: the matched position or
        /// number, or null when the label starts with none of them.
        /// </summary>
        public string GetPlayerPositionOnly(int fixtureId, string playerNumberAndName)
        {
            return SplitIntoPlayerPositionParts(fixtureId, playerNumberAndName).Item1;
        }

        /// <summary>
        /// Splits a scoring label into its position or number and the rest. Candidates come from
        /// the sport's list without "N/A" and are tried in descending Order, so with numbers 12 is
        /// tested before 1. Trace for "#12 Smith" in a 1-30 sport: 30 down to 13 fail all four
        /// tests, then 12 matches "#12 " and the method returns "12" with the Remove result for
        /// that prefix. A label that starts with a value but has no following space, such as "#7",
        /// returns that value and null. A label matching nothing returns null and the whole label.
        /// </summary>
        public (string, string) SplitIntoPlayerPositionParts(int fixtureId, string playerNumberAndName)
        {
            var playerPositions = GetAllPlayerPositionsOrJerseyNumbers(fixtureId, false);
            foreach (var pos in playerPositions.OrderByDescending(x => x.Order))
            {
                if (playerNumberAndName.StartsWith(pos.Value + " "))
                {
                    return (pos.Value, playerNumberAndName.Remove(pos.Value + " "));
                }
                else if (playerNumberAndName.StartsWith("#" + pos.Value + " "))
                {
                    return (pos.Value, playerNumberAndName.Remove("#" + pos.Value + " "));
                }
                else if (playerNumberAndName.StartsWith("#" + pos.Value))
                {
                    return (pos.Value, null);
                }
                else if (playerNumberAndName.StartsWith(pos.Value ?? ""))
                {
                    return (pos.Value, null);
                }
            }

            return (null, playerNumberAndName);
        }

        /// <summary>
        /// Returns the names of the team sheet members for one team and side, sorted by name; an
        /// empty sheet gives an empty list. Unlike GetPlayersOrPositionsListForScoring, no
        /// positions are included.
        /// </summary>
        public List<string> GetPlayersListForScoring(int fixtureId, int teamId, TeamSide side)
        {
            var records = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDtos(fixtureId, teamId, side)
                .OrderBy(x => x.Name).ToArray();

            var ls = new List<string>();

            if (records.Any())
            {
                foreach (var record in records)
                {
                    ls.Add(record.Name);
                }
            }

            return ls;
        }

        /// <summary>
        /// Lists every position or number for the sport, adding " (in use)" where any member of
        /// this team sheet already holds that exact Position value. Netball codes are shown bare;
        /// all other sports get a "#" prefix, so in a soccer fixture where a player has Position
        /// "7" the entry reads "#7 (in use)". "N/A" comes only from hasDefault here, because the
        /// underlying list is requested without its own default.
        /// </summary>
        public List<string> GetPositionsOrJerseyNumbersWithInUse(int fixtureId, int teamId, TeamSide side, bool hasDefault)
        {
            var fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);
            
            var players = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDtos(fixtureId, teamId, side)
                .OrderBy(x => x.PositionOrder).ThenBy(x => x.Name).ToArray();


            var positions = GetAllPlayerPositionsOrJerseyNumbers(fixtureId, false);
            var numbers = new List<string>();

            if (hasDefault)
                numbers.Add("N/A");

            var hashBit = fixture.IsNetball() ? "" : "#";

            foreach (var position in positions)
            {
                if (players.FirstOrDefault(x => x.Position == position.Value) != null)
                {
                    numbers.Add(hashBit + position.Value + " (in use)");
                }
                else
                {
                    numbers.Add(hashBit + position.Value);
                }
            }

            return numbers;
        }

        /// <summary>
        /// Builds selection items from the stored rugby league lineup for the fixture. A slot with
        /// a MemberId is marked " (in use)", and the text shows number and name, for example "5. X
        /// (in use)". The optional "N/A" item carries a null Value, so it can be told apart from
        /// any position number.
        /// </summary>
        public List<SelectListItemInt> GetRugbyLeaguePositionsWithInUse(int fixtureId, bool hasDefault)
        {
            var positions = GenericStore<RugbyLeagueLineupStore, RugbyLeagueLineup>.Current.LineupForTeamFixture(fixtureId);

            var numbers = new List<SelectListItemInt>();

            if (hasDefault)
                numbers.Add(new SelectListItemInt { DisplayText = "N/A", Value = null });

            foreach (var position in positions)
            {
                if (position.MemberId != null)
                    numbers.Add(new SelectListItemInt { DisplayText = $"{position.PositionNumber}. {position.PositionName} (in use)", Value = position.PositionNumber });
                else
                    numbers.Add(new SelectListItemInt { DisplayText = $"{position.PositionNumber}. {position.PositionName}", Value = position.PositionNumber });
            }

            return numbers;
        }

        /// <summary>
        /// Same as the rugby league variant, but it reads the football lineup through
        /// LineupForTeamFixtureOrDefault and shows only the position number.
        /// </summary>
        public List<SelectListItemInt> GetFootballPositionsWithInUse(int fixtureId, bool hasDefault)
        {
            var positions = GenericStore<FootballLineupStore, FootballLineup>.Current.LineupForTeamFixtureOrDefault(fixtureId);

            var numbers = new List<SelectListItemInt>();

            if (hasDefault)
                numbers.Add(new SelectListItemInt { DisplayText = "N/A", Value = null });

            foreach (var position in positions)
            {
                if (position.MemberId != null)
                    numbers.Add(new SelectListItemInt { DisplayText = $"{position.PositionNumber} (in use)", Value = position.PositionNumber });
                else
                    numbers.Add(new SelectListItemInt { DisplayText = $"{position.PositionNumber}", Value = position.PositionNumber });
            }

            return numbers;
        }

        /// <summary>
        /// Builds the labels offered when picking who scored. With a team sheet, members are
        /// ordered by PositionOrder and then name; hockey, rugby league and baseball are re-ordered
        /// by PositionOrderLowHigh. Baseball labels take the form "#4 - Name", other sports "#4
        /// Name" and netball "GS Name", and a member without a position gives just the name. With
        /// no team sheet, the bare positions or numbers are offered instead, so a score can still
        /// name a number.
        /// </summary>
        public List<string> GetPlayersOrPositionsListForScoring(int fixtureId, int teamId, TeamSide side)
        {
            var fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);

            var records = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDtos(fixtureId, teamId, side)
                .OrderBy(x => x.PositionOrder).ThenBy(x => x.Name).ToArray();
            
            var positions = GetAllPlayerPositionsOrJerseyNumbers(fixtureId, false);
            var ls = new List<string>();
            var hashBit = fixture.IsNetball() ? "" : "#";

            if (records.Any())
            {
                if (fixture.SportType == SportType.Hockey || fixture.SportType == SportType.Rugby_League || fixture.SportType == SportType.Baseball)
                {
                    records = records.OrderBy(x => x.PositionOrderLowHigh).ThenBy(x => x.Name).ToArray();
                }

                if (fixture.SportType == SportType.Baseball)
                {
                    ls = GetHockeyPlayerOptions(records);
                }
                else
                {
                    foreach (var record in records)
                    {
                        // Labels built here use the "value name" form with a single space, which
                        // SplitIntoPlayerPositionParts tests for first when reading a label back.
                        if (!record.Position.IsNullOrWhiteSpace())
                        {
                            ls.Add(hashBit + record.Position + " " + record.Name);
                        }
                        else
                        {
                            ls.Add(record.Name ?? "");
                        }
                    }
                }
            }
            else
            {
                foreach (var number in positions)
                {
                    ls.Add(hashBit + number.Value);
                }
            }

            return ls;
        }

        /// <summary>
        /// In this class it is called only for baseball; its " - " separator differs from the
        /// single space used for the other sports.
        /// </summary>
        private List<string> GetHockeyPlayerOptions(TeamSheetMemberDto[] teamSheetMembers)
        {
            var ls = new List<string>();

            foreach (var record in teamSheetMembers)
            {
                if (!record.Position.IsNullOrWhiteSpace())
                {
                    ls.Add("#"+record.Position + " - " + record.Name);
                }
                else
                {
                    ls.Add(record.Name ?? "");
                }
            }
            return ls;
        }

        /// <summary>
        /// Assigns a position or jersey to one team sheet member. "N/A" is turned into an empty
        /// value on the caller's object itself, and a non-null isStarting is forced to false, so a
        /// player with no position is not marked starting. For netball, whoever already holds the
        /// same position is cleared first; for rugby league, the separate lineup slot is moved too.
        /// The member's own record is written last.
        /// </summary>
        public void SetTeamSheetMemberPositionOrJersey(PlayerPositionOrJersey positionOrJersey, int fixtureId, int memberId,
            bool? isStarting,bool isSubAction)
        {
            if (positionOrJersey?.Value == "N/A")
            {
                positionOrJersey.Value = "";
                if (isStarting != null)
                {
                    isStarting = false;
                }
            }

            var fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);
            if (fixture.IsNetball() && positionOrJersey != null)
            {
                var tsmemberWithPosition =
                    _unitOfWork.OfficialsStore.GetTeamSheetMemberByPositionOrJersey(fixtureId,
                        positionOrJersey.Value);
                // On a normal assignment the displaced netball player also gets starting set to
                // false; during a substitution (isSubAction true) null is passed for that flag
                // instead.
                bool? isStartingValue = null;
                if (!isSubAction)
                {
                    isStartingValue = false;
                }
                if (tsmemberWithPosition != null)
                    _unitOfWork.OfficialsStore.SetTeamSheetMemberPositionOrJersey(null, fixtureId,
                        tsmemberWithPosition.MemberId,isStartingValue);
            }
            else if (fixture?.SportType == SportType.Rugby_League && positionOrJersey != null)
            {
                // The lineup slot is looked up by the number obtained with ToInt from the position
                // value.
                SetRugbyLeagueTeamSheetMemberPosition(positionOrJersey.Value.ToInt(), fixtureId, memberId);
            }

            _unitOfWork.OfficialsStore.SetTeamSheetMemberPositionOrJersey(positionOrJersey, fixtureId, memberId, isStarting);
        }

        /// <summary>
        /// Moves a member within the stored rugby league lineup. The member's current slot is
        /// emptied, then the slot with the given number is given to the member, replacing whoever
        /// held it. A null number only empties the old slot; a number with no matching slot leaves
        /// the member without one. Example: member 42 in slot 3 with positionNumber 9 ends with
        /// slot 3 empty and slot 9 holding 42. The whole lineup is written back in one update.
        /// </summary>
        public void SetRugbyLeagueTeamSheetMemberPosition(int? positionNumber, int fixtureId, int memberId)
        {
            var lineup = GenericStore<RugbyLeagueLineupStore, RugbyLeagueLineup>.Current.LineupForTeamFixture(fixtureId);

            var currentPosition = lineup.FirstOrDefault(x => x.MemberId == memberId);
            if (currentPosition != null)
            {
                currentPosition.MemberId = null;
            }

            if (positionNumber != null)
            {
                var newPosition = lineup.FirstOrDefault(x => x.PositionNumber == positionNumber.Value);
                if (newPosition != null)
                {
                    newPosition.MemberId = memberId;
                }
            }


            GenericStore<RugbyLeagueLineupStore, RugbyLeagueLineup>.Current.UpdateLineUpForFixture(lineup);
        }


        /// <summary>
        /// Passes null for isStarting, so the "N/A" rule cannot force it to false. It also passes
        /// true for isSubAction, so a displaced netball player receives a null starting value
        /// rather than false.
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
        /// For soccer and football the starting flag also drives the lineup. Starting puts the
        /// member into the first empty slot; not starting frees the member's slot. If every slot is
        /// taken an exception is thrown, for example "11 starting players already selected" for an
        /// 11-slot lineup, and the flag is not saved. When the member already has a slot, the
        /// method returns before the store flag at the end is written.
        /// </summary>
        public void SetTeamSheetMemberIsStarting(bool isStarting, int fixtureId, int memberId)
        {
            var fixture = GetFixture(fixtureId);

            if (fixture.SportType == SportType.Soccer || fixture.SportType == SportType.Football)
            {
                var lineup = _unitOfWork.FootballLineupStore.LineupForTeamFixtureOrDefault(fixtureId);

                if (isStarting)
                {
                    if (lineup.Any(x => x.MemberId == memberId))
                        return;

                    var availablePosition = lineup.FirstOrDefault(x => x.MemberId == null);
                    if (availablePosition == null)
                    {
                        throw new Exception($"{lineup.Length} starting players already selected");
                    }

                    availablePosition.MemberId = memberId;
                    _unitOfWork.FootballLineupStore.Update(availablePosition);
                }
                else
                {
                    var currentPosition = lineup.FirstOrDefault(x => x.MemberId == memberId);

                    if (currentPosition != null)
                    {
                        currentPosition.MemberId = null;
                        _unitOfWork.FootballLineupStore.Update(currentPosition);
                    }
                }
            }

            _unitOfWork.OfficialsStore.SetTeamSheetMemberIsStarting(isStarting, fixtureId, memberId);
        }



        public void SetTeamSheetMemberIsCaptain(bool isCaptain, int fixtureId, int memberId, int teamId)
        {
            _unitOfWork.OfficialsStore.SetTeamSheetMemberIsCaptain(isCaptain, fixtureId, memberId, teamId);
        }

        /// <summary>
        /// A MemberId of 0 is stored as null, meaning no player. After saving, the live score push
        /// is started but not awaited. Both activeTeamId and submitForTeamId are set to the point's
        /// team, so only that team's request is sent.
        /// </summary>
        public void AddPoint(Point point)
        {
            if (point.MemberId == 0)
                point.MemberId = null;

            _unitOfWork.OfficialsStore.Add(point);

            SubmitLiveGameScoreAsync(point.FixtureId, point.TeamId, point.TeamId).ContinueWith((t) => { },
                TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        /// Copies the editable fields from the incoming point onto the stored point with the same
        /// Id; FixtureId, TeamId, SystemTime and ServerId keep their stored values. The live score
        /// is then pushed for both teams and awaited. ApiException is swallowed, so a failed push
        /// does not undo the local edit, but other exceptions still reach the caller.
        /// </summary>
        public async Task UpdatePointAsync(Point point)
        {
            var currentPoint = _unitOfWork.OfficialsStore.GetPoint(point.Id);

            currentPoint.GameEventMinute = point.GameEventMinute;
            currentPoint.PlayerNumberName = point.PlayerNumberName;
            currentPoint.ScoreType = point.ScoreType;
            currentPoint.EventId = point.EventId;
            currentPoint.PointValue = point.PointValue;
            currentPoint.MemberId = point.MemberId;
            currentPoint.Period = point.Period;
            currentPoint.PlayerPosition = point.PlayerPosition;
            currentPoint.PlayerName = point.PlayerName;

            if (currentPoint.MemberId == 0)
                currentPoint.MemberId = null;

            _unitOfWork.OfficialsStore.UpdatePoint(currentPoint);
            try
            {
                await SubmitLiveGameScoreAsync(point.FixtureId, point.TeamId, null);
            }
            catch (ApiException)
            {
                // ignored
            }
        }

        /// <summary>
        /// Handles three cases. Never started: the start is set to now (UTC) and saved, and a live
        /// push is started without awaiting when the home team can be scored. Paused: the start is
        /// moved forward by the length of the pause so elapsed time excludes it, and the pause is
        /// cleared. Running: the stored start is returned unchanged. Resume example: started 10:00,
        /// paused 10:20, resumed 10:25; the start becomes 10:05, so elapsed time reads 20 minutes.
        /// </summary>
        public DateTime StartResumeGame(int fixtureId)
        {
            var fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);
            if (fixture.TimerStartedOn != null)
            {
                if (fixture.TimerPausedOn != null)
                {
                    var gameLength = DateTime.UtcNow - fixture.TimerPausedOn.Value;
                    fixture.TimerStartedOn = fixture.TimerStartedOn.Value.AddSeconds(gameLength.TotalSeconds);
                    fixture.TimerPausedOn = null;

                    _unitOfWork.OfficialsStore.AddUpdateFixture(fixture);

                    return fixture.TimerStartedOn.Value; //game was resumed
                }

                return fixture.TimerStartedOn.Value; // previous game
            }

            fixture.TimerStartedOn = DateTime.UtcNow;

            _unitOfWork.OfficialsStore.AddUpdateFixture(fixture);

            if (fixture.CanScoreHomeTeam)
            {
                // With activeTeamId null, both teams are sent, away first and then home, provided
                // the user has any scoring or admin right.
                SubmitLiveGameScoreAsync(fixtureId, null).ContinueWith((t) => { },
                    TaskContinuationOptions.OnlyOnFaulted);
            }

            return fixture.TimerStartedOn.Value;
        }


        /// <summary>
        /// Deletes local fixtures whose ids are not among those returned by the API, so fixtures
        /// removed remotely also disappear here.
        /// </summary>
        public void DeleteInvalidFixtures(BasicFixtureResponse[] basicFixtures)
        {
            _unitOfWork.OfficialsStore.RemoveFixturesNotInList(basicFixtures.Select(x => x.Id).ToArray());
        }

        /// <summary>
        /// Downloads fixtures using the arguments 1 and 999 and replaces the matching local rows.
        /// Nothing happens when offline, on a poor connection, or when the response has no items.
        /// New Fixture objects are built from API fields only, so values kept just on the device
        /// for these ids, such as timer timestamps, are not copied across. StoreRemoteFixture
        /// differs here, because it updates the existing row.
        /// </summary>
        public async Task InitFixtures()
        {
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                return;

            var response = await _apiClient.GetFixturesPageAsync(1, 999);

            if (!response.Items.Any())
                return;

            // The Select is lazy and is enumerated twice below, once for the ids and once for the
            // objects added; both runs build fixtures with the same ids.
            var fixtures = response.Items.Select(fix => new Fixture
            {
                HomeTeamName = fix.HomeTeamName,
                HomeTeamLogo = fix.HomeTeamLogo.AddHttpsToUrl(),
                AwayTeamName = fix.AwayTeamName,
                AwayTeamLogo = fix.AwayTeamLogo.AddHttpsToUrl(),
                Id = fix.Id,
                Location = fix.Location,
                Season = fix.Season,
                GameStart = fix.GameStart,
                Sport = fix.Sport,
                Grade = fix.Grade,
                AwayTeamOrgNameShort = fix.AwayTeamOrgNameShort,
                HomeTeamOrgNameShort = fix.HomeTeamOrgNameShort,
                HomeTeamOrgName = fix.HomeTeamOrgName,
                AwayTeamOrgName = fix.AwayTeamOrgName,
                IsHomeTeamAdmin = fix.IsHomeTeamAdmin,
                IsAwayTeamAdmin = fix.IsAwayTeamAdmin,
                AwayTeamOrgId = fix.AwayTeamOrgId,
                HomeTeamOrgId = fix.HomeTeamOrgId,
                HomeTeamId = fix.HomeTeamId,
                AwayTeamId = fix.AwayTeamId,
                CanScoreAwayTeam = fix.CanScoreAwayTeam,
                CanScoreHomeTeam = fix.CanScoreHomeTeam,
                ScorerType = fix.ScorerType,
                ScorerPermissions = fix.ScorerPermissions,
                AwayScore = fix.AwayScore,
                HomeScore = fix.HomeScore,
                LocationLat = fix.LocationLat,
                LocationLng = fix.LocationLng,
                Status = fix.Status,
                ResultStatus = fix.ResultStatus,
                TeamSheetRequiredForScoring = fix.TeamSheetRequiredForScoring,
                GamePeriodSettingsJson = fix.GamePeriodSettings.ToJson(),
                RequiresVaccinePass = fix.RequiresVaccinePass
            });

            // Existing rows with these ids are removed before the new objects are added; stored
            // fixtures absent from the response are not touched by these two calls.
            _unitOfWork.OfficialsStore.RemoveFixturesByIds(fixtures.Select(x => x.Id).ToArray());
            _unitOfWork.OfficialsStore.AddFixtures(fixtures.ToArray());

        }

        /// <summary>
        /// Reconciles the local fixture set with the API's basic list. Fixtures no longer listed
        /// are deleted first. Then each listed fixture not stored locally is fetched one at a time
        /// with StoreRemoteFixture, without loading game results. The whole method is skipped when
        /// offline or on a poor connection.
        /// </summary>
        public async Task StoreMissingRemoteFixtures()
        {
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                return;

            var basicFixtures = await _apiClient.GetBasicFixturesAsync();
            DeleteInvalidFixtures(basicFixtures);

            var missingFixtures = _unitOfWork.OfficialsStore.FixturesNotLocally(basicFixtures.Select(x => x.Id).ToArray());
            foreach (var fixtureId in missingFixtures)
            {
                await StoreRemoteFixture(fixtureId, false);
            }
        }

        /// <summary>
        /// Merges the published team sheet from the API into the local sheet for one team and side.
        /// It returns null when there is nothing to merge: no sheet, an unpublished one, or one
        /// whose SubmissionTime equals the time this device last sent its own sheet. Teams not
        /// stored locally are downloaded first. Local members absent from the API list are removed,
        /// existing members get their flags and position refreshed, and new members are added, with
        /// TeamMember records created when unknown. Additional positions collected along the way
        /// are saved to the sport's lineup at the end.
        /// </summary>
        public async Task<BuiltTeamSheet> BuildTeamSheetFromApi(int fixtureId, int teamId, TeamSide side)
        {
            var apiTeamSheetResponse = await _apiClient.GetTeamSheetAsync(fixtureId, side);

            if (apiTeamSheetResponse == null || !apiTeamSheetResponse.IsPublished)
                return null;

            var fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);
            var teamSheet = fixture.GetTeamSheetSubmission(teamId);

            // Equal timestamps mean the API copy is the one this device sent, so it is not merged
            // back over the local sheet.
            if (teamSheet.TeamSheetSentToApi != null && teamSheet.TeamSheetSentToApi == apiTeamSheetResponse.SubmissionTime)
                return null;

            int[] teamIds = new[] { fixture.HomeTeamId, fixture.AwayTeamId };
            foreach (var id in teamIds)
            {
                var team = _unitOfWork.OfficialsStore.GetTeam(id);
                if (team == null)
                {
                    // The whole fixture is passed with skipping turned off, so its team links are
                    // refreshed even if they exist; the progress and change callbacks are null.
                    await StoreTeamForFixtures(new Fixture[] { fixture }, null,null,false);
                }

            }

            var existingTeamSheet = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMembers(fixtureId, teamId, side);
            var positions = GetAllPlayerPositionsOrJerseyNumbers(fixtureId, false);

            // Removal runs before the loop and uses the API's player ids, so players dropped
            // remotely leave the local sheet. existingTeamSheet was read earlier and may still
            // list them, but it is only searched with ids from the API list.
            _unitOfWork.OfficialsStore.RemoveTeamSheetMembersNotInList(fixtureId, apiTeamSheetResponse.Players.Select(x => x.Id).ToArray(), side);

            var additionalPositions = new AdditionalPositions();

            foreach (var member in apiTeamSheetResponse.Players)
            {

                var existingTeamSheetMember = existingTeamSheet.FirstOrDefault(x => x.MemberId == member.Id);

                if (existingTeamSheetMember != null)
                {
                    _unitOfWork.OfficialsStore.SetTeamSheetMemberFrontRow(member.Tags.HasFlag(PlayerTag.FrontRow), fixtureId, existingTeamSheetMember.MemberId);
                    // SetTeamSheetMemberIsStarting on this service also claims a soccer or
                    // football lineup slot. A full lineup makes it throw, and that is swallowed so
                    // the remaining members are still merged. The store-level starting flag is
                    // then written directly, so it matches the API whether or not a slot was
                    // found.
                    if (member.Tags.HasFlag(PlayerTag.Starting))
                    {
                        try
                        {
                            SetTeamSheetMemberIsStarting(true, fixtureId, existingTeamSheetMember.MemberId);
                        }
                        catch (Exception)
                        {
                            //not enough starting players to add to the lineup
                        }
                    }
                    _unitOfWork.OfficialsStore.SetTeamSheetMemberIsStarting(member.Tags.HasFlag(PlayerTag.Starting), fixtureId, existingTeamSheetMember.MemberId);
                    // The position is matched against the sport's list with EqualsAny; when none
                    // matches, FirstOrDefault yields null, and null is passed on as the new
                    // position.
                    _unitOfWork.OfficialsStore.SetTeamSheetMemberPositionOrJersey(positions.FirstOrDefault(x => x.Value.EqualsAny(member.Position)), fixtureId, existingTeamSheetMember.MemberId, null);
                    _unitOfWork.OfficialsStore.SetTeamSheetMemberIsCaptain(member.Tags.HasFlag(PlayerTag.Captain), fixtureId, existingTeamSheetMember.MemberId, existingTeamSheetMember.GameTeamId);
                }
                else
                {
                    var localMember = _unitOfWork.TeamSheetMemberStore.GetTeamMember(member.Id);
                    var localMemberTeam = _unitOfWork.OfficialsStore.GetTeam(localMember?.TeamId ?? member.TeamId);
                    // PositionOrder comes from the matched entry's Order and is 0 when nothing
                    // matches.
                    var position = positions.FirstOrDefault(x => x.Value.EqualsAny(member.Position))?.Order ?? 0;

                    // The original team is taken from the local TeamMember when one exists,
                    // otherwise from the API. RegisteredTeamName and RegisteredTeamGrade are
                    // looked up locally and stay null when that team is not stored.
                    TeamSheetMember tsm = new TeamSheetMember
                    {
                        FixtureId = fixtureId,
                        GameTeamId = teamId,
                        Position = member.Position?.ToUpper(),
                        PositionOrder = position,
                        MemberId = member.Id,
                        Side = side,
                        OrginalTeamId = localMember?.TeamId ?? member.TeamId,
                        Name = member.Name,
                        IsStarting = member.Tags.HasFlag(PlayerTag.Starting),
                        IsFrontRow = member.Tags.HasFlag(PlayerTag.FrontRow),
                        IsCaptain = member.Tags.HasFlag(PlayerTag.Captain),
                        RegisteredTeamId = member.TeamId,
                        RegisteredTeamName = localMemberTeam?.TeamName,
                        RegisteredTeamGrade = localMemberTeam?.Grade
                    };

                    _unitOfWork.OfficialsStore.AddPlayerToTeamSheet(tsm);

                    // An existing local TeamMember is left as it is; only unknown members are
                    // created from the API data.
                    if (localMember == null)
                    {
                        localMember = new TeamMember()
                        {
                            Id = member.Id,
                            PlayerImage = member.PlayerImage.AddHttpsToUrl(),
                            TeamId = member.TeamId,
                            Name = member.Name,
                            Dob = member.Dob,
                            Gender = member.Gender,
                            RugbyId = member.RugbyId,
                            Weight = member.Weight,
                            HasDispensation = member.HasDispensation
                        };

                        _unitOfWork.OfficialsStore.AddUpdateTeamMember(localMember);
                    }

                    // Additional positions are collected only for newly added members whose
                    // AdditionalPosition1 has a value; members already on the local sheet
                    // contribute none.
                    if (member.AdditionalPosition1.HasValue())
                    {
                        additionalPositions.Add(new AdditionalPositionDto
                        {
                            MemberId = member.Id,
                            AdditionalPosition1 = member.AdditionalPosition1,
                            AdditionalPosition2 = member.AdditionalPosition2
                        });
                    }


                }
            }

            SaveAdditionalPositions(fixtureId, teamId, fixture.SportType, additionalPositions);

            return new BuiltTeamSheet
            {
                SubmissionTime = apiTeamSheetResponse.SubmissionTime,
                SubmittedByUserName = apiTeamSheetResponse.NameOfSubmittingUser
            };
        }

        /// <summary>
        /// Rebuilds the sport's lineup from additional positions and changes nothing when there are
        /// none. For softball, the fixture's lineup is deleted and the default lineup for the team
        /// is loaded. Each entry whose BattingPosition equals AdditionalPosition1 then gets the
        /// member, with AdditionalPosition2 as its fielding position. Rugby league is likewise
        /// deleted and rebuilt from defaults, and other sports are ignored. Entries that match no
        /// slot are dropped without notice.
        /// </summary>
        private void SaveAdditionalPositions(int fixtureId, int teamId, SportType sportType, AdditionalPositions additionalPositions)
        {
            if (additionalPositions.Count == 0)
                return;

            if (sportType == SportType.Softball)
            {
                _unitOfWork.SoftballLineupStore.DeleteForFixture(fixtureId);

                var lineup =  _unitOfWork.SoftballLineupStore.LineupForTeamFixtureOrDefault(fixtureId, teamId);

                foreach (var additionalPosition in additionalPositions)
                {
                    var batPostion = lineup.FirstOrDefault(x => x.BattingPosition == additionalPosition.AdditionalPosition1);
                    if (batPostion != null)
                    {
                        batPostion.MemberId = additionalPosition.MemberId;
                        batPostion.FieldingPosition = additionalPosition.AdditionalPosition2;
                    }
                }

                _unitOfWork.SoftballLineupStore.UpdateLineUpForFixture(lineup);
            }
            else if (sportType == SportType.Rugby_League)
            {
                var store = _unitOfWork.RugbyLeagueLineupStore;

                store.DeleteForFixture(fixtureId);

                var lineup = store.LineupForTeamFixtureOrDefault(fixtureId);

                foreach (var additionalPosition in additionalPositions)
                {
                    // AdditionalPosition1 is read as "number:name" or as just "name". With a
                    // colon, the empty slot with the leading number is used; without one, the
                    // first empty slot with that name. For example, "4:X" takes slot 4 if it is
                    // empty, while "X" takes the first empty slot named X. Because a slot must
                    // have a null MemberId, a second claim on the same slot is dropped.
                    string[] bits = additionalPosition.AdditionalPosition1.Split(':');

                    RugbyLeagueLineup position; 
                    if (bits.Length > 1)
                    {
                         position = lineup.FirstOrDefault(x => x.PositionNumber == bits[0].ToInt() && x.MemberId == null);
                    }
                    else
                    {
                        position = lineup.FirstOrDefault(x => x.PositionName == bits.LastOrDefault() && x.MemberId == null);
                    }

                    if (position != null)
                    {
                        position.MemberId = additionalPosition.MemberId;
                    }
                }

                store.UpdateLineUpForFixture(lineup);
            }
        }



        /// <summary>
        /// Fetches one fixture and upserts it. The callback loads the existing local row, or a new
        /// one, and sets only the API fields, so local timer, period and score values survive. On
        /// an unauthorized error the token is refreshed, but this method does not repeat the fetch.
        /// The fixture is then re-read. If the game is over remotely but not locally, the user can
        /// score or administer, the caller allowed it and access is not view-only, the server
        /// result is pulled in with SyncGameResult and marked as already submitted.
        /// </summary>
        public async Task StoreRemoteFixture(int fixtureId, bool loadGameResultIfApplicable = true)
        {
            await _apiClient.GetFixtureAsync(fixtureId, (fix) =>
            {
                var fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId) ?? new Fixture();

                fixture.HomeTeamName = fix.HomeTeamName;
                fixture.HomeTeamLogo = fix.HomeTeamLogo.AddHttpsToUrl();
                fixture.AwayTeamName = fix.AwayTeamName;
                fixture.AwayTeamLogo = fix.AwayTeamLogo.AddHttpsToUrl();
                fixture.Id = fix.Id;
                fixture.Location = fix.Location;
                fixture.Season = fix.Season;
                fixture.GameStart = fix.GameStart;
                fixture.Sport = fix.Sport;
                fixture.Grade = fix.Grade;
                fixture.AwayTeamOrgNameShort = fix.AwayTeamOrgNameShort;
                fixture.HomeTeamOrgNameShort = fix.HomeTeamOrgNameShort;
                fixture.HomeTeamOrgName = fix.HomeTeamOrgName;
                fixture.AwayTeamOrgName = fix.AwayTeamOrgName;
                fixture.IsHomeTeamAdmin = fix.IsHomeTeamAdmin;
                fixture.IsAwayTeamAdmin = fix.IsAwayTeamAdmin;
                fixture.AwayTeamOrgId = fix.AwayTeamOrgId;
                fixture.HomeTeamOrgId = fix.HomeTeamOrgId;
                fixture.HomeTeamId = fix.HomeTeamId;
                fixture.AwayTeamId = fix.AwayTeamId;
                fixture.CanScoreAwayTeam = fix.CanScoreAwayTeam;
                fixture.CanScoreHomeTeam = fix.CanScoreHomeTeam;
                fixture.ScorerType = fix.ScorerType;
                fixture.ScorerPermissions = fix.ScorerPermissions;
                fixture.AwayScore = fix.AwayScore;
                fixture.HomeScore = fix.HomeScore;
                fixture.LocationLat = fix.LocationLat;
                fixture.LocationLng = fix.LocationLng;
                fixture.Status = fix.Status;
                fixture.ResultStatus = fix.ResultStatus;
                fixture.GamePeriodSettingsJson = fix.GamePeriodSettings.ToJson();
                fixture.TeamSheetRequiredForScoring = fix.TeamSheetRequiredForScoring;
                fixture.RequiresVaccinePass = fix.RequiresVaccinePass;

                _unitOfWork.OfficialsStore.AddUpdateFixture(fixture);

            }, async (exception) =>
            {
                if (exception is ApiUnauthorizedException)
                {
                    await TokenHelper.RefreshTokenAsync();
                }
            });

            var updatedFixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);

            // Null here means no local row exists even after the fetch, so there is nothing
            // further to check.
            if (updatedFixture == null)
                return;

            bool userHasScorerAccess =
                updatedFixture.CanScoreAwayTeam ||
                updatedFixture.CanScoreHomeTeam ||
                updatedFixture.IsHomeTeamAdmin ||
                updatedFixture.IsAwayTeamAdmin;


            if (updatedFixture.IsGameOver && userHasScorerAccess && !updatedFixture.IsGameOverLocally
             && loadGameResultIfApplicable && !updatedFixture.ScorerPermissions.HasFlag(ScorerPermissions.ViewOnly))
            {
                //scoring has already been submitted on website or by another user
                await SyncGameResult(fixtureId, true);
            }
        }

        /// <summary>
        /// Replaces the stored members of one team. Existing members are deleted only after the API
        /// returns a non-null list, so a failed fetch keeps the old ones. The progress callback,
        /// when given, runs before the download.
        /// </summary>
        public async Task StoreTeamMembersAsync(int teamId, string teamName, Action<string> progressAction)
        {
            progressAction?.Invoke("Downloading team members for " + teamName);
            var members = await _apiClient.GetTeamMembersAsync(teamId);

            if (members == null)
                return;

            _unitOfWork.OfficialsStore.DeleteTeamMembers(teamId);

            foreach (var member in members)
            {
                _unitOfWork.OfficialsStore.AddUpdateTeamMember(new TeamMember
                {
                    Id = member.Id,
                    Dob = member.Dob,
                    Gender = member.Gender,
                    Name = member.Name,
                    PlayerImage = member.PlayerImage.AddHttpsToUrl(),
                    RugbyId = member.RugbyId,
                    TeamId = teamId,
                    Weight = member.Weight,
                    HasDispensation = member.HasDispensation,
                    IsRegistrationActive = member.IsRegistrationActive,
                    SuspendedUntil = member.SuspendedUntil,
                    SuspendedReason = member.SuspendedReason,
                    HasVaccinePass = member.HasVaccinePass
                });
            }
        }

        /// <summary>
        /// Selects stored fixtures that start later than now plus daysFromNow days, in local time;
        /// a negative value reaches back, so -7 includes games from the past week onward. Fixtures
        /// whose team links already exist are skipped.
        /// </summary>
        public async Task StoreTeamForFixtures(int daysFromNow)
        {
            var fixtures = _unitOfWork.OfficialsStore.GetFixtures()
                .Where(x => x.GameStart > DateTime.Now.AddDays(daysFromNow)).ToArray();

            if (!fixtures.Any())
                return;

            await StoreTeamForFixtures(fixtures, (_) => { },null, true);
        }

        /// <summary>
        /// For each fixture where the user administers a team or scores as an official, downloads
        /// its teams, links them to the fixture and stores any team not yet known. Members are
        /// downloaded only for a new team that is the user's own side. If the API returns null for
        /// a fixture, the whole method returns at once, leaving later fixtures unprocessed and
        /// teamsChanged uncalled. Otherwise teamsChanged runs once at the end if any fixture's set
        /// of team ids differed from the local one.
        /// </summary>
        public async Task StoreTeamForFixtures(IEnumerable<Fixture> fixtures, Action<string> progressAction, Action teamsChanged = null,bool skipExistingTeamFixtures=false)
        {
            bool shouldCallTeamsChanged = false;
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                return;

            foreach (var fixture in fixtures)
            {
                if (skipExistingTeamFixtures && _unitOfWork.OfficialsStore.HaveTeamFixture(fixture.Id))
                    continue;

                if (fixture.IsAwayTeamAdmin || fixture.IsHomeTeamAdmin || fixture.ScorerType == ScorerType.Official ||
                    fixture.ScorerType == ScorerType.OfficialVideo)
                {
                    var side = fixture.TeamSide;
                    var teams = await _apiClient.GetFixtureTeamsAsync(fixture.Id, side);
                    if (teams == null)
                    {
                        return;
                    }

                    var localTeamIds = _unitOfWork.OfficialsStore
                        .GetTeamsForFixture(fixture.Id).Select(x => x.Id).OrderBy(x => x).ToArray();

                    var remoteTeamIds = teams.Select(x => x.Id).OrderBy(x => x).ToArray();
                    // Both id lists are sorted, so the comparison ignores order; any difference
                    // drops the fixture's old team links before the new ones are written.
                    if (!remoteTeamIds.SequenceEqual(localTeamIds))
                    {
                        _unitOfWork.OfficialsStore.DeleteTeamsForFixture(fixture.Id);
                        shouldCallTeamsChanged = true;
                    }

                    foreach (var team in teams)
                    {
                        _unitOfWork.OfficialsStore.AddUpdateTeamFixture(new TeamFixture
                        {
                            TeamId = team.Id,
                            FixtureId = fixture.Id
                        });

                        if (!_unitOfWork.OfficialsStore.HaveTeam(team.Id))
                        {
                            // The progress message is posted to the main thread without waiting
                            // for it; StoreTeamMembersAsync below calls progressAction directly
                            // instead.
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                progressAction?.Invoke("Saving team " + team.TeamName);
                            });

                            // Members are downloaded only when this team's id equals
                            // fixture.GetMySideTeamId(false); other new teams are stored without
                            // members.
                            if (team.Id == fixture.GetMySideTeamId(false))
                                await StoreTeamMembersAsync(team.Id, team.TeamName, progressAction);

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
            }

            if (shouldCallTeamsChanged)
            {
                teamsChanged?.Invoke();
            }
        }

        /// <summary>
        /// Asks the API separately for home and away and merges them per period: a home entry is
        /// marked disputed when the away entry for the same Period is. Periods present only in the
        /// away list are not in the result, and the returned object is the home response itself,
        /// modified in place.
        /// </summary>
        public async Task<DisputedFixtureResponse> FixtureIsDisputedAsync(int fixtureId)
        {
            var homeResponse = await _apiClient.FixtureIsDisputedAsync(fixtureId, true);
            var awayResponse = await _apiClient.FixtureIsDisputedAsync(fixtureId, false);

            foreach (var home in homeResponse)
            {
                var away = awayResponse.FirstOrDefault(x => x.Period == home.Period);
                if (away?.IsDisputed == true)
                    home.IsDisputed = true;
            }

            return homeResponse;
        }

        public async Task<bool> FixtureIsDisputedForPeriodAsync(int fixtureId, int period, bool isHomeTeam)
        {
            return await _apiClient.FixtureIsDisputedForPeriodAsync(fixtureId, period,isHomeTeam);
        }

        /// <summary>
        /// Retries results marked complete locally but not yet sent, one fixture at a time. An
        /// unauthorized error shows an alert and moves on to the next fixture; any other exception
        /// stops the loop and reaches the caller.
        /// </summary>
        public async Task SubmitPendingGameScoresAsync()
        {
            var fixtures = _unitOfWork.OfficialsStore.FixturesResultedNotSentToApi();

            foreach (var fixture in fixtures)
            {
                try
                {
                    await SubmitGameScoreAsync(fixture.Id, fixture.GameCompletedComment, false);
                }
                catch (ApiUnauthorizedException e)
                {
                    await UserDialogs.Instance.AlertAsync("User is not authorized to submit scores.", "Security Error", "OK");
                }
            }
        }

        /// <summary>
        /// Submits the user's own side's team sheet for every fixture the store reports as not
        /// sent; an exception stops the remaining fixtures.
        /// </summary>
        public async Task SubmitPendingTeamSheetsAsync()
        {
            var fixtures = _unitOfWork.OfficialsStore.FixturesWithTeamSheetsNotSentToApi();

            foreach (var fixture in fixtures)
            {
                await SubmitTeamSheetAsync(fixture.Id, fixture.GetMySideTeamId(false));
            }
        }

        /// <summary>
        /// Asks the API to clear the live score for both sides, away first, but only when the user
        /// can score or administer either team; otherwise no request is made. A failure on the away
        /// call skips the home call.
        /// </summary>
        public async Task ClearLiveGameScoreAsync(int fixtureId)
        {
            var fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);
            var teamIds = new List<int>();
            if (fixture.CanScoreAwayTeam || fixture.CanScoreHomeTeam || fixture.IsHomeTeamAdmin || fixture.IsAwayTeamAdmin)
            {
                teamIds.Add(fixture.AwayTeamId);
                teamIds.Add(fixture.HomeTeamId);
            }

            foreach (var teamId in teamIds)
            {
                var homeAway = fixture.HomeTeamId == teamId ? "home" : "away";
                RemoveInGameResultPostRequest request = new RemoveInGameResultPostRequest
                {
                    FixtureId = fixtureId,
                    HomeAway = homeAway
                };
                await _apiClient.ClearFixtureLiveScoreAsync(request);
            }
        }

        /// <summary>
        /// Recomputes each team's total from its stored points and pushes its full event list as a
        /// live score. The active team is sent last: an activeTeamId equal to the away team gives
        /// home then away, and anything else, including null, gives away then home.
        /// submitForTeamId, when set, limits sending to that one team, though both totals are still
        /// recomputed. The totals are set on the fixture object read here, and this method does not
        /// save it.
        /// </summary>
        public async Task SubmitLiveGameScoreAsync(int fixtureId, int? activeTeamId, int? submitForTeamId = null)
        {
            var fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);
            List<int> teamIds = new List<int>();
            if (fixture.CanScoreAwayTeam || fixture.CanScoreHomeTeam || fixture.IsHomeTeamAdmin || fixture.IsAwayTeamAdmin)
            {
                if (activeTeamId == fixture.AwayTeamId)
                {
                    teamIds.Add(fixture.HomeTeamId);
                    teamIds.Add(fixture.AwayTeamId);
                }
                else
                {
                    teamIds.Add(fixture.AwayTeamId);
                    teamIds.Add(fixture.HomeTeamId);
                }
            }

            foreach (var teamId in teamIds)
            {
                var points = _unitOfWork.OfficialsStore.GetTeamFixturePoints(fixtureId, teamId);
                var homeAway = fixture.HomeTeamId == teamId ? "home" : "away";

                if (fixture.HomeTeamId == teamId)
                {
                    // For example, three points worth 5, 2 and 3 give a home total of 10.
                    fixture.LocalHomeScore = points.Sum(x => x.PointValue);
                }
                else
                {
                    fixture.LocalAwayScore = points.Sum(x => x.PointValue);
                }

                var request = new SubmitResultPostRequest
                {
                    FixtureId = fixtureId,
                    HomeAway = homeAway,
                    Comments = "",
                    GameEvents = points.Select(x => new SubmitResultPostRequest.GameEvent
                    {
                        PlayerId = x.MemberId.NullNot0(),
                        PlayerPosition = x.PlayerPosition,
                        GameEventTypeId = x.EventId,
                        EventTime = x.SystemTime,
                        GameEventMinute = x.GameEventMinute,
                        Period = x.Period
                    }).ToList()
                };

                // The request is built before this check, but only the selected team's request is
                // sent.
                if (submitForTeamId != null && submitForTeamId != teamId)
                    continue;

                await _apiClient.SendFixtureLiveScoreAsync(request);
            }
        }

        public Task<string> GetCardLink(int gameEventId)
        {
            return _apiClient.GetCardLinkAsync(gameEventId);
        }

        /// <summary>
        /// Replaces the local points with the result the server holds for both sides. Existing
        /// points are kept in memory, deleted, and rebuilt from the server events. If anything
        /// fails after that, the partial set is deleted and the old points are re-added, so a
        /// failed sync leaves the points as they were. Returns Yes only when both sides came back
        /// non-null and were applied; every exception is caught and yields No.
        /// </summary>
        public async Task<SyncGameResult> SyncGameResult(int fixtureId, bool flagAsApiSubmitted)
        {
            var fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);
            await Task.FromResult<int>(0);
            Point[] deletedPoints = null;
            try
            {
                var homeScores = await _apiClient.GetResultAsync(fixtureId, TeamSide.Home);
                var awayScores = await _apiClient.GetResultAsync(fixtureId, TeamSide.Away);

                // If either side has no result, nothing is deleted and No is returned.
                if (homeScores == null || awayScores == null)
                    return GarmeRen.Officials.SyncGameResult.No;

                var scoreSummaries = new[] { homeScores, awayScores };

                var existingPoints = _unitOfWork.OfficialsStore.GetFixturePoints(fixtureId).ToArray();
                _unitOfWork.OfficialsStore.DeletePoints(fixtureId);
                deletedPoints = existingPoints;

                foreach (var scores in scoreSummaries)
                {
                    // Loaded once per side. An event type not found here still produces a point,
                    // worth 0 and with an empty ScoreType.
                    var gameEvents = _unitOfWork.OfficialsStore.GetGameEvents(fixture.Sport, false);
                    var teamId = scores.HomeAway == TeamSide.Home ? fixture.HomeTeamId : fixture.AwayTeamId;
                    var teamScore = 0;

                    // Completion fields are applied only for the user's own side; a view-only user
                    // with no side uses the home side's data.
                    var mySideScoresToApply = fixture.TeamSide;
                    if (mySideScoresToApply == TeamSide.None && fixture.ScorerPermissions.HasFlag(ScorerPermissions.ViewOnly))
                        mySideScoresToApply = TeamSide.Home;

                    foreach (var gameEvent in scores.GameEvents)
                    {
                        var @event = gameEvents.FirstOrDefault(x => x.EventId == gameEvent.GameEventTypeId);

                        var playerNumberName = string.Empty;
                        // Labels follow the "#position name" form, so position 9 for a known
                        // member gives "#9 Name". A player not found locally keeps only "#9", and
                        // an event with no position but a known player gives " Name" with a
                        // leading space.
                        if (!gameEvent.PlayerPosition.IsNullOrWhiteSpace())
                            playerNumberName = "#" + gameEvent.PlayerPosition;

                        TeamMember member = null;
                        if (gameEvent.PlayerId.HasValue)
                        {
                            member = _unitOfWork.TeamSheetMemberStore.GetTeamMember(gameEvent.PlayerId.Value);
                            if (member != null)
                                playerNumberName += " " + member.Name;
                        }


                        var points = @event?.Points ?? 0;

                        var point = new Point
                        {
                            EventId = gameEvent.GameEventTypeId,
                            FixtureId = fixtureId,
                            GameEventMinute = gameEvent.GameEventMinute.GetValueOrDefault(),
                            PlayerPosition = gameEvent.PlayerPosition,
                            MemberId = gameEvent.PlayerId,
                            PlayerName = member?.Name,
                            PointValue = points,
                            ScoreType = @event?.Name ?? string.Empty,
                            SystemTime = gameEvent.EventTime,
                            TeamId = teamId,
                            PlayerNumberName = playerNumberName,
                            Period = gameEvent.Period,
                            ServerId = gameEvent.Id
                        };

                        _unitOfWork.OfficialsStore.Add(point);

                        teamScore += points;
                    }

                    if (scores.HomeAway == TeamSide.Home)
                    {
                        fixture.LocalHomeScore = teamScore;
                    }
                    else
                    {
                        fixture.LocalAwayScore = teamScore;
                    }

                    if (scores.HomeAway == mySideScoresToApply)
                    {
                        DateTime? maxEventTime = null;

                        // The latest event time stands in for the completion and submission times;
                        // with no events, the current time is used.
                        if (scores.GameEvents != null && scores.GameEvents.Any())
                        {
                            maxEventTime = scores.GameEvents.Max(gameEvent => gameEvent.EventTime);
                        }

                        var hasScoringNameOfSubmittingUser = false;
                        if (!scores.NameOfSubmittingUser.IsNullOrWhiteSpace())
                        {
                            fixture.GameScoreSubmittedByUserName = scores.NameOfSubmittingUser;
                            hasScoringNameOfSubmittingUser = true;
                        }

                        // Existing completion and submission values are never overwritten. Each is
                        // filled only when empty, and the submission time only when
                        // flagAsApiSubmitted is set.
                        if (!fixture.GameCompleted.HasValue)
                        {
                            fixture.GameCompleted = maxEventTime ?? DateTime.Now;
                            fixture.GameCompletedComment = scores.Comments;
                            hasScoringNameOfSubmittingUser = true;
                        }

                        if (!fixture.GameScoreSubmittedToApi.HasValue && flagAsApiSubmitted)
                        {
                            fixture.GameScoreSubmittedToApi = maxEventTime ?? DateTime.Now;

                            hasScoringNameOfSubmittingUser = true;
                        }

                        // The fixture is saved only when one of the fields above was set, so the
                        // recomputed local totals are written only in that case.
                        if (hasScoringNameOfSubmittingUser)
                        {
                            _unitOfWork.OfficialsStore.AddUpdateFixture(fixture);
                        }
                    }
                }

                return GarmeRen.Officials.SyncGameResult.Yes;
            }
            catch (NotFoundException)
            {
                //still no live summary on website
            }
            catch (ApiException)
            {
                //no api connection
            }
            catch (Exception )
            {
                
            }

            // deletedPoints is set only after the local delete, so a failure in the API calls
            // before that leaves the points untouched and skips this restore. Example: with 5
            // local points and a failure while adding the server's second event, the one added is
            // deleted and the 5 originals are put back.
            if (deletedPoints != null)
            {
                _unitOfWork.OfficialsStore.DeletePoints(fixtureId);
                foreach (var point in deletedPoints)
                    _unitOfWork.OfficialsStore.Add(point);
            }

            return GarmeRen.Officials.SyncGameResult.No;
        }

        /// <summary>
        /// Finalises a game. "Ball" and "Strike" points are removed first (ignoring case, with no
        /// live push). The fixture is marked complete with the comment if it was not already, even
        /// when offline. Sending happens only when the score was never sent or forceSend is true,
        /// and it stops without error when offline or on a poor connection.
        /// </summary>
        public async Task SubmitGameScoreAsync(int fixtureId, string comment, bool forceSend)
        {
            await RemovePointsOfTypeAsync(fixtureId, "Ball", false);
            await RemovePointsOfTypeAsync(fixtureId, "Strike", false);

            var currentUser = UserStore.Current.ActiveUser();
            var scoringUserName = currentUser.FullName;
            var fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);
            if (fixture.GameCompleted == null)
            {
                fixture.GameCompleted = DateTime.Now;
                fixture.GameCompletedComment = comment;
                _unitOfWork.OfficialsStore.AddUpdateFixture(fixture);
            }

            if (fixture.GameScoreSubmittedToApi == null | forceSend)
            {
                if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                {
                    return;
                }

                // For an editable fixture whose result is not closed off, the server result is
                // checked first. If one exists, it replaces the local points and the local score
                // is not sent. The local score is sent only when the sync returns No, which covers
                // both a server with no result and any error.
                if (!fixture.ScorerPermissions.HasFlag(ScorerPermissions.ViewOnly)
                    && fixture.ResultStatus == SkedFixtureResultStatus.NotClosedOff)
                {
                    //make sure we are not overwriting with our local version if changed outside api
                    var syncResult = await SyncGameResult(fixtureId, true);
                    if (syncResult == GarmeRen.Officials.SyncGameResult.Yes)
                        return;
                }

                var apiResults = new List<bool>();
                var teamIds = new List<int>();
                if (fixture.CanScoreAwayTeam || fixture.CanScoreHomeTeam || fixture.IsHomeTeamAdmin || fixture.IsAwayTeamAdmin)
                {
                    teamIds.Add(fixture.AwayTeamId);
                    teamIds.Add(fixture.HomeTeamId);
                }

                var homePoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(fixtureId, fixture.HomeTeamId);
                var awayPoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(fixtureId, fixture.AwayTeamId);
                int[] cardEventIds = new int[] { 6, 8, 7 };
                // When one side has no points and the other has only events whose ids are in
                // cardEventIds, the empty side is left out. Example: home has 0 points and away
                // has 2 points with ids 6 and 8, so only the away result is sent.
                if (homePoints.Count == 0 && awayPoints.Count > 0 && awayPoints.All(p => cardEventIds.Any(eid => eid == p.EventId)))
                {
                    teamIds.Remove(fixture.HomeTeamId);
                }
                else if (awayPoints.Count == 0 && homePoints.Count > 0 && homePoints.All(p => cardEventIds.Any(eid => eid == p.EventId)))
                {
                    teamIds.Remove(fixture.AwayTeamId);
                }

                // A team admin's own team sheet is submitted before that team's result.
                foreach (var teamId in teamIds)
                {
                    //check they are publishing their team sheet too...
                    if (fixture.HomeTeamId == teamId && fixture.IsHomeTeamAdmin)
                    {
                        await SubmitTeamSheetAsync(fixtureId, teamId);
                    }
                    else if (fixture.AwayTeamId == teamId && fixture.IsAwayTeamAdmin)
                    {
                        await SubmitTeamSheetAsync(fixtureId, teamId);
                    }

                    var points = _unitOfWork.OfficialsStore.GetTeamFixturePoints(fixtureId, teamId);
                    string homeAway = fixture.HomeTeamId == teamId ? "home" : "away";

                    if (fixture.HomeTeamId == teamId)
                    {
                        fixture.LocalHomeScore = points.Sum(x => x.PointValue);
                    }
                    else
                    {
                        fixture.LocalAwayScore = points.Sum(x => x.PointValue);
                    }

                    var request = new SubmitResultPostRequest
                    {
                        FixtureId = fixtureId,
                        HomeAway = homeAway,
                        Comments = comment,
                        GameEvents = points.Select(x => new SubmitResultPostRequest.GameEvent
                        {
                            PlayerId = x.MemberId.NullNot0(),
                            PlayerPosition = x.PlayerPosition,
                            AdditionalPosition1 = x.AdditionalPosition1,
                            GameEventTypeId = x.EventId,
                            EventTime = x.SystemTime,
                            GameEventMinute = x.GameEventMinute,
                            Period = x.Period 
                        }).ToList()
                    };

                    var apiSuccess = await _apiClient.SendFixtureResultAsync(request);
                    apiResults.Add(apiSuccess);
                }

                // An empty list counts as all succeeded, so the timestamp is also set when no team
                // was sent. After success, the server result is pulled again without re-flagging,
                // to refresh the local points.
                if (apiResults.All(x => x == true))
                {
                    fixture.GameScoreSubmittedToApi = DateTime.Now;
                    await SyncGameResult(fixtureId, false); //resync results to ensure latest in UI
                }
                // The submitter name and fixture are saved whether or not every request succeeded;
                // a failed send leaves GameScoreSubmittedToApi empty for a later attempt.
                fixture.GameScoreSubmittedByUserName = scoringUserName;
                _unitOfWork.OfficialsStore.AddUpdateFixture(fixture);
            }
        }

        /// <summary>
        /// Marks the team sheet complete locally, with the submitter taken from the user captured
        /// at construction and the sheet no longer a draft. When online and not yet sent, it then
        /// posts every member with tags and additional positions. The local completion is saved
        /// even offline, and an empty sheet is never sent. TeamSheetSentToApi is stamped only on
        /// success, which also makes later calls skip the send.
        /// </summary>
        public async Task SubmitTeamSheetAsync(int fixtureId, int teamId)
        {
            var fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);
            var teamSheetSubmission = fixture.GetTeamSheetSubmission(teamId);
            if (!teamSheetSubmission.IsTeamSheetCompleted)
            {
                teamSheetSubmission.TeamSheetSubmittedBy = _currentUser.FullName;
                teamSheetSubmission.IsTeamSheetCompleted = true;
                teamSheetSubmission.IsDraft = false;
                teamSheetSubmission.Save();
            }

            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
            {
                await Task.CompletedTask;
                return;
            }

            if (teamSheetSubmission.TeamSheetSentToApi == null)
            {
                var teamsheet = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMembers(fixtureId, teamId, fixture.GetSideForTeamId(teamId));

                if (teamsheet.Any() == false)
                {
                    await Task.CompletedTask;
                    return;
                }

                var additionalPositions = _unitOfWork.TeamSheetMemberStore.AdditionalPositions(fixtureId, teamId);

                var request = new TeamSheetPostRequest
                {
                    FixtureId = fixtureId,
                    HomeAway = fixture.HomeTeamId == teamId ? "home" : "away",
                    Players = teamsheet.Select(x => new TeamSheetPostRequest.Player
                    {
                        PlayerId = x.MemberId,
                        Position = x.Position,
                        Tags = x.GetTags(),
                        AdditionalPosition1 = additionalPositions.Position1ForApi(x.MemberId),
                        AdditionalPosition2 = additionalPositions.Position2(x.MemberId)
                        
                    }).ToList()
                };

                var sent = await _apiClient.SendTeamSheet(request);

                if (sent)
                {
                    teamSheetSubmission.TeamSheetSentToApi = DateTime.Now;
                    teamSheetSubmission.Save();
                }
            }
        }

        /// <summary>
        /// Stores and returns the pause time. Without atMinute it is now (UTC); with it, the pause
        /// is placed atMinute minutes after the start, so a 10:00 start with atMinute 20 gives
        /// 10:20. A timer that never started uses DateTime's default value as its start.
        /// </summary>
        public DateTime PauseGame(int fixtureId, int? atMinute = null)
        {
            var fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);
            var pauseTime = DateTime.UtcNow;

            if (atMinute != null)
            {
                pauseTime = fixture.TimerStartedOn.GetValueOrDefault().AddMinutes(atMinute.Value);
            }

            fixture.TimerPausedOn = pauseTime;
            _unitOfWork.OfficialsStore.AddUpdateFixture(fixture);
            return fixture.TimerPausedOn.Value;
        }

        /// <summary>
        /// Ends a period at a fixed length of atMinute. If more time has passed, the pause is
        /// pulled back to start plus atMinute: with atMinute 40, a 10:00 start and 10:45 now, the
        /// pause is 10:40. If less has passed, the start is moved back so the period reads exactly
        /// atMinute: at 10:35 the start becomes 09:55 and the pause is 10:35. The returned
        /// periodStarted is the start read before any shift.
        /// </summary>
        public (DateTime periodStarted, DateTime periodPaused) StopGameHalfTime(int fixtureId, int atMinute)
        {
            var fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);
            var pauseTime = DateTime.UtcNow;

            var startTime = fixture.TimerStartedOn.GetValueOrDefault();

            var actualMinutes = pauseTime - startTime;

            if (actualMinutes.TotalMinutes > atMinute)
            {
                
                pauseTime = startTime.AddMinutes(atMinute);
            }
            else //pretend this is a proper half finishing...
            {
                fixture.TimerStartedOn =  pauseTime.AddMinutes(-atMinute);
            }

            fixture.TimerPausedOn = pauseTime;
            _unitOfWork.OfficialsStore.AddUpdateFixture(fixture);
            return (startTime, fixture.TimerPausedOn.Value);
        }



        /// <summary>
        /// Increments and saves the period; no upper bound is checked here.
        /// </summary>
        public int NextPeriod(int fixtureId)
        {
            var fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);
            fixture.CurrentPeriod += 1;
            _unitOfWork.OfficialsStore.AddUpdateFixture(fixture);
            return fixture.CurrentPeriod;
        }

        /// <summary>
        /// Lists game event names for the sport with the store's second argument set to true;
        /// SyncGameResult uses false for the same lookup.
        /// </summary>
        public List<string> GetPointTypes(string sport)
        {
            return
                _unitOfWork.OfficialsStore.GetGameEvents(sport, true)
                    .Select(x => x.Name).ToList();
        }

        public void DeletePoint(int pointId)
        {
            _unitOfWork.OfficialsStore.DeletePoint(pointId);
        }

        /// <summary>
        /// Only checks whether a last-sync time was ever recorded; its age is not considered.
        /// </summary>
        public bool RequiresDataSync()
        {
            if (SettingsStore.Current.Get().OfficalsLastSync == null)
                return true;

            return false;
        }

        public void UpdateLastDataSync()
        {
            var settings = SettingsStore.Current.Get();
            settings.OfficalsLastSync = DateTime.UtcNow;
            SettingsStore.Current.Update(settings);
        }

        public void ResetLastDataSync()
        {
            var settings = SettingsStore.Current.Get();
            settings.OfficalsLastSync = null;
            SettingsStore.Current.Update(settings);
        }

        public Fixture GetFixture(int fixtureId)
        {
            return _unitOfWork.OfficialsStore.GetFixture(fixtureId);
        }

        /// <summary>
        /// Wipes the officials data, all lineups, team sheets, per-fixture sport settings and team
        /// sheet submissions, then clears the last-sync time and scorer-code flag, so
        /// RequiresDataSync returns true afterwards.
        /// </summary>
        public void ClearOfficials()
        {
            _unitOfWork.OfficialsStore.ClearOfficials();
            _unitOfWork.SoftballLineupStore.DeleteAll();
            _unitOfWork.RugbyLeagueLineupStore.DeleteAll();
            _unitOfWork.TeamSheetMemberStore.DeleteAll();
            GenericStore<FixtureSoftballSettingStore, FixtureSoftballSetting>.Current.DeleteAll();
            GenericStore<FixtureNetballSettingStore, NetballFixtureSettings>.Current.DeleteAll();
            GenericStore<TeamSheetSubmissionStore, TeamSheetSubmission>.Current.DeleteAll();
            var settings = SettingsStore.Current.Get();
            settings.OfficalsLastSync = null;
            settings.HasSuccessfullyAddedAScorerCode = false;
            SettingsStore.Current.Update(settings);
        }

        /// <summary>
        /// Searches other fixtures for this team that started no later than the given date, newest
        /// first, and returns the first softball lineup found; if none has one, an empty array is
        /// returned.
        /// </summary>
        public SoftballLineup[] GetPreviousSoftballLineUp(int currentFixtureId, DateTime currentFixtureStartDate, int teamId)
        {
            var fixtures = _unitOfWork.OfficialsStore.GetFixtures().Where(x =>
                x.Id != currentFixtureId && x.GameStart <= currentFixtureStartDate &&
                (x.AwayTeamId == teamId || x.HomeTeamId == teamId)).OrderByDescending(x => x.GameStart).ToArray();

            foreach (var fixture in fixtures)
            {
                var lineup = _unitOfWork.SoftballLineupStore.LineupForTeamFixture(fixture.Id, teamId);
                if (lineup.Any())
                {
                    return lineup;
                }
            }

            return Array.Empty<SoftballLineup>();
        }

        /// <summary>
        /// Same search for rugby league; the lineup is looked up by fixture only, so the team id
        /// only limits which fixtures are searched.
        /// </summary>
        public RugbyLeagueLineup[] GetPreviousRugbyLeagueLineUp(int currentFixtureId, DateTime currentFixtureStartDate, int teamId)
        {
            var fixtures = _unitOfWork.OfficialsStore.GetFixtures().Where(x =>
                x.Id != currentFixtureId && x.GameStart <= currentFixtureStartDate && 
                (x.AwayTeamId == teamId || x.HomeTeamId == teamId)).OrderByDescending(x => x.GameStart).ToArray();

            foreach (var fixture in fixtures)
            {
                var lineup = _unitOfWork.RugbyLeagueLineupStore.LineupForTeamFixture(fixture.Id);
                if (lineup.Any())
                {
                    return lineup;
                }
            }

            return Array.Empty<RugbyLeagueLineup>();
        }

        /// <summary>
        /// Same search for a team sheet, reading each earlier fixture's sheet for the side this
        /// team played on in that fixture.
        /// </summary>
        public ICollection<TeamSheetMember> GetPreviousTeamSheet(int currentFixtureId, DateTime currentFixtureStartDate, int teamId)
        {
            var prevFixtures = _unitOfWork.OfficialsStore.GetFixtures().Where(x =>
                x.Id != currentFixtureId && x.GameStart <= currentFixtureStartDate && 
                (x.AwayTeamId == teamId || x.HomeTeamId == teamId)).OrderByDescending(x => x.GameStart).ToArray();

            foreach (var fixture in prevFixtures)
            {
                var prevTeamSheet = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMembers(fixture.Id, teamId, fixture.GetSideForTeamId(teamId));
                if (prevTeamSheet.Any())
                {
                    return prevTeamSheet;
                }
            }

            return Array.Empty<TeamSheetMember>();
        }

        /// <summary>
        /// Deletes only the first stored point whose ScoreType equals scoreType exactly
        /// (case-sensitive). If one was found, it awaits a live push in which that point's team is
        /// sent last.
        /// </summary>
        public async Task RemovePointOfTypeAsync(int fixtureId, string scoreType)
        {
            var firstPointOfType = _unitOfWork.OfficialsStore
                .GetFixturePoints(fixtureId).FirstOrDefault(x => x.ScoreType == scoreType);

            if (firstPointOfType != null)
            {
                _unitOfWork.OfficialsStore.DeletePoint(firstPointOfType.Id);
                await SubmitLiveGameScoreAsync(fixtureId, firstPointOfType.TeamId);
            }
        }

        /// <summary>
        /// Deletes every point whose ScoreType matches while ignoring case; points with a null
        /// ScoreType are skipped. The live push happens even when nothing was deleted, unless
        /// submitLive is false.
        /// </summary>
        public async Task RemovePointsOfTypeAsync(int fixtureId, string scoreType, bool submitLive = true)
        {
            var pointsOfType = _unitOfWork.OfficialsStore.GetFixturePoints(fixtureId).Where(x =>
                x.ScoreType != null && x.ScoreType.Equals(scoreType,StringComparison.InvariantCultureIgnoreCase)).ToArray();

            foreach (var point in pointsOfType)
            {
                _unitOfWork.OfficialsStore.DeletePoint(point.Id);
            }

            if (submitLive)
            {
                await SubmitLiveGameScoreAsync(fixtureId, null);
            }
        }

        /// <summary>
        /// True when any member is stored for this team sheet; the completion flags on the
        /// submission are not checked.
        /// </summary>
        public bool IsTeamSheetCompleteForTeam(int fixtureId, int teamId, TeamSide side)
        {
            return (_unitOfWork.TeamSheetMemberStore.HasTeamSheetMembers(fixtureId, teamId, side));
        }

        /// <summary>
        /// Removes sheet members not in the selected list. A null list removes nothing, while an
        /// empty list removes every member of this team's sheet.
        /// </summary>
        public void RemoveDeletedTeamSheetMembers(int fixtureId, int teamId, TeamSide side,
            IEnumerable<TeamMember> selectedTeamMembers)
        {
            if (selectedTeamMembers == null)
                return;
            var ids = selectedTeamMembers.Select(x => x.Id).ToArray();

            var existingMembersOfTeam = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMembers(fixtureId, teamId, side)
                .Where(tsm => !ids.Contains(tsm.MemberId)).ToArray();

            foreach (var teamSheetMember in existingMembersOfTeam)
            {
                _unitOfWork.TeamSheetMemberStore.RemovePlayerFromTeamSheet(fixtureId, teamSheetMember.MemberId, side);
            }
        }

        /// <summary>
        /// Creates score separate points of the given event, each in period 1 at the current time
        /// with no player, and each triggers its own live push through AddPoint. Example: a score
        /// of 3 for an event worth 2 gives three points totalling 6 and three pushes; zero or a
        /// negative score creates none.
        /// </summary>
        public void CreatePointsForScore(int fixtureId, int teamId, int score, StaticGameEvent gameEvent)
        {
            for (int i = 0; i < score; i++)
            {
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
        }

        public StaticGameEvent[] GameEvents(string sport)
        {
            return _unitOfWork.OfficialsStore.GetGameEvents(sport, true);
        }

        /// <summary>
        /// The member is flagged only after the upload call returns; if the upload throws, local
        /// data is unchanged.
        /// </summary>
        public async Task SaveCovidPassportAsync(int memberId, string covidPassportString)
        {
            await _apiClient.UploadCovidPassportAsync(new UploadCovidPassport
            {
                PlayerId = memberId, Code = covidPassportString
            });

            var member = _unitOfWork.TeamSheetMemberStore.GetTeamMember(memberId);
            member.HasVaccinePass = true;
            _unitOfWork.OfficialsStore.AddUpdateTeamMember(member);
        }

        /// <summary>
        /// Only calls the API; the stored image URL is not changed here.
        /// </summary>
        public async Task RotateMemberImageAsync(int memberId)
        {
            await _apiClient.RotatePlayerPhotoAsync(memberId);
        }

        /// <summary>
        /// Uploads the photo, stores the returned URL (passed through AddHttpsToUrl) on the local
        /// member, and returns the stored value.
        /// </summary>
        public async Task<string> UploadMemberImageAsync(int memberId, string fileName, string base64Image)
        {
            var url = await _apiClient.UploadPlayerPhotoAsync(memberId, new UploadPlayerPhotoRequest
            {
                Filename = fileName,
                Photo = base64Image
            });
            var member = _unitOfWork.OfficialsStore.GetMember(memberId);
            member.PlayerImage = url.AddHttpsToUrl();
            _unitOfWork.OfficialsStore.AddUpdate(member);
            return member.PlayerImage;
        }
    }
}

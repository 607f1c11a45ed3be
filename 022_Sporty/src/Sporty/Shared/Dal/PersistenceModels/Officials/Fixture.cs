/*
 * A SQLite row for one fixture, keyed by Id, that holds both teams' ids, names, organisations,
 * scores, timing and scorer permissions, plus read-only properties derived for data binding. The
 * scorer's side comes from the admin flags and ScorerType, in two orders: TeamSide and
 * TeamSideHomePreferred. GetMySideTeamId and GetShortOrgName build on those sides. SportType
 * parses the Sport text lazily and caches it, and the player-capability flags depend on it.
 * GamePeriodSettings is deserialised lazily from a JSON backing string, and the score and status
 * properties build Xamarin.Forms FormattedString spans from application resources.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using SQLite;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.Models;
using GarmeRen.Officials;
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces;
using Xamarin.Forms;

namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
    /// <summary>
    /// Implements IId through the Id primary key. It derives from BindableModel, but the setters
    /// shown here raise no change notifications themselves.
    /// </summary>
    public class Fixture : GarmeRen.Models.BindableModel, IId
    {
        public int? AwayScore { get; set; }

        public int AwayTeamId { get; set; }

        public string AwayTeamLogo { get; set; }

        public string AwayTeamName { get; set; }

        /// <summary>
        /// Builds a new FormattedString on every read, so each binding evaluation gets fresh spans
        /// rather than a shared instance.
        /// </summary>
        public FormattedString AwayTeamNameAndScore => FormattedScoreString(TeamSide.Away);

        public string AwayTeamOrgId { get; set; }

        public string AwayTeamOrgName { get; set; }

        public string AwayTeamOrgNameShort { get; set; }

        public bool CanScoreAwayTeam { get; set; }

        public bool CanScoreHomeTeam { get; set; }

        /// <summary>
        /// Periods are counted from 1, so a newly created fixture is already in its first period.
        /// </summary>
        public int CurrentPeriod { get; set; } = 1;

        /// <summary>
        /// A server score wins over the locally entered one. For example, AwayScore null and
        /// LocalAwayScore 3 gives 3, but AwayScore 2 gives 2 whatever the local value is.
        /// </summary>
        public int? FinalAwayScore => AwayScore ?? LocalAwayScore;

        public int? FinalHomeScore => HomeScore ?? LocalHomeScore;

        public DateTime? GameCompleted { get; set; }

        public string GameCompletedComment { get; set; }
        public DateTime? GameScoreSubmittedToApi { get; set; }
        public DateTime GameStart { get; set; }

        /// <summary>
        /// Formats with the current culture: abbreviated weekday, day without a leading zero,
        /// abbreviated month. The "tt" designator in the time formats below also depends on
        /// culture.
        /// </summary>
        public string GameStartDay => GameStart.ToString("ddd d MMM");

        public string GameStartDayTime => GameStart.ToString("ddd d MMM, h:mm tt");

        public string GameStartTimeOnly => GameStart.ToString("h:mm tt");

        public string Grade { get; set; }

        public int? HomeScore { get; set; }

        public int HomeTeamId { get; set; }

        public string HomeTeamLogo { get; set; }

        public string HomeTeamName { get; set; }

        /// <summary>
        /// OrgName + Name
        /// </summary>
        public string HomeTeamOrgNameAndTeamName => $"{HomeTeamOrgName}: {HomeTeamName}";
        /// <summary>
        /// OrgName + Name
        /// </summary>
        public string AwayTeamOrgNameAndTeamName => $"{AwayTeamOrgName}: {AwayTeamName}";

        public FormattedString HomeTeamNameAndScore => FormattedScoreString(TeamSide.Home);

        public string HomeTeamOrgId { get; set; }

        public string HomeTeamOrgName { get; set; }

        public string HomeTeamOrgNameShort { get; set; }

        [PrimaryKey]
        public int Id { get; set; }

        public bool IsAwayTeamAdmin { get; set; }

        /// <summary>
        /// Only server-side values count here: a completion time or either server score. Local
        /// scores alone never mark the game as over.
        /// </summary>
        public bool IsGameOver => GameCompleted.HasValue || HomeScore.HasValue || AwayScore.HasValue;

        /// <summary>
        /// Depends only on whether the score submission time has been recorded, not on any score
        /// values.
        /// </summary>
        public bool IsGameOverLocally => GameScoreSubmittedToApi.HasValue;

        public bool IsHomeTeamAdmin { get; set; }

        public bool IsTeamAdmin => IsAwayTeamAdmin || IsHomeTeamAdmin;

        public bool IsTeamScorer => CanScoreAwayTeam || CanScoreHomeTeam;

        [Obsolete("Do not use. You can get details by calling the extension method .GetTeamSheetSubmission(teamId)")]
        public bool IsTeamSheetCompleted { get; set; }

        public int? LocalAwayScore { get; set; }

        public int? LocalHomeScore { get; set; }

        public string Location { get; set; }

        public double LocationLat { get; set; }

        public double LocationLng { get; set; }

        public string Season { get; set; }

        /// <summary>
        /// Null parts interpolate as empty text. For example, Season "Winter", Sport "Rugby", Grade
        /// "U12" gives "Winter Rugby, U12".
        /// </summary>
        public string SeasonSportGrade => $"{Season} {Sport}, {Grade}";

        public string Sport { get; set; }

        public DateTime? TeamSheetSentToApi { get; set; }

        public string TeamSheetSubmittedBy { get; set; }

        public SkedFixtureResultStatus ResultStatus { get; set; }

        /// <summary>
        /// What side the scorer is on.
        /// </summary>
        public TeamSide TeamSide
        {
            // Admin flags outrank ScorerType, and the away admin flag is checked first. A user who
            // is admin of both teams therefore resolves to Away here.
            get
            {
                if (IsAwayTeamAdmin)
                {
                    return TeamSide.Away;
                }
                else if (IsHomeTeamAdmin)
                {
                    return TeamSide.Home;
                }
                else
                {
                    if (ScorerType == ScorerType.Home)
                    {
                        return TeamSide.Home;
                    }
                    else if (ScorerType == ScorerType.Away)
                    {
                        return TeamSide.Away;
                    }
                    else
                        return TeamSide.Unknown;
                }
            }
        }

        /// <summary>
        /// What side the scorer is on. Home side preferred.
        /// </summary>
        public TeamSide TeamSideHomePreferred
        {
            // Checks the home admin flag and ScorerType.Home together before anything for away. So
            // IsAwayTeamAdmin with ScorerType.Home gives Home here but Away from TeamSide.
            get
            {
                if (IsHomeTeamAdmin || ScorerType == ScorerType.Home)
                {
                    return TeamSide.Home;
                }
                else if (IsAwayTeamAdmin || ScorerType == ScorerType.Away)
                {
                    return TeamSide.Away;
                }
                else
                    return TeamSide.Unknown;
            }
        }



        public DateTime? TimerPausedOn { get; set; }

        public DateTime? TimerStartedOn { get; set; }

        public ScorerType ScorerType { get; set; }

        public ScorerPermissions ScorerPermissions { get; set; }

        public SkedFixtureStatus Status { get; set; }

        /// <summary>
        /// Compares against the cached SportType. Passing no sports always gives false.
        /// </summary>
        public bool IsSport(params SportType[] sports)
        {
            return sports.Contains(SportType);
        }

        public bool IsFootballFutsal => IsSport(SportType.Football, SportType.Futsal);

        private SportType? _sportType;

        public SportType SportType
        {
            get
            {
                // Returns the cached result, so later changes to Sport are not reflected once a
                // value has been cached.
                if (_sportType.HasValue)
                {
                    return _sportType.Value;
                }
                // A null Sport returns Default without caching, so a Sport assigned later is still
                // parsed on the next read.
                if (this.Sport == null) return SportType.Default;
                // Matching ignores case, but spelling must be exact. "RugbyLeague" maps to
                // RugbyLeague, while "Rugby League" with a space falls to Default and is cached as
                // such.
                switch (this.Sport.ToLower())
                {
                    case "rugby":
                        _sportType = SportType.Rugby;
                        break;
                    case "rugbyleague":
                        _sportType = SportType.RugbyLeague;
                        break;
                    case "football":
                        _sportType = SportType.Football;
                        break;
                    case "futsal":
                        _sportType = SportType.Futsal;
                        break;
                    case "hockey":
                        _sportType = SportType.Hockey;
                        break;
                    case "softball":
                        _sportType = SportType.Softball;
                        break;
                    case "netball":
                        _sportType = SportType.Netball;
                        break;
                    case "touch":
                        _sportType = SportType.Touch;
                        break;
                    default:
                        _sportType = SportType.Default;
                        break;
                }
                return _sportType.Value;
            }
        }


        /// <summary>
        /// Returns 0 when the side is Unknown. A team id of 0 is also how a bye is recognised in
        /// FormattedScoreString, so callers cannot tell the two apart from the result.
        /// </summary>
        public int GetMySideTeamId(bool homePreferred = false)
        {
            var side = TeamSide;
            if (homePreferred)
            {
                side = TeamSideHomePreferred;
            }
            switch (side)
            {
                case TeamSide.Home:
                    return this.HomeTeamId;
                case TeamSide.Away:
                    return this.AwayTeamId;
            }

            return 0;
        }

        /// <summary>
        /// Any side other than Home or Away, such as Unknown, yields 0.
        /// </summary>
        public int GetTeamIdForSide(TeamSide side)
        {
            switch (side)
            {
                case TeamSide.Away:
                    return this.AwayTeamId;
                case TeamSide.Home:
                    return this.HomeTeamId;
            }

            return 0;
        }

        /// <summary>
        /// Home is tested first, so if both ids are equal the result is Home. A teamId of 0 matches
        /// whichever side is a bye.
        /// </summary>
        public TeamSide GetSideForTeamId(int teamId)
        {
            if (this.HomeTeamId == teamId)
                return TeamSide.Home;
            if (this.AwayTeamId == teamId)
                return TeamSide.Away;
            return TeamSide.Unknown;
        }

        /// <summary>
        /// Admin flags are checked first, away before home. When neither is set,
        /// TeamSideHomePreferred reduces to ScorerType alone, and Unknown yields null.
        /// </summary>
        public string GetShortOrgName()
        {
            if (IsAwayTeamAdmin)
            {
                // Falls back to the full org name only when the short name is null; an empty short
                // name is returned as is.
                return AwayTeamOrgNameShort ?? AwayTeamOrgName;
            }
            if (IsHomeTeamAdmin)
            {
                return HomeTeamOrgNameShort ?? HomeTeamOrgName;
            }

            var side = TeamSideHomePreferred;
            switch (side)
            {
                case TeamSide.Home:
                    return HomeTeamOrgNameShort ?? HomeTeamOrgName;
                case TeamSide.Away:
                    return AwayTeamOrgNameShort ?? AwayTeamOrgName;
                default:
                    return null;
            }

        }

        /// <summary>
        /// Returns string.Empty when neither team matches, unlike the parameterless overload, which
        /// returns null.
        /// </summary>
        public string GetShortOrgName(int teamId)
        {
            if (AwayTeamId == teamId)
            {
                return AwayTeamOrgNameShort ?? AwayTeamOrgName;
            }
            if (HomeTeamId == teamId)
            {
                return HomeTeamOrgNameShort ?? HomeTeamOrgName;
            }

            return string.Empty;
        }

        public string GetHomeTeamShortOrgName()
        {
            return HomeTeamOrgNameShort ?? HomeTeamOrgName;
        }

        public string GetAwayTeamShortOrgName()
        {
            return AwayTeamOrgNameShort ?? AwayTeamOrgName;
        }


        private string _gamePeriodSettingsJson;

        public string GamePeriodSettingsJson
        {
            get => _gamePeriodSettingsJson;
            // Setting the JSON, including to the same text, clears the cached object so the next
            // read of GamePeriodSettings deserialises afresh.
            set
            {
                _gamePeriodSettingsJson = value;
                _gamePeriodSettings = null;
            }
        }

        /// <summary>
        /// Deserialised lazily from GamePeriodSettingsJson and cached until the JSON string is set
        /// again. A blank or whitespace string gives null and nothing is cached.
        /// </summary>
        public GamePeriodSettings GamePeriodSettings
        {
            // Returns the cached instance, so callers that mutate it share those changes until
            // GamePeriodSettingsJson is assigned again.
            get
            {
                if (_gamePeriodSettings != null)
                {
                    return _gamePeriodSettings;
                }
                // Nothing is cached for blank JSON, so every read re-checks the string and keeps
                // returning null.
                if (string.IsNullOrWhiteSpace(GamePeriodSettingsJson)) return null;
                _gamePeriodSettings = JsonConvert.DeserializeObject<GamePeriodSettings>(GamePeriodSettingsJson);
                return _gamePeriodSettings;
            }
        }

        private GamePeriodSettings _gamePeriodSettings;

        /// <summary>
        /// Persists edits made to the cached object into the backing string. Because the setter
        /// clears the cache, the next read returns a newly deserialised instance, not the object
        /// the caller edited. If the settings are null, Json.NET writes the text "null", which
        /// reads back as null.
        /// </summary>
        public void GamePeriodSettingsToJsonBacking()
        {
            GamePeriodSettingsJson = JsonConvert.SerializeObject(GamePeriodSettings);
        }

        /// <summary>
        /// Status holds a single value, so at most one of the branches below adds a span. Statuses
        /// not listed give an empty FormattedString.
        /// </summary>
        public FormattedString FormattedStatus
        {
            get
            {
                var str = new FormattedString();
                var fontSizeSmall = ResourceHelper.GetFontSizeSmall();
                // Started and in-progress games show the venue in small text instead of a status
                // word.
                if (Status == SkedFixtureStatus.HasStarted || Status == SkedFixtureStatus.InProgress)
                {
                    str.Spans.Add(new Span()
                    {
                        Text = this.Location,
                        FontSize = fontSizeSmall
                    });
                }
                // Abandoned and Postponed show the enum name itself as red bold text.
                if (Status == SkedFixtureStatus.Abandoned)
                {
                    str.Spans.Add(new Span()
                    {
                        Text = Status.ToString(),
                        ForegroundColor = Color.Red,
                        FontSize = fontSizeSmall,
                        FontAttributes = FontAttributes.Bold
                    });
                }
                if (Status == SkedFixtureStatus.Postponed)
                {
                    str.Spans.Add(new Span()
                    {
                        Text = Status.ToString(),
                        ForegroundColor = Color.Red,
                        FontSize = fontSizeSmall,
                        FontAttributes = FontAttributes.Bold
                    });
                }
                // Either default status shows the same "Defaulted" label; which side defaulted is
                // shown per team by FormattedScoreString.
                if (Status == SkedFixtureStatus.AwayDefault || Status == SkedFixtureStatus.HomeDefault)
                {
                    str.Spans.Add(new Span()
                    {
                        Text = "Defaulted",
                        ForegroundColor = Color.Red,
                        FontSize = fontSizeSmall,
                        FontAttributes = FontAttributes.Bold
                    });
                }
                return str;
            }
        }

        public string GameScoreSubmittedByUserName { get; set; }

        public bool DoesSupportStartingPlayers => SportType == SportType.Rugby || SportType == SportType.RugbyLeague ||
                                                  SportType == SportType.Football || SportType == SportType.Futsal;

        public bool DoesSupportFrontRowPlayers => SportType == SportType.Rugby || SportType == SportType.RugbyLeague;

        public bool DoesSupportCaptainPlayers => SportType == SportType.Hockey;

        public bool TeamSheetRequiredForScoring { get; set; }

        public bool RequiresVaccinePass { get; set; }
        
        /// <summary>
        /// Builds the team name span, then optionally a large score span and a default-result span.
        /// The resource keys "WhiteText", "Green" and "Primary" must exist in the application
        /// resources for the casts to succeed.
        /// </summary>
        private FormattedString FormattedScoreString(TeamSide teamSide)
        {
            var str = new FormattedString();

            var teamName = teamSide == TeamSide.Home ? HomeTeamName : AwayTeamName;
            // A zero team id on the requested side replaces the name with "BYE", even when a name
            // is stored.
            if ((teamSide == TeamSide.Home ? HomeTeamId : AwayTeamId) == 0)
            {
                teamName = "BYE";
            }

            str.Spans.Add(new Span()
            {
                Text = teamName,
                ForegroundColor = (Color)Application.Current.Resources["WhiteText"]
            });
            // Scores are shown only for HasStarted, not for InProgress, and only when the server
            // or local score is not null.
            if (Status == SkedFixtureStatus.HasStarted)
            {
                var score = teamSide == TeamSide.Home ? this.FinalHomeScore : this.FinalAwayScore;
                if (score != null)
                {
                    Color color = (Color)Application.Current.Resources["Green"];
                    // Any result status other than None turns the score red instead of green.
                    if (ResultStatus != SkedFixtureResultStatus.None)
                    {
                        color = Color.Red;
                    }
                    str.Spans.Add(new Span()
                    {
                        FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Span)),
                        Text = $" {score}",
                        ForegroundColor = color,
                        FontAttributes = FontAttributes.Bold
                    });
                }
            }

            // The two default branches mirror each other: the side that did not default gets "
            // WBD" and the defaulting side gets " LBD".
            if (Status == SkedFixtureStatus.AwayDefault)
            {
                str.Spans.Add(new Span()
                {
                    FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Span)),
                    Text = teamSide == TeamSide.Home ? " WBD" : " LBD",
                    ForegroundColor = (Color)Application.Current.Resources["Primary"],
                    FontAttributes = FontAttributes.Bold
                });
            }

            if (Status == SkedFixtureStatus.HomeDefault)
            {
                str.Spans.Add(new Span()
                {
                    FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Span)),
                    Text = teamSide == TeamSide.Away ? " WBD" : " LBD",
                    ForegroundColor = (Color)Application.Current.Resources["Primary"],
                    FontAttributes = FontAttributes.Bold
                });
            }

            return str;
        }
    }
}

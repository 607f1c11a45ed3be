/*
 * Holds one fixture between a home and an away team as a row that sqlite-net can store and as an
 * object a UI can bind to. Each settable property skips equal values, stores the new one, then
 * raises change notifications for itself and for any computed property that reads it. Computed
 * properties derive further values from the stored ones: final scores, bye detection, which side
 * the current user acts for, a sport category parsed from free text, and period settings parsed
 * from JSON. Two lazy caches (_sportType and _gamePeriodSettings) are filled on first read. After
 * editing the parsed period settings, call GamePeriodSettingsToJsonBacking so the stored JSON text
 * matches.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Newtonsoft.Json;
using Sporty.Application.Dal.PersistenceModels.Chat;
using SQLite;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.Models;
using GarmeRen.Officials;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Sporty.Shared.Interfaces;

namespace Sporty.Shared.Dal.PersistenceModels.Officials;

public class Fixture : BindableModel, IId, IFixture, IFixtureModifiedTime
{
    private string? _customScoreDisplay;
    private int? _awayScore;
    private int _awayTeamId;
    private int _awaysectionTeamId;
    private string? _awayTeamLogo;
    private string _awayTeamName;
    private string _awayTeamOrgId;
    private string _awayTeamOrgName;
    private string _awayTeamOrgNameShort;
    private bool _canScoreAwayTeam;
    private bool _canScoreHomeTeam;
    private DateTime? _gameCompleted;
    private string? _gameCompletedComment;
    private DateTime? _gameScoreSubmittedToApi;
    private DateTime _gameStart;
    private DateTime? _modifiedTime;
    private string? _grade;
    private int? _homeScore;
    private int _homeTeamId;
    private int _homesectionTeamId;
    private string? _homeTeamLogo;
    private string _homeTeamName;
    private string _homeTeamOrgId;
    private string _homeTeamOrgName;
    private string _homeTeamOrgNameShort;
    /// <summary>
    /// Backing field for the Id primary key; nothing in this class assigns it except the Id setter.
    /// </summary>
    private int _idNonAuto;
    private bool _isAwayTeamAdmin;
    private bool _isHomeTeamAdmin;
    private bool _isTeamSheetCompleted;
    private int? _localAwayScore;
    private int? _localHomeScore;
    private string? _locationName;
    private double _locationLat;
    private double _locationLng;
    private string? _season;
    private string? _sport;
    private DateTime? _teamSheetSubmittedToApiDate;
    private string? _teamSheetSubmittedBy;
    private SkedFixtureResultStatus _resultStatus;
    private DateTime? _segregationTimerPausedOn;
    private DateTime? _segregationTimerStartedOn;
    private ScorerPermissions _scorerPermissions;
    /// <summary>
    /// CurrentPeriod starts at 1 on a new instance, so period counting is 1-based unless a caller
    /// sets another value.
    /// </summary>
    private int _period = 1;
    private SkedFixtureStatus _status;
    /// <summary>
    /// Lazy cache for SportType: null until the first read of SportType while Sport is non-null,
    /// then returned as-is on every later read.
    /// </summary>
    private SportType? _sportType;
    private string? _gamePeriodSettingsJson;
    /// <summary>
    /// Lazy cache for the object parsed from _gamePeriodSettingsJson; only the
    /// GamePeriodSettingsJson setter clears it.
    /// </summary>
    private GamePeriodSettings? _gamePeriodSettings;
    private string? _gameScoreSubmittedByUserName;
    private bool _teamSheetRequiredForScoring;
    private string? _gameDayPlayerFormUrl;
    private bool _preventNonContractedPlayersInMatchDay;
    private int? _limitTotalPlayersInMatchDay;
    private int? _limitTotalOfficialsInMatchDay;
    private int? _limitForeignersInMatchDay;
    private int? _limitYouthPlayersAge;
    private int? _limitMinYouthPlayer;
    private int? _limitMaxYouthPlayer;
    private List<TeamChatMember2> _chatTeamMembers;
    private bool _promptToRemoveNonParticipants;
    private string? _scoringTemplateName;
    private bool _isSetScoring;


    public string? CustomScoreDisplay
    {
        get => _customScoreDisplay;
        set
        {
            // Every setter follows this pattern: an equal value returns early so no notification
            // fires, and strings are compared ordinally, so values that differ only in case count
            // as a change.
            if (string.Equals(_customScoreDisplay, value, StringComparison.Ordinal)) return;
            _customScoreDisplay = value;
            OnPropertyChanged();
        }
    }

    public int? AwayScore
    {
        get => _awayScore;
        set
        {
            if (_awayScore == value) return;
            _awayScore = value;
            // Both FinalAwayScore and IsGameOver read AwayScore, so bound views of those computed
            // values must be told to refresh before the property's own notification is raised.
            OnPropertyChanged(nameof(FinalAwayScore));
            OnPropertyChanged(nameof(IsGameOver));
            OnPropertyChanged();
        }
    }

    public int AwayTeamId
    {
        get => _awayTeamId;
        set
        {
            if (_awayTeamId == value) return;
            _awayTeamId = value;
            // HasBye reads both team ids, so either id setter has to raise it.
            OnPropertyChanged(nameof(HasBye));
            OnPropertyChanged();
        }
    }

    public int AwaySectionTeamId
    {
        get => _awaysectionTeamId;
        set
        {
            if (_awaysectionTeamId == value) return;
            _awaysectionTeamId = value;
            OnPropertyChanged();
        }
    }

    public string? AwayTeamLogo
    {
        get => _awayTeamLogo;
        set
        {
            if (string.Equals(_awayTeamLogo, value, StringComparison.Ordinal)) return;
            _awayTeamLogo = value;
            OnPropertyChanged();
        }
    }

    public string AwayTeamName
    {
        get => _awayTeamName;
        set
        {
            if (string.Equals(_awayTeamName, value, StringComparison.Ordinal)) return;
            _awayTeamName = value;
            // The combined display name reads both AwayTeamOrgName and AwayTeamName, so both
            // setters raise it.
            OnPropertyChanged(nameof(AwayTeamOrgNameAndTeamName));
            OnPropertyChanged();
        }
    }

    public string AwayTeamOrgId
    {
        get => _awayTeamOrgId;
        set
        {
            if (string.Equals(_awayTeamOrgId, value, StringComparison.Ordinal)) return;
            _awayTeamOrgId = value;
            OnPropertyChanged();
        }
    }

    public string AwayTeamOrgName
    {
        get => _awayTeamOrgName;
        set
        {
            if (string.Equals(_awayTeamOrgName, value, StringComparison.Ordinal)) return;
            _awayTeamOrgName = value;
            OnPropertyChanged(nameof(AwayTeamOrgNameAndTeamName));
            OnPropertyChanged();
        }
    }

    public string? AwayTeamOrgNameShort
    {
        get => _awayTeamOrgNameShort;
        set
        {
            if (string.Equals(_awayTeamOrgNameShort, value, StringComparison.Ordinal)) return;
            _awayTeamOrgNameShort = value;
            OnPropertyChanged();
        }
    }

    public bool CanScoreAwayTeam
    {
        get => _canScoreAwayTeam;
        set
        {
            if (_canScoreAwayTeam == value) return;
            _canScoreAwayTeam = value;
            // IsTeamScorer reads this flag, and IsLoggedInUser reads IsTeamScorer, so both must be
            // refreshed.
            OnPropertyChanged(nameof(IsTeamScorer));
            OnPropertyChanged(nameof(IsLoggedInUser));
            OnPropertyChanged();
        }
    }

    public bool CanScoreHomeTeam
    {
        get => _canScoreHomeTeam;
        set
        {
            if (_canScoreHomeTeam == value) return;
            _canScoreHomeTeam = value;
            OnPropertyChanged(nameof(IsTeamScorer));
            OnPropertyChanged(nameof(IsLoggedInUser));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The official score wins over the local one whenever it is set. Example: AwayScore null and
    /// LocalAwayScore 3 gives 3; once AwayScore becomes 2 the result is 2, whatever the local
    /// value.
    /// </summary>
    public int? FinalAwayScore => AwayScore ?? LocalAwayScore;
    public int? FinalHomeScore => HomeScore ?? LocalHomeScore;

    public DateTime? GameCompleted
    {
        get => _gameCompleted;
        set
        {
            if (_gameCompleted == value) return;
            _gameCompleted = value;
            // IsGameOver reads GameCompleted directly, so setting a completion time can flip it to
            // true even when no score is set.
            OnPropertyChanged(nameof(IsGameOver));
            OnPropertyChanged();
        }
    }

    public string? GameCompletedComment
    {
        get => _gameCompletedComment;
        set
        {
            if (string.Equals(_gameCompletedComment, value, StringComparison.Ordinal)) return;
            _gameCompletedComment = value;
            OnPropertyChanged();
        }
    }

    public DateTime? GameScoreSubmittedToApi
    {
        get => _gameScoreSubmittedToApi;
        set
        {
            if (_gameScoreSubmittedToApi == value) return;
            _gameScoreSubmittedToApi = value;
            // IsGameOverLocally depends only on this timestamp, not on GameCompleted or the
            // scores.
            OnPropertyChanged(nameof(IsGameOverLocally));
            OnPropertyChanged();
        }
    }

    public DateTime GameStart
    {
        get => _gameStart;
        set
        {
            if (_gameStart == value) return;
            _gameStart = value;
            // All three formatted strings below are computed from GameStart on each read, so each
            // needs its own notification.
            OnPropertyChanged(nameof(GameStartDay));
            OnPropertyChanged(nameof(GameStartDayTime));
            OnPropertyChanged(nameof(GameStartTimeOnly));
            OnPropertyChanged();
        }
    }

    public DateTime? ModifiedTime
    {
        get => _modifiedTime;
        set
        {
            if (_modifiedTime == value) return;
            _modifiedTime = value;
            OnPropertyChanged();
        }
    }
    
    /// <summary>
    /// The formats use the current culture's day and month names. "h:mm tt" gives a 12-hour clock
    /// with the culture's AM/PM designator and no leading zero on the hour.
    /// </summary>
    public string GameStartDay => GameStart.ToString("ddd d MMM");
    public string GameStartDayTime => GameStart.ToString("ddd d MMM, h:mm tt");
    public string GameStartTimeOnly => GameStart.ToString("h:mm tt");

    public string? Grade
    {
        get => _grade;
        set
        {
            if (string.Equals(_grade, value, StringComparison.Ordinal)) return;
            _grade = value;
            OnPropertyChanged(nameof(SeasonSportGrade));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// A team id of 0 on either side counts as a bye. Example: HomeTeamId 12 and AwayTeamId 0 gives
    /// true.
    /// </summary>
    public bool HasBye => AwayTeamId == 0 || HomeTeamId == 0;

    public int? HomeScore
    {
        get => _homeScore;
        set
        {
            if (_homeScore == value) return;
            _homeScore = value;
            OnPropertyChanged(nameof(FinalHomeScore));
            OnPropertyChanged(nameof(IsGameOver));
            OnPropertyChanged();
        }
    }

    public int HomeTeamId
    {
        get => _homeTeamId;
        set
        {
            if (_homeTeamId == value) return;
            _homeTeamId = value;
            OnPropertyChanged(nameof(HasBye));
            OnPropertyChanged();
        }
    }

    public int HomeSectionTeamId
    {
        get => _homesectionTeamId;
        set
        {
            if (_homesectionTeamId == value) return;
            _homesectionTeamId = value;
            OnPropertyChanged();
        }
    }

    public string? HomeTeamLogo
    {
        get => _homeTeamLogo;
        set
        {
            if (string.Equals(_homeTeamLogo, value, StringComparison.Ordinal)) return;
            _homeTeamLogo = value;
            OnPropertyChanged();
        }
    }

    public string HomeTeamName
    {
        get => _homeTeamName;
        set
        {
            if (string.Equals(_homeTeamName, value, StringComparison.Ordinal)) return;
            _homeTeamName = value;
            OnPropertyChanged(nameof(HomeTeamOrgNameAndTeamName));
            OnPropertyChanged();
        }
    }
    /// <summary>
    /// Plain concatenation: a null org name leaves the result starting with ": " followed by the
    /// team name.
    /// </summary>
    public string HomeTeamOrgNameAndTeamName => HomeTeamOrgName + ": " + HomeTeamName;
    public string AwayTeamOrgNameAndTeamName => AwayTeamOrgName + ": " + AwayTeamName;

    public string HomeTeamOrgId
    {
        get => _homeTeamOrgId;
        set
        {
            if (string.Equals(_homeTeamOrgId, value, StringComparison.Ordinal)) return;
            _homeTeamOrgId = value;
            OnPropertyChanged();
        }
    }

    public string HomeTeamOrgName
    {
        get => _homeTeamOrgName;
        set
        {
            if (string.Equals(_homeTeamOrgName, value, StringComparison.Ordinal)) return;
            _homeTeamOrgName = value;
            OnPropertyChanged(nameof(HomeTeamOrgNameAndTeamName));
            OnPropertyChanged();
        }
    }

    public string? HomeTeamOrgNameShort
    {
        get => _homeTeamOrgNameShort;
        set
        {
            if (string.Equals(_homeTeamOrgNameShort, value, StringComparison.Ordinal)) return;
            _homeTeamOrgNameShort = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// sqlite-net uses this as the table key. It has no AutoIncrement attribute, so the caller must
    /// supply the id before inserting.
    /// </summary>
    [PrimaryKey]
    public int Id
    {
        get => _idNonAuto;
        set
        {
            if (_idNonAuto == value) return;
            _idNonAuto = value;
            OnPropertyChanged();
        }
    }

    public bool IsAwayTeamAdmin
    {
        get => _isAwayTeamAdmin;
        set
        {
            if (_isAwayTeamAdmin == value) return;
            _isAwayTeamAdmin = value;
            // TeamSide and TeamSideHomePreferred both check the admin flags before scorer
            // permissions, so changing admin status can change the resolved side.
            OnPropertyChanged(nameof(IsTeamAdmin));
            OnPropertyChanged(nameof(IsLoggedInUser));
            OnPropertyChanged(nameof(TeamSide));
            OnPropertyChanged(nameof(TeamSideHomePreferred));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// True as soon as any one of GameCompleted, HomeScore or AwayScore is set; LocalHomeScore and
    /// LocalAwayScore are not considered.
    /// </summary>
    public bool IsGameOver => (GameCompleted != null) || HomeScore != null || AwayScore != null;
    public bool IsGameOverLocally => GameScoreSubmittedToApi != null;

    public bool IsHomeTeamAdmin
    {
        get => _isHomeTeamAdmin;
        set
        {
            if (_isHomeTeamAdmin == value) return;
            _isHomeTeamAdmin = value;
            OnPropertyChanged(nameof(IsTeamAdmin));
            OnPropertyChanged(nameof(IsLoggedInUser));
            OnPropertyChanged(nameof(TeamSide));
            OnPropertyChanged(nameof(TeamSideHomePreferred));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The three flags build on one another: IsLoggedInUser is true when the user is an admin of
    /// either team or may score for either team.
    /// </summary>
    public bool IsTeamAdmin => IsAwayTeamAdmin || IsHomeTeamAdmin;
    public bool IsTeamScorer => CanScoreAwayTeam || CanScoreHomeTeam;
    public bool IsLoggedInUser => IsTeamAdmin || IsTeamScorer;
        
    [Obsolete("Do not use. You can get details by calling the extension method .GetTeamSheetSubmission(teamId)")]
    public bool IsTeamSheetCompleted
    {
        get => _isTeamSheetCompleted;
        set
        {
            if (_isTeamSheetCompleted == value) return;
            _isTeamSheetCompleted = value;
            OnPropertyChanged();
        }
    }

    public int? LocalAwayScore
    {
        get => _localAwayScore;
        set
        {
            if (_localAwayScore == value) return;
            _localAwayScore = value;
            // Local scores feed only the Final* values. IsGameOver ignores them, so it is not
            // raised here.
            OnPropertyChanged(nameof(FinalAwayScore));
            OnPropertyChanged();
        }
    }

    public int? LocalHomeScore
    {
        get => _localHomeScore;
        set
        {
            if (_localHomeScore == value) return;
            _localHomeScore = value;
            OnPropertyChanged(nameof(FinalHomeScore));
            OnPropertyChanged();
        }
    }

    public string? Location
    {
        get => _locationName;
        set
        {
            if (string.Equals(_locationName, value, StringComparison.Ordinal)) return;
            _locationName = value;
            OnPropertyChanged();
        }
    }

    public double LocationLat
    {
        get => _locationLat;
        set
        {
            if (_locationLat == value) return;
            _locationLat = value;
            // HasLocationGps reads both coordinates, so each coordinate setter raises it.
            OnPropertyChanged("HasLocationGps");
            OnPropertyChanged();
        }
    }

    public double LocationLng
    {
        get => _locationLng;
        set
        {
            if (_locationLng == value) return;
            _locationLng = value;
            OnPropertyChanged("HasLocationGps");
            OnPropertyChanged();
        }
    }

    public string? Season
    {
        get => _season;
        set
        {
            if (string.Equals(_season, value, StringComparison.Ordinal)) return;
            _season = value;
            OnPropertyChanged(nameof(SeasonSportGrade));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Null parts interpolate as empty text. Example: Season null, Sport "Netball", Grade "A" gives
    /// " Netball, A".
    /// </summary>
    public string SeasonSportGrade => $"{Season} {Sport}, {Grade}";

    /// <summary>
    /// A coordinate pair of exactly (0, 0) counts as having no location; any non-zero latitude or
    /// longitude counts as having one.
    /// </summary>
    public bool HasLocationGps => LocationLat != 0 || LocationLng != 0;

    /// <summary>
    /// A null settings object makes the lifted comparison false, so missing or blank JSON means no
    /// periods.
    /// </summary>
    public bool HasPeriod => GamePeriodSettings?.NumberOfPeriods > 0;

    public string? Sport
    {
        get => _sport;
        set
        {
            if (string.Equals(_sport, value, StringComparison.Ordinal)) return;
            _sport = value;
            OnPropertyChanged(nameof(SeasonSportGrade));
            // SportType and every sport-dependent flag below are computed from Sport, so a change
            // to Sport raises all of them along with the period settings.
            OnPropertyChanged(nameof(SportType));
            OnPropertyChanged(nameof(GamePeriodSettings));
            OnPropertyChanged("HasPeriod");
            OnPropertyChanged(nameof(DoesSupportStartingPlayers));
            OnPropertyChanged(nameof(DoesSupportFrontRowPlayers));
            OnPropertyChanged(nameof(DoesSupportGoalkeeperPlayers));
            OnPropertyChanged(nameof(DoesSupportCaptainPlayers));
            OnPropertyChanged(nameof(IsSetBasedSport));
            OnPropertyChanged();
        }
    }

    public DateTime? TeamSheetSentToApi
    {
        get => _teamSheetSubmittedToApiDate;
        set
        {
            if (_teamSheetSubmittedToApiDate == value) return;
            _teamSheetSubmittedToApiDate = value;
            OnPropertyChanged();
        }
    }

    public string? TeamSheetSubmittedBy
    {
        get => _teamSheetSubmittedBy;
        set
        {
            if (string.Equals(_teamSheetSubmittedBy, value, StringComparison.Ordinal)) return;
            _teamSheetSubmittedBy = value;
            OnPropertyChanged();
        }
    }

    public SkedFixtureResultStatus ResultStatus
    {
        get => _resultStatus;
        set
        {
            if (_resultStatus == value) return;
            _resultStatus = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Admin flags take precedence over scorer permissions, and away admin is checked first.
    /// Example: IsHomeTeamAdmin true with ScorerPermissions AwayOnly gives Home. When both admin
    /// flags are true the result is Away.
    /// </summary>
    public TeamSide TeamSide
    {
        get
        {
            if (IsAwayTeamAdmin == true)
            {
                return TeamSide.Away;
            } 
            if(IsHomeTeamAdmin == true)
            {
                return TeamSide.Home;
            }

            if (ScorerPermissions == ScorerPermissions.HomeOnly)
            {
                return TeamSide.Home;
            }

            if (ScorerPermissions == ScorerPermissions.AwayOnly)
            {
                return TeamSide.Away;
            }
            return TeamSide.Unknown;
        }
    }

    /// <summary>
    /// The checks are ordered so that any home claim wins over any away claim. Example:
    /// IsAwayTeamAdmin true with ScorerPermissions HomeOnly gives Home here, while TeamSide gives
    /// Away.
    /// </summary>
    public TeamSide TeamSideHomePreferred
    {
        get
        {
            if (IsHomeTeamAdmin == true || ScorerPermissions == ScorerPermissions.HomeOnly)
            {
                return TeamSide.Home;
            } 
            if(IsAwayTeamAdmin == true || ScorerPermissions == ScorerPermissions.AwayOnly)
            {
                return TeamSide.Away;
            }
            return TeamSide.Unknown;
        }
    }

    public DateTime? TimerPausedOn
    {
        get => _segregationTimerPausedOn;
        set
        {
            if (_segregationTimerPausedOn == value) return;
            _segregationTimerPausedOn = value;
            OnPropertyChanged();
        }
    }

    public DateTime? TimerStartedOn
    {
        get => _segregationTimerStartedOn;
        set
        {
            if (_segregationTimerStartedOn == value) return;
            _segregationTimerStartedOn = value;
            OnPropertyChanged();
        }
    }

    public ScorerPermissions ScorerPermissions
    {
        get => _scorerPermissions;
        set
        {
            if (_scorerPermissions == value) return;
            _scorerPermissions = value;
            // Both side properties fall back to scorer permissions, so they are raised here.
            OnPropertyChanged(nameof(TeamSide));
            OnPropertyChanged(nameof(TeamSideHomePreferred));
            OnPropertyChanged();
        }
    }

    public int CurrentPeriod
    {
        get => _period;
        set
        {
            if (_period == value) return;
            _period = value;
            OnPropertyChanged();
        }
    }

    public SkedFixtureStatus Status
    {
        get => _status;
        set
        {
            if (_status == value) return;
            _status = value;
            OnPropertyChanged();
        }
    }
    
    /// <summary>
    /// True when the resolved SportType equals any of the given values. Passing no arguments gives
    /// false.
    /// </summary>
    public bool IsSport(params SportType[] sports)
    {
        return sports.Contains(SportType);
    }
    
    public SportType SportType
    {
        get
        {
            // A value already cached is returned without looking at Sport again.
            if (_sportType != null) return (SportType)_sportType;
            // A null Sport returns IgnoredSport without filling the cache, so a later non-null
            // Sport is still parsed.
            if (Sport == null) return SportType.IgnoredSport;

            // Matching uses lower-cased text with the current culture, and many sports accept both
            // spaced and unspaced spellings. Example: "Rugby League" becomes "rugby league" and
            // maps to RugbyLeague. Surrounding whitespace is not trimmed, so " rugby" falls to the
            // default.
            switch (Sport.ToLower())
            {
                // The wheelchair spellings map to the same Basketball value as plain basketball.
                case "wheelchairbasketball":
                case "wheelchair basketball":
                case "basketball":
                    _sportType = SportType.Basketball;
                    break;
                case "basketball (school sport)":
                    _sportType = SportType.BasketballSchoolSport;
                    break;
                case "ultimate frisbee" :
                case "ultimatefrisbee" :
                    _sportType = SportType.UltimateFrisbee;
                    break;
                case "volleyball" :
                case "volley ball" :
                    _sportType = SportType.Volleyball;
                    break;
                case "volleyball (school sport)" :
                    _sportType = SportType.VolleyballSchoolSport;
                    break;
                case "tennis":
                    _sportType = SportType.Tennis;
                    break;
                
                case "tabletennis" :
                case "table tennis" :
                    _sportType = SportType.TableTennis;
                    break;
                case "squash":
                    _sportType = SportType.Squash;
                    break;
                case "korfball":
                    _sportType = SportType.Korfball;
                    break;
                case "ki o rahi" :
                case "kiorahi" :
                    _sportType = SportType.KiORahi;
                    break;
                case "bowls":
                    _sportType = SportType.Bowls;
                    break;
                case "boccia":
                    _sportType = SportType.Boccia;
                    break;
                // Unlike most school-sport entries, the badminton school-sport text maps to plain
                // Badminton.
                case "badminton" :
                case "badminton (school sport)" :
                    _sportType = SportType.Badminton;
                    break;
                case "rugby":
                    _sportType = SportType.Rugby;
                    break;
                case "rugby union (school sport)":
                    _sportType = SportType.RugbySchoolSport;
                    break;
                case "rugbyleague (school sport)":
                case "rugby league (school sport)":
                    _sportType = SportType.RugbyLeagueSchoolSport;
                    break;
                case "rugbyleague" :
                case "rugby league" :
                    _sportType = SportType.RugbyLeague;
                    break;
                case "football":
                    _sportType = SportType.Football;
                    break;
                case "football (school sport)":
                    _sportType = SportType.FootballSchoolSport;
                    break;
                case "futsal":
                    _sportType = SportType.Futsal;
                    break;
                case "futsal (school sport)":
                    _sportType = SportType.FutsalSchoolSport;
                    break;
                case "hockey":
                    _sportType = SportType.Hockey;
                    break;
                case "softball":
                    _sportType = SportType.Softball;
                    break;
                case "softball (school sport)":
                    _sportType = SportType.SoftballSchoolSport;
                    break;
                case "netball":
                    _sportType = SportType.Netball;
                    break;
                case "touch" :
                    _sportType = SportType.Touch;
                    break;
                case "touch (school sport)":
                    _sportType = SportType.TouchSchoolSport;
                    break;
                case "maorirugbyleague" :
                case "maori rugby league" :
                    _sportType = SportType.MaoriRugbyLeague;
                    break;
                // Any text not listed above maps to IgnoredSport, and that result is cached like
                // any other.
                default:
                    _sportType = SportType.IgnoredSport;
                    break;
            }

            return (SportType)_sportType;
        }
    }

    /// <summary>
    /// The ordinary side rule is used unless homePreferred is true, in which case the home-first
    /// rule applies instead. Example: both admin flags true gives AwayTeamId by default and
    /// HomeTeamId with homePreferred. An Unknown side gives 0.
    /// </summary>
    public int GetMySideTeamId(bool homePreferred = false)
    {
        TeamSide teamSide = TeamSide;
            
        if (homePreferred == true)
        {
            teamSide = TeamSideHomePreferred;
        }

        if (teamSide == TeamSide.Home) return HomeTeamId;
        if (teamSide == TeamSide.Away) return AwayTeamId;

        // 0 is also the id a bye side carries, so a result of 0 does not tell an unresolved side
        // apart from a bye.
        return 0;
    }

    /// <summary>
    /// Maps a side to its stored team id; Unknown gives 0.
    /// </summary>
    public int GetTeamIdForSide(TeamSide side)
    {
        if (side == TeamSide.Away) return AwayTeamId;
        if (side == TeamSide.Home) return HomeTeamId;

        return 0;
    }

    /// <summary>
    /// Only a Home side puts the home team first. Both Away and Unknown return (AwayTeamId,
    /// HomeTeamId).
    /// </summary>
    public (int mySide, int otherSide) GetTeamIds()
    {
        if (TeamSide == TeamSide.Home)
        {
            return (mySide: HomeTeamId, otherSide: AwayTeamId);
        }

        return (mySide: AwayTeamId, otherSide: HomeTeamId);
    }

    /// <summary>
    /// Home is checked first, so when both ids equal teamId the result is Home. Example: with both
    /// ids 0, GetSideForTeamId(0) gives Home.
    /// </summary>
    public TeamSide GetSideForTeamId(int teamId)
    {
        if (HomeTeamId == teamId) return TeamSide.Home;
        if (AwayTeamId == teamId) return TeamSide.Away;
        return TeamSide.Unknown;

    }
    
    /// <summary>
    /// Away is checked first here, the reverse of GetSideForTeamId. The short name is used unless
    /// it is null; an empty short name is returned as it is. An id matching neither team gives an
    /// empty string.
    /// </summary>
    public string GetShortOrgName(int teamId)
    {
        if (AwayTeamId == teamId) return AwayTeamOrgNameShort ?? AwayTeamOrgName;
        if (HomeTeamId == teamId) return HomeTeamOrgNameShort ?? HomeTeamOrgName;
        return string.Empty;
    }
        
    /// <summary>
    /// The full org name is used only when the short name is null.
    /// </summary>
    public string GetHomeTeamShortOrgName()
    {
        return HomeTeamOrgNameShort ?? HomeTeamOrgName;
    }
    public string GetAwayTeamShortOrgName()
    {
        return AwayTeamOrgNameShort ?? AwayTeamOrgName;
    }

    public string? GamePeriodSettingsJson
    {
        get => _gamePeriodSettingsJson;
        set
        {
            if (string.Equals(_gamePeriodSettingsJson, value, StringComparison.Ordinal)) return;
            _gamePeriodSettingsJson = value;
            // Clearing the cache makes the next read of GamePeriodSettings parse the new text. The
            // setter returns early on identical text, so in that case the cached object is kept.
            _gamePeriodSettings = null;
            OnPropertyChanged(nameof(GamePeriodSettings));
            OnPropertyChanged();
        }
    }

    public GamePeriodSettings? GamePeriodSettings
    {
        get
        {
            // The first deserialized object is kept in _gamePeriodSettings and returned on later
            // reads until the JSON text changes.
            if (_gamePeriodSettings != null) return _gamePeriodSettings;

            // Blank text returns null and leaves the cache empty, so each later read checks the
            // text again.
            if (GamePeriodSettingsJson.IsNullOrWhiteSpace()) return null;

            // If the JSON parses to null, the cache stays empty and the next read parses the text
            // again.
            _gamePeriodSettings = JsonConvert.DeserializeObject<GamePeriodSettings>(GamePeriodSettingsJson!);

            // For a sport that IsTouch reports as touch, the period count is forced to 2 on the
            // cached object, whatever the JSON said. Later reads return that same modified object.
            if (SportType.IsTouch() && _gamePeriodSettings != null)
            {
                _gamePeriodSettings.NumberOfPeriods = 2;
            }
            return _gamePeriodSettings;
        }
    }

    /// <summary>
    /// Writes the current settings object, including in-memory edits and the touch override, back
    /// into GamePeriodSettingsJson. When the text differs, that setter drops the cache and the next
    /// read parses the new text. A null settings object is serialized as the text "null", which
    /// later parses back to null.
    /// </summary>
    public void GamePeriodSettingsToJsonBacking()
    {
        GamePeriodSettingsJson = JsonConvert.SerializeObject(GamePeriodSettings);
    }

    public string? GameScoreSubmittedByUserName
    {
        get => _gameScoreSubmittedByUserName;
        set
        {
            if (string.Equals(_gameScoreSubmittedByUserName, value, StringComparison.Ordinal)) return;
            _gameScoreSubmittedByUserName = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Each sport-dependent flag below is an exact membership test on SportType, so a new SportType
    /// value must be added to each list that should include it.
    /// </summary>
    public bool DoesSupportStartingPlayers =>
        SportType is SportType.Rugby or SportType.RugbySchoolSport or SportType.RugbyLeague or SportType.RugbyLeagueSchoolSport or SportType.MaoriRugbyLeague or SportType.Football or SportType.Futsal;

    public bool DoesSupportFrontRowPlayers =>
        SportType is SportType.Rugby or SportType.RugbySchoolSport or SportType.RugbyLeague or SportType.MaoriRugbyLeague or SportType.RugbyLeagueSchoolSport;

    public bool DoesSupportGoalkeeperPlayers =>
        SportType is SportType.Football or SportType.Futsal or SportType.FootballSchoolSport or SportType.FutsalSchoolSport;

    public bool DoesSupportCaptainPlayers => SportType is SportType.Hockey;

    public bool TeamSheetRequiredForScoring
    {
        get => _teamSheetRequiredForScoring;
        set
        {
            if (_teamSheetRequiredForScoring == value) return;
            _teamSheetRequiredForScoring = value;
            OnPropertyChanged();
        }
    }

    public string? GameDayPlayerFormUrl
    {
        get => _gameDayPlayerFormUrl;
        set
        {
            if (string.Equals(_gameDayPlayerFormUrl, value, StringComparison.Ordinal)) return;
            _gameDayPlayerFormUrl = value;
            // HasGameDayWalkOnPlayerRegistrations is computed from this URL, so it is raised here.
            OnPropertyChanged(nameof(HasGameDayWalkOnPlayerRegistrations));
            OnPropertyChanged();
        }
    }

    public bool PreventNonContractedPlayersInMatchDay
    {
        get => _preventNonContractedPlayersInMatchDay;
        set
        {
            if (_preventNonContractedPlayersInMatchDay == value) return;
            _preventNonContractedPlayersInMatchDay = value;
            OnPropertyChanged();
        }
    }

    public int? LimitTotalPlayersInMatchDay
    {
        get => _limitTotalPlayersInMatchDay;
        set
        {
            if (_limitTotalPlayersInMatchDay == value) return;
            _limitTotalPlayersInMatchDay = value;
            OnPropertyChanged();
        }
    }

    public int? LimitTotalOfficialsInMatchDay
    {
        get => _limitTotalOfficialsInMatchDay;
        set
        {
            if (_limitTotalOfficialsInMatchDay == value) return;
            _limitTotalOfficialsInMatchDay = value;
            OnPropertyChanged();
        }
    }

    public int? LimitForeignersInMatchDay
    {
        get => _limitForeignersInMatchDay;
        set
        {
            if (_limitForeignersInMatchDay == value) return;
            _limitForeignersInMatchDay = value;
            OnPropertyChanged();
        }
    }

    public int? LimitYouthPlayersAge
    {
        get => _limitYouthPlayersAge;
        set
        {
            if (_limitYouthPlayersAge == value) return;
            _limitYouthPlayersAge = value;
            OnPropertyChanged();
        }
    }

    public int? LimitMinYouthPlayer
    {
        get => _limitMinYouthPlayer;
        set
        {
            if (_limitMinYouthPlayer == value) return;
            _limitMinYouthPlayer = value;
            OnPropertyChanged();
        }
    }

    public int? LimitMaxYouthPlayer
    {
        get => _limitMaxYouthPlayer;
        set
        {
            if (_limitMaxYouthPlayer == value) return;
            _limitMaxYouthPlayer = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// True when the form URL has non-blank text.
    /// </summary>
    public bool HasGameDayWalkOnPlayerRegistrations => !GameDayPlayerFormUrl.IsNullOrWhiteSpace();

    /// <summary>
    /// sqlite-net's Ignore attribute keeps this list out of the table, so it is not stored with the
    /// row and must be filled again after loading.
    /// </summary>
    [Ignore]
    public List<TeamChatMember2>? ChatTeamMembers
    {
        get => _chatTeamMembers;
        set
        {
            // List<T> uses reference equality, so assigning a new list with the same contents
            // still notifies, while changing the existing list in place raises nothing.
            if (Equals(_chatTeamMembers, value)) return;
            _chatTeamMembers = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The listed rugby, touch, football and futsal types always report 2, whatever the settings
    /// say. Example: Football with settings of 3 periods gives 2.
    /// </summary>
    public int NumberOfPeriods()
    {
        if (SportType == SportType.Rugby ||
            SportType == SportType.RugbySchoolSport ||
            SportType == SportType.RugbyLeague ||
            SportType == SportType.RugbyLeagueSchoolSport ||
            SportType == SportType.Touch ||
            SportType == SportType.TouchSchoolSport ||
            SportType == SportType.Football ||
            SportType == SportType.Futsal ||
            SportType == SportType.FootballSchoolSport ||
            SportType == SportType.FutsalSchoolSport ||
            SportType == SportType.MaoriRugbyLeague)
        {
            return 2;
        }

        // Other sports use the settings' count, or 1 when there are no settings. Example: Netball
        // with 4 in the settings gives 4, and Netball with no JSON gives 1. A stored count of 0
        // comes back as 0, not 1.
        return GamePeriodSettings?.NumberOfPeriods ?? 1;
    }
    
    /// <summary>
    /// Delegates to the IsSetBasedSport extension on the resolved SportType, so the Sport setter
    /// raises it too.
    /// </summary>
    public bool IsSetBasedSport => SportType.IsSetBasedSport();

    public bool PromptToRemoveNonParticipants
    {
        get => _promptToRemoveNonParticipants;
        set
        {
            if (_promptToRemoveNonParticipants == value) return;
            _promptToRemoveNonParticipants = value;
            OnPropertyChanged();
        }
    }

    public string? ScoringTemplateName
    {
        get => _scoringTemplateName;
        set
        {
            if (string.Equals(_scoringTemplateName, value, StringComparison.Ordinal)) return;
            _scoringTemplateName = value;
            OnPropertyChanged();
        }
    }

    public bool IsSetScoring
    {
        get => _isSetScoring;
        set
        {
            if (_isSetScoring == value) return;
            _isSetScoring = value;
            OnPropertyChanged();
        }
    }
}

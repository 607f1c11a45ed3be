/*
 * Defines the closed set of game event kinds as Ardalis SmartEnum members, each with a name, a
 * numeric value, the sport it belongs to, the points it carries and an optional display label.
 * SmartEnum finds the public static readonly fields of the class by reflection, so a new member
 * needs only a new field, and lookups by name or value then return it. Members are single shared
 * instances grouped by sport. School-sport variants are separate members with their own SportType
 * and values, and no two members share a value. Cards, substitutions, timeouts, fouls and sin bins
 * all carry zero Points.
 */
using Ardalis.SmartEnum;
using GarmeRen.General;

namespace Sporty.Shared.Enums
{
    /// <summary>
    /// Sealed with private constructors, so the static fields below are the only instances; lookups
    /// by name or value go through the SmartEnum base.
    /// </summary>
    public sealed class GameEventType : SmartEnum<GameEventType>
    {
        /// <summary>
        /// School-sport variants use their own SportType, so filtering on Rugby does not return
        /// RugbyTrySchoolSport.
        /// </summary>
        public SportType SportType { get; }

        /// <summary>
        /// Points carried by one occurrence of the event. For example, RugbyTry at 5 plus
        /// RugbyConversion at 2 gives 7, the same as one RugbyPenaltyTry.
        /// </summary>
        public int Points { get; }

        /// <summary>
        /// Null only for NetballGoal, the one member built with the four-argument constructor; code
        /// that shows labels must allow for that.
        /// </summary>
        public string? DisplayName { get;}

        /// <summary>
        /// Defaults to true, and six members set it false in their initializers. Each member is one
        /// shared instance, so setting it at runtime changes it for every reader in the process.
        /// </summary>
        public bool Selectable { get; set; } = true;

        /// <summary>
        /// Leaves DisplayName null.
        /// </summary>
        private GameEventType(string name, int value, SportType sportType, int points) : base(name, value)
        {
            SportType = sportType;
            Points = points;
        }

        /// <summary>
        /// Used by every member except NetballGoal.
        /// </summary>
        private GameEventType(string name, int value, SportType sportType, int points, string displayName) : base(name, value)
        {
            SportType = sportType;
            Points = points;
            DisplayName = displayName;
        }

        /// <summary>
        /// Carries one point and has no display label.
        /// </summary>
        public static readonly GameEventType NetballGoal = new GameEventType("NetballGoal", 13, SportType.Netball, 1);

        /// <summary>
        /// The only basic softball member with non-zero Points.
        /// </summary>
        public static readonly GameEventType SoftballRun = new GameEventType("SoftballRun", 9, SportType.Softball, 1, "Run");
        /// <summary>
        /// Strike, out and ball are recorded as events but carry no points.
        /// </summary>
        public static readonly GameEventType SoftballStrike = new GameEventType("SoftballStrike", 12, SportType.Softball, 0, "Strike");
        public static readonly GameEventType SoftballOut = new GameEventType("SoftballOut", 10, SportType.Softball, 0, "Out");
        public static readonly GameEventType SoftballBall = new GameEventType("SoftballBall", 11, SportType.Softball, 0, "Ball");
        public static readonly GameEventType SoftballTieBreaker = new GameEventType("SoftballTieBreaker", 26, SportType.Softball, 0, "TieBreaker");
        /// <summary>
        /// The substitution and designated-runner members come in On/Off pairs with consecutive
        /// values from 28 to 33.
        /// </summary>
        public static readonly GameEventType SoftballBattingSubstitutionOn = new GameEventType("SoftballBattingSubstitutionOn", 28, SportType.Softball, 0, "BattingSubstitutionOn");
        public static readonly GameEventType SoftballBattingSubstitutionOff = new GameEventType("SoftballBattingSubstitutionOff", 29, SportType.Softball, 0, "BattingSubstitutionOff");
        public static readonly GameEventType SoftballFieldingSubstitutionOn = new GameEventType("SoftballFieldingSubstitutionOn", 30, SportType.Softball, 0, "FieldingSubstitutionOn");
        public static readonly GameEventType SoftballFieldingSubstitutionOff = new GameEventType("SoftballFieldingSubstitutionOff", 31, SportType.Softball, 0, "FieldingSubstitutionOff");
        public static readonly GameEventType SoftballDesignatedRunnerOn = new GameEventType("SoftballDesignatedRunnerOn", 32, SportType.Softball, 0, "DesignatedRunnerOn");
        public static readonly GameEventType SoftballDesignatedRunnerOff = new GameEventType("SoftballDesignatedRunnerOff", 33, SportType.Softball, 0, "DesignatedRunnerOff");

        /// <summary>
        /// School-sport softball mirrors the softball set under its own SportType, with values
        /// between 89 and 109 that never overlap the softball values.
        /// </summary>
        public static readonly GameEventType SoftballSchoolSportBall = new GameEventType("SoftballSchoolSportBall", 91, SportType.SoftballSchoolSport, 0, "Ball");
        public static readonly GameEventType SoftballSchoolSportOut = new GameEventType("SoftballSchoolSportOut", 90, SportType.SoftballSchoolSport, 0, "Out");
        public static readonly GameEventType SoftballSchoolSportRun = new GameEventType("SoftballSchoolSportRun", 89, SportType.SoftballSchoolSport, 1, "Run");
        public static readonly GameEventType SoftballSchoolSportBattingSubstitutionOff = new GameEventType("SoftballSchoolSportBattingSubstitutionOff", 105, SportType.SoftballSchoolSport, 0, "BattingSubstitutionOff");
        public static readonly GameEventType SoftballSchoolSportBattingSubstitutionOn = new GameEventType("SoftballSchoolSportBattingSubstitutionOn", 104, SportType.SoftballSchoolSport, 0, "BattingSubstitutionOn");
        public static readonly GameEventType SoftballSchoolSportDesignatedRunnerOff = new GameEventType("SoftballSchoolSportDesignatedRunnerOff", 109, SportType.SoftballSchoolSport, 0, "DesignatedRunnerOff");
        public static readonly GameEventType SoftballSchoolSportDesignatedRunnerOn = new GameEventType("SoftballSchoolSportDesignatedRunnerOn", 108, SportType.SoftballSchoolSport, 0, "DesignatedRunnerOn");
        public static readonly GameEventType SoftballSchoolSportFieldingSubstitutionOff = new GameEventType("SoftballSchoolSportFieldingSubstitutionOff", 107, SportType.SoftballSchoolSport, 0, "FieldingSubstitutionOff");
        public static readonly GameEventType SoftballSchoolSportFieldingSubstitutionOn = new GameEventType("SoftballSchoolSportFieldingSubstitutionOn", 106, SportType.SoftballSchoolSport, 0, "FieldingSubstitutionOn");
        public static readonly GameEventType SoftballSchoolSportStrike = new GameEventType("SoftballSchoolSportStrike", 92, SportType.SoftballSchoolSport, 0, "Strike");
        /// <summary>
        /// Its label differs in letter case from SoftballTieBreaker's, so comparing labels across
        /// the two sets needs a case-insensitive match.
        /// </summary>
        public static readonly GameEventType SoftballSchoolSportTiebreaker = new GameEventType("SoftballSchoolSportTiebreaker", 102, SportType.SoftballSchoolSport, 0, "Tiebreaker");

        //Hockey

        public static readonly GameEventType HockeyGoal = new GameEventType("HockeyGoal", 24, SportType.Hockey, 1, "Goal");
        /// <summary>
        /// Hockey cards carry zero points; only HockeyGoal and HockeyShootoutGoal score, one point
        /// each.
        /// </summary>
        public static readonly GameEventType HockeyGreen1Card = new GameEventType("HockeyGreen1Card", 34, SportType.Hockey, 0, "Green 1");
        public static readonly GameEventType HockeyYellow3Card = new GameEventType("HockeyYellow3Card", 35, SportType.Hockey, 0, "Yellow 3");
        public static readonly GameEventType HockeyYellow4Card = new GameEventType("HockeyYellow4Card", 68, SportType.Hockey, 0, "Yellow 4");
        public static readonly GameEventType HockeyYellow5Card = new GameEventType("HockeyYellow5Card", 69, SportType.Hockey, 0, "Yellow 5");
        public static readonly GameEventType HockeyYellow6Card = new GameEventType("HockeyYellow6Card", 70, SportType.Hockey, 0, "Yellow 6");
        public static readonly GameEventType HockeyRedCard = new GameEventType("HockeyRedCard", 36, SportType.Hockey, 0, "Red Card");
        /// <summary>
        /// Scores one point like HockeyGoal but is a separate member, so shootout goals can be told
        /// apart by type.
        /// </summary>
        public static readonly GameEventType HockeyShootoutGoal = new GameEventType("HockeyShootoutGoal", 37, SportType.Hockey, 1, "Shootout Goal");

        /// <summary>
        /// The RugbyLeague sport has only this substitution pair; tries and goals exist only in the
        /// Maori and school-sport variants.
        /// </summary>
        public static readonly GameEventType RugbyLeagueSubOff = new GameEventType("RugbyLeagueSubOff", 49, SportType.RugbyLeague, 0, "Sub Off");
        public static readonly GameEventType RugbyLeagueSubOn = new GameEventType("RugbyLeagueSubOn", 50, SportType.RugbyLeague, 0, "Sub On");

        /// <summary>
        /// Maori rugby league scoring is try and penalty try 4, conversion and penalty 2, and field
        /// goal 1, so a try plus its conversion gives 6.
        /// </summary>
        public static readonly GameEventType MaoriRugbyLeagueTry = new GameEventType("MaoriRugbyLeagueTry", 79, SportType.MaoriRugbyLeague, 4, "Try");
        public static readonly GameEventType MaoriRugbyLeaguePenaltyTry = new GameEventType("MaoriRugbyLeaguePenaltyTry", 73, SportType.MaoriRugbyLeague, 4, "Penalty Try");
        public static readonly GameEventType MaoriRugbyLeagueConversion = new GameEventType("MaoriRugbyLeagueConversion", 71, SportType.MaoriRugbyLeague, 2, "Conversion");
        public static readonly GameEventType MaoriRugbyLeaguePenalty = new GameEventType("MaoriRugbyLeaguePenalty", 74, SportType.MaoriRugbyLeague, 2, "Penalty");
        public static readonly GameEventType MaoriRugbyLeagueFieldGoal = new GameEventType("MaoriRugbyLeagueFieldGoal", 72, SportType.MaoriRugbyLeague, 1, "Field Goal");
        /// <summary>
        /// Sin bin and send off carry no points.
        /// </summary>
        public static readonly GameEventType MaoriRugbyLeagueSinBin = new GameEventType("MaoriRugbyLeagueSinBin", 76, SportType.MaoriRugbyLeague, 0, "Sin Bin");
        public static readonly GameEventType MaoriRugbyLeagueSendOff = new GameEventType("MaoriRugbyLeagueSendOff", 75, SportType.MaoriRugbyLeague, 0, "Send Off");
        /// <summary>
        /// These two members are tagged with the MaoriRugbyLeague sport, so filtering by sport
        /// lists them under Maori rugby league, apart from RugbyLeagueSubOff and
        /// RugbyLeagueSubOn.
        /// </summary>
        public static readonly GameEventType MaoriRugbyLeagueSubOff = new GameEventType("MaoriRugbyLeagueSubOff", 77, SportType.MaoriRugbyLeague, 0, "Sub Off");
        public static readonly GameEventType MaoriRugbyLeagueSubOn = new GameEventType("MaoriRugbyLeagueSubOn", 78, SportType.MaoriRugbyLeague, 0, "Sub On");


        /// <summary>
        /// School-sport rugby league repeats the Maori rugby league points for every matching
        /// event: try and penalty try 4, conversion and penalty 2, field goal 1.
        /// </summary>
        public static readonly GameEventType RugbyLeagueSchoolSportConversion = new GameEventType("RugbyLeagueSchoolSportConversion", 95, SportType.RugbyLeagueSchoolSport, 2, "Conversion");
        public static readonly GameEventType RugbyLeagueSchoolSportFieldGoal = new GameEventType("RugbyLeagueSchoolSportFieldGoal", 97, SportType.RugbyLeagueSchoolSport, 1, "Field Goal");
        public static readonly GameEventType RugbyLeagueSchoolSportPenaltyTry = new GameEventType("RugbyLeagueSchoolSportPenaltyTry", 94, SportType.RugbyLeagueSchoolSport, 4, "Penalty Try");
        public static readonly GameEventType RugbyLeagueSchoolSportPenalty = new GameEventType("RugbyLeagueSchoolSportPenalty", 96, SportType.RugbyLeagueSchoolSport, 2, "Penalty");
        public static readonly GameEventType RugbyLeagueSchoolSportSendOff = new GameEventType("RugbyLeagueSchoolSportSendOff", 99, SportType.RugbyLeagueSchoolSport, 0, "Send Off");
        public static readonly GameEventType RugbyLeagueSchoolSportSinBin = new GameEventType("RugbyLeagueSchoolSportSinBin", 98, SportType.RugbyLeagueSchoolSport, 0, "Sin Bin");
        public static readonly GameEventType RugbyLeagueSchoolSportSubOff = new GameEventType("RugbyLeagueSchoolSportSubOff", 125, SportType.RugbyLeagueSchoolSport, 0, "Sub Off");
        public static readonly GameEventType RugbyLeagueSchoolSportSubOn = new GameEventType("RugbyLeagueSchoolSportSubOn", 126, SportType.RugbyLeagueSchoolSport, 0, "Sub On");
        public static readonly GameEventType RugbyLeagueSchoolSportTry = new GameEventType("RugbyLeagueSchoolSportTry", 93, SportType.RugbyLeagueSchoolSport, 4, "Try");

        /// <summary>
        /// A touch try carries one point, unlike the rugby tries.
        /// </summary>
        public static readonly GameEventType TouchTry = new GameEventType("TouchTry", 27, SportType.Touch, 1, "Try");
        public static readonly GameEventType TouchSinBin = new GameEventType("TouchSinBin", 51, SportType.Touch, 0, "Sin Bin");
        public static readonly GameEventType TouchSendOff = new GameEventType("TouchSendOff", 52, SportType.Touch, 0, "Send Off");

        /// <summary>
        /// The object initializer sets Selectable to false after the constructor runs; the
        /// school-sport drop off below does the same.
        /// </summary>
        public static readonly GameEventType TouchDropOff = new GameEventType("TouchDropOff", 53, SportType.Touch, 0, "Drop Off") { Selectable = false };
        public static readonly GameEventType TouchSchoolSportDropOff = new GameEventType("TouchSchoolSportDropOff", 129, SportType.TouchSchoolSport, 0, "Drop Off") { Selectable = false };
        public static readonly GameEventType TouchSchoolSportSendOff = new GameEventType("TouchSchoolSportSendOff", 128, SportType.TouchSchoolSport, 0, "Send off");
        public static readonly GameEventType TouchSchoolSportSinBin = new GameEventType("TouchSchoolSportSinBin", 127, SportType.TouchSchoolSport, 0, "Sin bin");
        public static readonly GameEventType TouchSchoolSportTry = new GameEventType("TouchSchoolSportTry", 103, SportType.TouchSchoolSport, 1, "Try");

        /// <summary>
        /// Goal and penalty each carry one point, so Points alone cannot tell a football penalty
        /// from a goal.
        /// </summary>
        public static readonly GameEventType FootballGoal = new GameEventType("FootballGoal", 25, SportType.Football, 1, "Goal");
        public static readonly GameEventType FootballPenalty = new GameEventType("FootballPenalty", 54, SportType.Football, 1, "Penalty");

        /// <summary>
        /// Cards carry zero points; the temporary dismissal and team-official cards are separate
        /// members with values 155 to 157.
        /// </summary>
        public static readonly GameEventType FootballYellowCard = new GameEventType("FootballYellowCard", 55, SportType.Football, 0, "Yellow Card");
        public static readonly GameEventType FootballYellowCardTemporaryDismissal = new GameEventType("FootballYellowCardTemporaryDismissal", 155, SportType.Football, 0, "Yellow Card Temporary Dismissal");

        public static readonly GameEventType FootballTeamOfficialYellowCard = new GameEventType("FootballTeamOfficialYellowCard", 156, SportType.Football, 0, "Team Official Yellow Card");
        public static readonly GameEventType FootballTeamOfficialRedCard = new GameEventType("FootballTeamOfficialRedCard", 157, SportType.Football, 0, "Team Official Red Card");

        public static readonly GameEventType FootballRedCard = new GameEventType("FootballRedCard", 56, SportType.Football, 0, "Red Card");
        
        /// <summary>
        /// Football substitutions are not selectable, while the football school-sport pair keeps
        /// the default of true.
        /// </summary>
        public static readonly GameEventType FootballSubOn = new GameEventType("FootballSubOn", 57, SportType.Football, 0, "Sub On") { Selectable = false };
        public static readonly GameEventType FootballSubOff = new GameEventType("FootballSubOff", 58, SportType.Football, 0, "Sub off") { Selectable = false };
        /// <summary>
        /// Zero points, so a missed penalty adds nothing while FootballPenalty adds one.
        /// </summary>
        public static readonly GameEventType FootballPenaltyMiss = new GameEventType("FootballPenaltyMiss", 161, SportType.Football, 0, "Penalty Miss");

        /// <summary>
        /// Futsal mirrors football, with two penalty distances that each carry one point.
        /// </summary>
        public static readonly GameEventType FutsalGoal = new GameEventType("FutsalGoal", 59, SportType.Futsal, 1, "Goal");
        public static readonly GameEventType FutsalPenalty6m = new GameEventType("FutsalPenalty6m", 60, SportType.Futsal, 1, "6m Penalty");
        public static readonly GameEventType FutsalPenalty10m = new GameEventType("FutsalPenalty10m", 61, SportType.Futsal, 1, "10m Penalty");
        public static readonly GameEventType FutsalYellowCard = new GameEventType("FutsalYellowCard", 62, SportType.Futsal, 0, "Yellow Card");
        public static readonly GameEventType FutsalYellowCardTemporaryDismissal = new GameEventType("FutsalYellowCardTemporaryDismissal", 158, SportType.Futsal, 0, "Yellow Card Temporary Dismissal");

        public static readonly GameEventType FutsalTeamOfficialYellowCard = new GameEventType("FutsalTeamOfficialYellowCard", 159, SportType.Futsal, 0, "Team Official Yellow Card");
        public static readonly GameEventType FutsalTeamOfficialRedCard = new GameEventType("FutsalTeamOfficialRedCard", 160, SportType.Futsal, 0, "Team Official Red Card");

        public static readonly GameEventType FutsalRedCard = new GameEventType("FutsalRedCard", 63, SportType.Futsal, 0, "Red Card");
        /// <summary>
        /// Timeout and team foul carry zero points and stay selectable.
        /// </summary>
        public static readonly GameEventType FutsalTimeout = new GameEventType("FutsalTimeout", 64, SportType.Futsal, 0, "Timeout");
        public static readonly GameEventType FutsalTeamFoul = new GameEventType("FutsalTeamFoul", 65, SportType.Futsal, 0, "Team Foul");
        /// <summary>
        /// Futsal substitutions, like football's, are not selectable.
        /// </summary>
        public static readonly GameEventType FutsalSubOn = new GameEventType("FutsalSubOn", 66, SportType.Futsal, 0, "Sub On") { Selectable = false };
        public static readonly GameEventType FutsalSubOff = new GameEventType("FutsalSubOff", 67, SportType.Futsal, 0, "Sub Off") { Selectable = false };

        /// <summary>
        /// Goal is the only school-sport football member with points; its penalty carries zero,
        /// unlike FootballPenalty.
        /// </summary>
        public static readonly GameEventType FootballSchoolSportGoal = new GameEventType("FootballSchoolSportGoal", 101, SportType.FootballSchoolSport, 1, "Goal");
        public static readonly GameEventType FootballSchoolSportPenalty = new GameEventType("FootballSchoolSportPenalty", 130, SportType.FootballSchoolSport, 0, "Penalty");
        public static readonly GameEventType FootballSchoolSportRedCard = new GameEventType("FootballSchoolSportRedCard", 132, SportType.FootballSchoolSport, 0, "Red Card");
        public static readonly GameEventType FootballSchoolSportSubOff = new GameEventType("FootballSchoolSportSubOff", 134, SportType.FootballSchoolSport, 0, "Sub Off");
        public static readonly GameEventType FootballSchoolSportSubOn = new GameEventType("FootballSchoolSportSubOn", 133, SportType.FootballSchoolSport, 0, "Sub On");
        public static readonly GameEventType FootballSchoolSportYellowCard = new GameEventType("FootballSchoolSportYellowCard", 131, SportType.FootballSchoolSport, 0, "Yellow Card");

        /// <summary>
        /// School-sport futsal penalties carry zero points, unlike the futsal ones, so only
        /// FutsalSchoolSportGoal scores.
        /// </summary>
        public static readonly GameEventType FutsalSchoolSport10mPenalty = new GameEventType("FutsalSchoolSport10mPenalty", 137, SportType.FutsalSchoolSport, 0, "10m Penalty");
        public static readonly GameEventType FutsalSchoolSport6mPenalty = new GameEventType("FutsalSchoolSport6mPenalty", 136, SportType.FutsalSchoolSport, 0, "6m Penalty");
        public static readonly GameEventType FutsalSchoolSportGoal = new GameEventType("FutsalSchoolSportGoal", 135, SportType.FutsalSchoolSport, 1, "Goal");
        public static readonly GameEventType FutsalSchoolSportRedCard = new GameEventType("FutsalSchoolSportRedCard", 139, SportType.FutsalSchoolSport, 0, "Red Card");
        public static readonly GameEventType FutsalSchoolSportSubOff = new GameEventType("FutsalSchoolSportSubOff", 143, SportType.FutsalSchoolSport, 0, "Sub Off");
        public static readonly GameEventType FutsalSchoolSportSubOn = new GameEventType("FutsalSchoolSportSubOn", 142, SportType.FutsalSchoolSport, 0, "Sub On");
        public static readonly GameEventType FutsalSchoolSportTeamFoul = new GameEventType("FutsalSchoolSportTeamFoul", 141, SportType.FutsalSchoolSport, 0, "Team Foul");
        public static readonly GameEventType FutsalSchoolSportTimeout = new GameEventType("FutsalSchoolSportTimeout", 140, SportType.FutsalSchoolSport, 0, "Timeout");
        public static readonly GameEventType FutsalSchoolSportYellowCard = new GameEventType("FutsalSchoolSportYellowCard", 138, SportType.FutsalSchoolSport, 0, "Yellow Card");

        /// <summary>
        /// Rugby union scoring is try 5, conversion 2, penalty and drop goal 3, and penalty try 7.
        /// For example, two tries, one conversion and a penalty give 5 + 5 + 2 + 3 = 15. Rugby is
        /// also listed in AppSettings.SportsWithScoresThatStack.
        /// </summary>
        public static readonly GameEventType RugbyTry = new GameEventType("RugbyTry", 1, SportType.Rugby, 5, "Try");
        public static readonly GameEventType RugbyYellow = new GameEventType("RugbyYellow", 6, SportType.Rugby, 0, "Yellow");
        public static readonly GameEventType RugbyBlue = new GameEventType("RugbyBlue", 8, SportType.Rugby, 0, "Blue");
        public static readonly GameEventType RugbyConversion = new GameEventType("RugbyConversion", 2, SportType.Rugby, 2, "Conversion");
        public static readonly GameEventType RugbyDropGoal = new GameEventType("RugbyDropGoal", 4, SportType.Rugby, 3, "Drop Goal");
        public static readonly GameEventType RugbyPenaltyTry = new GameEventType("RugbyPenaltyTry", 5, SportType.Rugby, 7, "Penalty Try");
        public static readonly GameEventType RugbyPenalty = new GameEventType("RugbyPenalty", 3, SportType.Rugby, 3, "Penalty");
        public static readonly GameEventType RugbyRed = new GameEventType("RugbyRed", 7, SportType.Rugby, 0, "Red");

        /// <summary>
        /// Uses RugbyUnionSchoolSport with the same points as the rugby members and values 81 to
        /// 88.
        /// </summary>
        public static readonly GameEventType RugbyTrySchoolSport = new GameEventType("RugbyTrySchoolSport", 81, SportType.RugbyUnionSchoolSport, 5, "Try");
        public static readonly GameEventType RugbyYellowSchoolSport = new GameEventType("RugbyYellowSchoolSport", 86, SportType.RugbyUnionSchoolSport, 0, "Yellow");
        public static readonly GameEventType RugbyBlueSchoolSport = new GameEventType("RugbyBlueSchoolSport", 88, SportType.RugbyUnionSchoolSport, 0, "Blue");
        public static readonly GameEventType RugbyConversionSchoolSport = new GameEventType("RugbyConversionSchoolSport", 82, SportType.RugbyUnionSchoolSport, 2, "Conversion");
        public static readonly GameEventType RugbyDropGoalSchoolSport = new GameEventType("RugbyDropGoalSchoolSport", 84, SportType.RugbyUnionSchoolSport, 3, "Drop Goal");
        public static readonly GameEventType RugbyPenaltyTrySchoolSport = new GameEventType("RugbyPenaltyTrySchoolSport", 85, SportType.RugbyUnionSchoolSport, 7, "Penalty Try");
        public static readonly GameEventType RugbyPenaltySchoolSport = new GameEventType("RugbyPenaltySchoolSport", 83, SportType.RugbyUnionSchoolSport, 3, "Penalty");
        public static readonly GameEventType RugbyRedSchoolSport = new GameEventType("RugbyRedSchoolSport", 87, SportType.RugbyUnionSchoolSport, 0, "Red");

        /// <summary>
        /// Carry 1, 2 and 3 points, so Basketball3Point plus Basketball1Point totals 4.
        /// </summary>
        public static readonly GameEventType Basketball1Point = new GameEventType("Basketball1Point", 41, SportType.Basketball, 1, "+1 Point");
        public static readonly GameEventType Basketball2Point = new GameEventType("Basketball2Point", 42, SportType.Basketball, 2, "+2 Points");
        public static readonly GameEventType Basketball3Point = new GameEventType("Basketball3Point", 43, SportType.Basketball, 3, "+3 Points");
        /// <summary>
        /// A foul carries zero points.
        /// </summary>
        public static readonly GameEventType BasketballFoul = new GameEventType("BasketballFoul", 40, SportType.Basketball, 0, "Foul");

        /// <summary>
        /// School-sport basketball repeats the basketball points, with values 116 to 119.
        /// </summary>
        public static readonly GameEventType BasketballSchoolSport1Point = new GameEventType("BasketballSchoolSport1Point", 117, SportType.BasketballSchoolSport, 1, "+1 Point");
        public static readonly GameEventType BasketballSchoolSport2Point = new GameEventType("BasketballSchoolSport2Point", 118, SportType.BasketballSchoolSport, 2, "+2 Points");
        public static readonly GameEventType BasketballSchoolSport3Point = new GameEventType("BasketballSchoolSport3Point", 119, SportType.BasketballSchoolSport, 3, "+3 Points");
        public static readonly GameEventType BasketballSchoolSportFoul = new GameEventType("BasketballSchoolSportFoul", 116, SportType.BasketballSchoolSport, 0, "Foul");

        /// <summary>
        /// The only member for the Generic sport, carrying one point per event.
        /// </summary>
        public static readonly GameEventType GenericPoint = new GameEventType("GenericPoint", 80, SportType.Generic, 1, "Point");
    }
}

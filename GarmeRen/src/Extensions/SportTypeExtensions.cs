/*
 * Sorts SportType values into groups. Two public arrays list the set-based sports and the
 * final-score sports, and the predicates test membership in those arrays or in small fixed groups
 * of sport variants. The arrays overlap but differ: IndoorBowls and IndoorBowlsSchoolSport are
 * only set-based, while Boccia, Korfball, KiORahi, UltimateFrisbee and the Basketball variants are
 * only final-score.
 */
using GarmeRen.General;

namespace GarmeRen.Extensions
{
    public static class SportTypeExtensions
    {
        /// <summary>
        /// Each sport here appears with its SchoolSport variant, fourteen entries in all.
        /// </summary>
        public static readonly SportType[] SetBasedSportTypes =
        [
            SportType.Tennis,
            SportType.TableTennis,
            SportType.Squash,
            SportType.Badminton,
            SportType.Bowls,
            SportType.IndoorBowls,
            SportType.Volleyball,
            SportType.VolleyballSchoolSport,
            SportType.TennisSchoolSport,
            SportType.TableTennisSchoolSport,
            SportType.SquashSchoolSport,
            SportType.BadmintonSchoolSport,
            SportType.BowlsSchoolSport,
            SportType.IndoorBowlsSchoolSport
        ];

        public static readonly SportType[] FinalScoreSportTypes =
        [
            SportType.Badminton,
            SportType.BadmintonSchoolSport,
            SportType.Boccia,
            SportType.Bowls,
            SportType.BowlsSchoolSport,
            SportType.KiORahi,
            SportType.KiORahiSchoolSport,
            SportType.Korfball,
            SportType.TableTennis,
            SportType.TableTennisSchoolSport,
            SportType.Tennis,
            SportType.TennisSchoolSport,
            SportType.Squash,
            SportType.SquashSchoolSport,
            SportType.UltimateFrisbee,
            SportType.Volleyball,
            SportType.VolleyballSchoolSport,
            SportType.Basketball,
            SportType.BasketballSchoolSport
        ];

        /// <summary>
        /// Scans the array linearly, so adding a sport to FinalScoreSportTypes changes this result
        /// without touching the method.
        /// </summary>
        public static bool IsFinalScoreSport(this SportType type) => FinalScoreSportTypes.Contains(type);

        public static bool IsSetBasedSport(this SportType type) => SetBasedSportTypes.Contains(type);

        /// <summary>
        /// Unlike the array checks, these predicates use fixed patterns; a new variant has to be
        /// added to the pattern itself.
        /// </summary>
        public static bool IsBasketball(this SportType sportType) =>
            sportType
                is SportType.Basketball
                or SportType.BasketballSchoolSport;

        public static bool IsFootballFutsal(this SportType sportType) =>
            sportType
                is SportType.Football
                or SportType.Futsal
                or SportType.FootballSchoolSport
                or SportType.FutsalSchoolSport;

        public static bool IsTouch(this SportType sportType) =>
            sportType
                is SportType.Touch
                or SportType.TouchSchoolSport;

        /// <summary>
        /// MaoriRugbyLeague counts as rugby league here, although the pattern has no SchoolSport
        /// variant for it.
        /// </summary>
        public static bool IsRugbyLeague(this SportType sportType) =>
            sportType
                is SportType.RugbyLeague
                or SportType.MaoriRugbyLeague
                or SportType.RugbyLeagueSchoolSport;

        public static bool IsSoftball(this SportType sportType) =>
            sportType
                is SportType.Softball
                or SportType.SoftballSchoolSport;
    }
}

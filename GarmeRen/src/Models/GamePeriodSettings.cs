/*
 * Game timing values. GameLengthInMinutes is NumberOfPeriods × PeriodDuration (4 × 15 gives 60),
 * and HalfLengthInMinutes is one PeriodDuration.
 */
namespace GarmeRen.Models
{
    public class GamePeriodSettings
    {
        public int PeriodDuration { get; set; }

        public int GameLengthInMinutes => NumberOfPeriods * PeriodDuration;

        public int HalfLengthInMinutes => PeriodDuration;

        public int NumberOfPeriods { get; set; }

        public int TimeBetweenGames { get; set; }

        public int TotalGameDuration { get; set; }
    }
}

/*
 * Builds the period choices offered for a fixture, choosing their shape by sport type. Softball
 * gets numbered innings from 1 up to a configured maximum. Football types get eight fixed named
 * periods, where the timed ones carry a list of selectable minutes. Other sports get numbered
 * periods whose count comes from the fixture's period settings. Every call builds new lists.
 */
using Sporty.Api.Officials.ApiModels;
using GarmeRen.Extensions;
using GarmeRen.General;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GarmeRen.Officials
{
    public static class OfficialsGameValues
    {
        /// <summary>
        /// Generates a list of periods to display based on the specified fixture
        /// Football is special as we want them to select the exact minute
        /// </summary>
        public static IList<PeriodValue> PeriodValues(Fixture fixture)
        {
            // A null fixture or a blank sport yields an empty array rather than null.
            if (string.IsNullOrWhiteSpace(fixture?.Sport)) { return new PeriodValue[0]; }

            // Check if this is softball which starts at 1
            if (fixture.SportType.IsSoftball()) { return GeneralPeriodRange(1, AppSettings.MaxSoftballInnings); }

            // Check if this is a football type sport
            if (fixture.SportType == SportType.Football || fixture.SportType == SportType.Football7A)
            {
                return FootballPeriods();
            }

            // Otherwise this is a time based sport
            return GeneralPeriodRange(1, fixture.GamePeriodSettings.NumberOfPeriods);
        }

        private static IList<PeriodValue> FootballPeriods()
        {
            return new List<PeriodValue>
            {
                new PeriodValue {Period = 1, Name="1st Half", Times = FootballTimes(0, 45)},
                new PeriodValue {Period = 2, Name="2nd Half", Times = FootballTimes(45, 90)},
                new PeriodValue {Period = 3, Name="1st Extra Time", Times = FootballTimes(90, 105)},
                new PeriodValue {Period = 4, Name="2nd Extra Time", Times = FootballTimes(105, 120)},
                new PeriodValue {Period = 5, Name="Penalty Shoot-out", Times = FootballTimes(120, 150)},
                new PeriodValue {Period = 6, Name="Before Match", Times = new List<PeriodTimeValue>()},
                new PeriodValue {Period = 7, Name="During Break", Times = new List<PeriodTimeValue>()},
                new PeriodValue {Period = 8, Name="After Match", Times = new List<PeriodTimeValue>()}
            };
        }

        private static List<PeriodTimeValue> FootballTimes(int start, int end)
        {
            var times = new List<PeriodTimeValue>();
            // Both ends are inclusive, so adjacent periods share a boundary minute: 45 appears in
            // both the 1st and 2nd half lists.
            for (var i = start; i <= end; i++)
            {
                if (i <= 90)
                {
                    times.Add(new PeriodTimeValue {Minute = i, Name = $"{i} min"});
                }
                else
                {
                    // Minutes past 90 are labelled relative to 90, so minute 105 becomes "90 min +
                    // 15"; this applies to the extra-time and shoot-out lists.
                    var extraTime = i - 90;
                    times.Add(new PeriodTimeValue {Minute = i, Name = $"90 min + {extraTime}"});
                }
            }
            return times;
        }

        private static List<PeriodValue> GeneralPeriodRange(int start, int end)
        {
            // The count is clamped at zero, so an end below the start gives an empty list instead
            // of an ArgumentOutOfRangeException; (1, 4) gives periods 1 to 4 named "1" to "4".
            return Enumerable.Range(start, Math.Max(0, end - start + 1))
                .Select(x => new PeriodValue() {Period = x, Name = x.ToString()}).ToList();
        }
    }
}

/*
 * Builds the numbered period choices, such as halves or sets, that officials pick from for a
 * fixture, chosen by its sport type. Netball and horse racing use fixed counts, and every other
 * sport counts up from 1 to the fixture's configured number of periods.
 */
using GarmeRen.General;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GarmeRen.Officials
{
    public class OfficialsGameValues
    {
        /// <summary>
        /// For eg. if game period is 1st Half, 2nd Half
        ///  or for tennis 1st set, 2nd set etc.
        /// </summary>
        /// <param name="fixture"></param>
        /// <returns></returns>
        public static IList<int> PeriodValues(Fixture fixture)
        {
            // A null fixture or a blank Sport name yields an empty list.
            if (string.IsNullOrWhiteSpace(fixture?.Sport))
            {
                return new int[0];
            }

            if (fixture.SportType == SportType.Netball)
            {
                return Enumerable.Range(1, 24).ToArray();
            }

            if (fixture.SportType == SportType.HorseRacing)
            {
                return Enumerable.Range(1, 2).ToArray();
            }

            if (fixture.SportType == SportType.TouchFootball)
            {
                // With NumberOfPeriods of 4 this gives 1, 2, 3, 4, and a negative count makes
                // Enumerable.Range throw.
                return Enumerable.Range(1, fixture.GamePeriodSettings.NumberOfPeriods).ToArray();
            }

            if(fixture.SportType == SportType.Tennis
                || fixture.SportType == SportType.TableTennis
                || fixture.SportType == SportType.PingPong
                || fixture.SportType == SportType.Squash)
            {
                return Enumerable.Range(1, fixture.GamePeriodSettings.NumberOfPeriods).ToArray();
            }

            // Sports not matched above use the same configured count.
            return Enumerable.Range(1, fixture.GamePeriodSettings.NumberOfPeriods).ToArray();
        }

    }
}

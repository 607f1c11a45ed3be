/*
 * Splits the time from a birth date to a given date into years, months and days.
 */
using System;

namespace GarmeRen.Services
{
    public class AgeCalculator
    {
        public AgeCalculator(DateTime dateOfBirth, DateTime at)
        {
            Months = at.Month - dateOfBirth.Month;
            Years = at.Year - dateOfBirth.Year;

            if (at.Day < dateOfBirth.Day) Months--;

            if (Months < 0)
            {
                Years--;
                Months += 12;
            }

            // For example, born March 20 and measured January 10 of a later year: Months goes from
            // -2 to -3, so Years drops by one, Months becomes 9 and Days is 21.
            Days = (at - dateOfBirth.AddMonths(Years * 12 + Months)).Days;
        }

        public int Days { get; set; }
        public int Years { get; set; }
        public int Months { get; set; }
    }
}

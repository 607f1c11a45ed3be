/*
 * Groups a period number and name with a list of PeriodTimeValue entries.
 */
using System.Collections.Generic;

namespace GarmeRen.Officials
{
    public class PeriodValue
    {
        public int Period { get; set; }
        public string Name { get; set; }
        public List<PeriodTimeValue> Times { get; set; }
    }
}

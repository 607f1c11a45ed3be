/*
 * Pairs a minute count with a name; a plain data holder.
 */
namespace GarmeRen.Officials
{
    public class PeriodTimeValue
    {
        public int Minute { get; set; }
        public string Name { get; set; }
    }
}

/*
 * Holds a licence class and derives its display name.
 */
namespace Sporty.Api.Mimevo.Models
{
    public class LicenceClass
    {
        public int    Id                     { get; set; }
        public string Name                   { get; set; }
        public bool   EligibleForChampionship{ get; set; }

        /// <summary>
        /// Example: Name "Junior" with EligibleForChampionship true gives "Junior (CE)"; false
        /// gives "Junior".
        /// </summary>
        public string DisplayName => EligibleForChampionship ? $"{Name} (CE)" : Name;
    }
}

/*
 * SQLite row for a registration form, indexed by organisation, with a subtitle built from sport
 * and season.
 */
using Sporty.Shared.Utils;
using SQLite;

namespace GardaRia.Dal.PersistenceModels
{
    public class RegistrationForm
    {
        [PrimaryKey]
        public int Id { get; set; }

        [Indexed]
        public int OrganisationId { get; set; }

        public string Title { get; set; }

        public string Sport { get; set; }

        public string Season { get; set; }

        /// <summary>
        /// If either part is blank they are joined by a space and trimmed, so "Rugby" with no
        /// season gives "Rugby"; when both are set, "Rugby" and "Winter" give "Rugby - Winter".
        /// </summary>
        public string SubTitle => string.IsNullOrWhiteSpace(Sport) || string.IsNullOrWhiteSpace(Season)
            ? (Sport + " " + Season).Trim()
            : $"{Sport} - {Season}";

        public string Url { get; set; }

        public Xamarin.Forms.Color FontColour => StyleUtil.TextColor();

        public int Order { get; set; }
    }
}

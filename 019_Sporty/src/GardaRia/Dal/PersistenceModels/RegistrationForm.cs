using SQLite;

namespace GardaRia.Dal.PersistenceModels
{
    /// <summary>
    /// This class represents an autoenrollment form for an organisation
    /// </summary>
    public class RegistrationForm
    {
        [PrimaryKey]
        public int Id { get; set; }
        [Indexed]
        public int OrganisationId { get; set; }

        /// <summary>
        /// Title of the page
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Game/Sport for the form
        /// </summary>
        public string Sport { get; set; }

        /// <summary>
        /// Season this form is for
        /// </summary>
        public string Season { get; set; }

        /// <summary>
        /// A combined Sport-Season value
        /// </summary>
        public string SubTitle
        {
            get
            {
                // When one part is missing the dash is dropped and no spaces are left over.
                // "Netball" with no season gives "Netball".
                if (string.IsNullOrWhiteSpace(Sport) || string.IsNullOrWhiteSpace(Season))
                {
                    return (Sport + " " + Season).Trim();
                }
                // Both present gives for example "Netball - Winter 2024".
                return Sport + " - " + Season;
            }
        }

        /// <summary>
        /// The fully qualified URI to open in the webview
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Ordering for display
        /// </summary>
        public int Order { get; set; }
    }
}

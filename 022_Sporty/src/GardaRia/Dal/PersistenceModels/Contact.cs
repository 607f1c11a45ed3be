namespace GardaRia.Dal.PersistenceModels
{
    using SQLite;
    
    /// <summary>
    /// Class to hold the main contact information for the selected organisation
    /// </summary>
    public class Contact
    {
        /// <summary>
        /// Gets or sets the organisation ID.
        /// </summary>
        [PrimaryKey]
        public int OrganisationId { get; set; }

        /// <summary>
        /// Gets or sets the contactAddress.
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Gets or sets the Latitude.
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// Gets or sets the Longitude.
        /// </summary>
        public double Longitude { get; set; }

        /// <summary>
        /// Gets or sets the contact eMail
        /// </summary>
        public string EmailAddress { get; set; }

        /// <summary>
        /// Gets or sets the contact phone number
        /// </summary>
        public string PhoneOne { get; set; }

        /// <summary>
        /// Gets or sets teh phone two number
        /// </summary>
        public string PhoneTwo { get; set; }

        /// <summary>
        /// Gets or sets the contact name.
        /// </summary>
        public string ContactName { get; set; }
    }

}

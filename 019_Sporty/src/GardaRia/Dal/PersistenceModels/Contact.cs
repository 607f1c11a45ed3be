/*
 * SQLite row holding one organisation's contact details and map coordinates; OrganisationId is the
 * primary key, so each organisation has at most one row.
 */
using SQLite;

namespace GardaRia.Dal.PersistenceModels
{
    public class Contact
    {
        [PrimaryKey]
        public int OrganisationId { get; set; }
        public string Address { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneOne { get; set; }
        public string PhoneTwo { get; set; }
        public string ContactName { get; set; }
    }
}

/*
 * Holds a licence id and holder names, which are fixed at construction, plus a settable item
 * number.
 */
namespace GarmeRen.Speedway.Models
{
    public class BasicDriverLicence
    {
        public int ItemNumber { get; set; }

        public BasicDriverLicence(int licenceId, string firstName, string lastName)
        {
            LicenceId = licenceId;
            FirstName = firstName;
            LastName = lastName;
        }

        public string FirstName { get; private set; }
        public int LicenceId { get; private set; }
        public string LastName { get; private set; }

        /// <summary>
        /// Joins the names with one space; a null name leaves only the space and the other name.
        /// </summary>
        public string FullName
        {
            get { return FirstName + " " + LastName; }
        }
    }
}

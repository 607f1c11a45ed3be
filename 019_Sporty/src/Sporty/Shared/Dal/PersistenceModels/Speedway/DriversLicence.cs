/*
 * Flat row of a licence holder's identity, contact, medical and next-of-kin details, every one a
 * string under a caller-set Id. Class and ExtraClasses are free text, not links to DriverClasses
 * ids.
 */
namespace Sporty.Shared.Dal.PersistenceModels.Speedway
{
	public class DriversLicence
	{
		#region Fields

		[SQLite.PrimaryKey]
		public int Id { get; set; }

		public string FirstName { get; set; }

		public string LastName { get; set; }

		public string LicenceNumber { get; set; }

		public string Track { get; set; }

		public string Class { get; set; }

		public string ExtraClasses { get; set; }

		public string Phone { get; set; }

		public string Email { get; set; }

		public string Address { get; set; }

		public string MedicalConditions { get; set; }

		public string NextOfKin { get; set; }

		public string NextOfKinPhone { get; set; }

		#endregion Fields
	}
}

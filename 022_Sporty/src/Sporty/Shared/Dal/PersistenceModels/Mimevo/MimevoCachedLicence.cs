/*
 * Caches a licence for offline use as a SQLite row keyed by event and organisation form response
 * id. The full licence lives as JSON in _CachedJson. Assigning Licence also copies the names and
 * id into plain columns that can be queried. FromOfflineLists turns a downloaded licence array
 * into rows for one event.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Sporty.Api.Mimevo.Response;
using SQLite;

namespace Sporty.Shared.Dal.PersistenceModels.Mimevo
{
    public class MimevoCachedLicence
    {
		LicenceResponse _licence;

		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }
		public int EventId { get; set; }
		public int OrganisationFormResponseId { get; set; }
		public DateTime? LastSignInDate { get; set; }
		public DateTime? LastObservationRequested { get; set; }
		[Ignore]
		public LicenceResponse Licence
		{
			get
			{
				// Deserialized once and kept in _licence for later reads on the same instance.
				if (_licence == null)
				{
					_licence = JsonConvert.DeserializeObject<LicenceResponse>(_CachedJson);
				}

				return _licence;
			}

			set
			{
				FirstName = value.FirstName;
				LastName = value.LastName;
				LicenceId = value.Id;
				_CachedJson = JsonConvert.SerializeObject(value);
			}
		}
		public int LicenceId { get; set; }
		public string LastName { get; set; }
		public string FirstName { get; set; }
		public string _CachedJson { get; set; }

		public static MimevoCachedLicence Create(int eventId, LicenceResponse licence, int organisationFormResponseId)
			=> new MimevoCachedLicence { Licence = licence, EventId = eventId, OrganisationFormResponseId = organisationFormResponseId };

		public static MimevoCachedLicence[] FromOfflineLists(MimevoEvent mimevoEvent, LicenceResponse[] licences)
		{
			List<MimevoCachedLicence> fullList = new List<MimevoCachedLicence>();
			foreach (LicenceResponse licence in licences)
			{
				foreach (int orgId in licence.OrganisationFormResponseIds)
				{
					fullList.Add(new MimevoCachedLicence
					{
						Licence = licence,
						EventId = mimevoEvent.Id,
						OrganisationFormResponseId = orgId,
						FirstName = licence.FirstName,
						LastName = licence.LastName,
					});
					// The break keeps only the first OrganisationFormResponseIds entry, so each
					// licence yields at most one row. For example, ids [7, 9] give one row with 7,
					// and an empty list gives no row.
					break;
				}
			}

			return fullList.ToArray();
		}
	}
}

/*
 * SQLite row for a signed-in user's account details and per-sport preferences. Structured data is
 * kept in JSON string columns with typed accessors. The licence arrays and sign-in defaults are
 * read-only views that deserialize on each access and are written through the Set methods.
 * MimevoOrganisationFormResponseIds reads and writes its column directly. The GetDefault...Track
 * methods pick a starting track from the last one selected, a preferred id or the first available.
 */
using Newtonsoft.Json;
using Sporty.Api.PriteDex.Response;
using Sporty.Api.Mimevo.Response;
using Sporty.Api.Speedway.Response;
using static Sporty.Api.Speedway.Response.TracksResponse;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.PriteDex;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.Models;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using PriteDexTrack = Sporty.Api.PriteDex.Response.TracksResponse.Track;
using MimevoTrack = Sporty.Api.Mimevo.Response.TracksResponse.Track;

namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
    public class UserLoginDetails
    {
		[AutoIncrement]
		[PrimaryKey]
		public int Id { get; set; }
		public string Username { get; set; }
		public string Password { get; set; }
		public string AccessToken { get; set; }
		public long ExpiresAt { get; set; }
		public string FacebookToken { get; set; }
		public string FullName { get; set; }
		public string UserId { get; set; }
		/// <summary>
		/// For example, UserId "abc" gives "UserId_abc", and a null UserId gives "UserId_".
		/// </summary>
		public string UserIdTopic => "UserId_" + UserId;

		//speedway
		public SpeedwayRole SpeedwayRole { get; set; }
		public int? SpeedwayLicenseId { get; set; }
		public int LastSelectedSpeedwayTrackId { get; set; }
		public string SpeedwayAdditionalLicencesJson { get; set; }

		/// <summary>
		/// Falls back to a fixed image file name when ProfileUrl has no value.
		/// </summary>
		public string ProfileUrlOrDefault => ProfileUrl.HasValue() ? ProfileUrl : "profilepicgrey.png";
		public bool IsActive { get; set; }
		public SpeedwayAdditionalLicence[] SpeedwayAdditionalLicences
		{
			get
			{
				// Blank JSON yields an empty array rather than null; any other text goes to
				// JsonConvert with no error handling.
				return SpeedwayAdditionalLicencesJson.IsNullOrWhiteSpace()
					? Array.Empty<SpeedwayAdditionalLicence>()
					: JsonConvert.DeserializeObject<SpeedwayAdditionalLicence[]>(SpeedwayAdditionalLicencesJson);
			}
		}

		//pritedex
		public void SetPriteDexSignInDefaults(PriteDexSignInDefaults data) => PriteDexSignInDefaultsJson = JsonConvert.SerializeObject(data);
		public PriteDexSignInDefaults PriteDexSignInDefaults
		{
			get
			{
				// Returns fresh defaults when nothing is stored, and also when the JSON fails to
				// parse, after writing the error to the console. Each read builds a new object, so
				// changes must be saved through SetPriteDexSignInDefaults.
				if (PriteDexSignInDefaultsJson.IsNullOrWhiteSpace())
				{
					return new PriteDexSignInDefaults();
				}

				try
				{
					return JsonConvert.DeserializeObject<PriteDexSignInDefaults>(PriteDexSignInDefaultsJson);
				}
				catch (Exception err)
				{
					Console.WriteLine(err);
					return new PriteDexSignInDefaults();
				}
			}
		}

		public string PriteDexSignInDefaultsJson { get; set; }
		public PriteDexRole PriteDexRole { get; set; }

		public void SetSpeedwayAdditionalLicencesJson(SpeedwayAdditionalLicence[] data) => SpeedwayAdditionalLicencesJson = JsonConvert.SerializeObject(data);

		public void SetPriteDexAdditionalLicencesJson(PriteDexAdditionalLicence[] data) => PriteDexAdditionalLicencesJson = JsonConvert.SerializeObject(data);

		public PriteDexAdditionalLicence[] PriteDexAdditionalLicences
		{
			get
			{
				return PriteDexAdditionalLicencesJson.IsNullOrWhiteSpace()
					? Array.Empty<PriteDexAdditionalLicence>()
					: JsonConvert.DeserializeObject<PriteDexAdditionalLicence[]>(PriteDexAdditionalLicencesJson);
			}
		}

		public int? PriteDexLicenseId { get; set; }
		public string PriteDexAdditionalLicencesJson { get; set; }

		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string ProfileUrl { get; set; }
		public DateTimeOffset? PriteDexDailyTrackConfirmationDate { get; set; }
		public string PriteDexDailyTrackAndDateConfirmationHash { get; set; }
		public string _MimevoOrganisationFormResponseIdsJson { get; set; }
		[Ignore]
		public int[] MimevoOrganisationFormResponseIds
		{
			get
			{
				// Assigning null stores the text null, which reads back as null rather than an
				// empty array.
				if (_MimevoOrganisationFormResponseIdsJson.IsNullOrWhiteSpace())
				{
					return Array.Empty<int>();
				}

				return JsonConvert.DeserializeObject<int[]>(_MimevoOrganisationFormResponseIdsJson);
			}

			set => _MimevoOrganisationFormResponseIdsJson = JsonConvert.SerializeObject(value);
		}

		public RegistrationRole RegistrationRole { get; set; }
		public int? MimevoLicenseId { get; set; }

		public Track GetDefaultSpeedwayTrack(IEnumerable<Track> tracks, int trackId)
		{
			// Order of preference: the last selected track, then the one matching trackId, then
			// the first in the list, then null if the list is empty. For example, with ids 3, 5
			// and 8, no match on the last selection and trackId 9, track 3 is returned.
			Track track = tracks.FirstOrDefault(x => x.Id == LastSelectedSpeedwayTrackId);
			return track ?? tracks.FirstOrDefault(x => x.Id == trackId) ?? tracks.FirstOrDefault();
		}

		public MimevoTrack GetDefaultMimevoTrack(IEnumerable<MimevoTrack> tracks, int trackId)
		{
			// Same preference order as the speedway version, using LastSelectedMimevoTrackId.
			MimevoTrack track = tracks.FirstOrDefault(x => x.Id == LastSelectedMimevoTrackId);
			return track ?? tracks.FirstOrDefault(x => x.Id == trackId) ?? tracks.FirstOrDefault();
		}

		public PriteDexTrack GetDefaultPriteDexTrack(PriteDexTrack[] tracks, int licenceTrackId)
		{
			PriteDexTrack track = tracks.FirstOrDefault(x => x.Id == LastSelectedPriteDexTrackId);
			// Same order again, using LastSelectedPriteDexTrackId and then licenceTrackId.
			return track ?? tracks.FirstOrDefault(x => x.Id == licenceTrackId) ?? tracks.FirstOrDefault();
		}

		public int LastSelectedMimevoTrackId { get; set; }
		public int LastSelectedPriteDexTrackId { get; set; }
	}
}

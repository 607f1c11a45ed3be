/*
 * Caches a vehicle for offline use as a SQLite row. The full response is stored as JSON, and
 * assigning Vehicle also copies AssetId, ChassisId and LogbookNumber into queryable columns.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Sporty.Api.Mimevo.Response;
using SQLite;

namespace Sporty.Shared.Dal.PersistenceModels.Mimevo
{
    public class MimevoCachedVehicle
    {
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }
		public int EventId { get; set; }
		[Ignore]
		public VehicleResponse Vehicle
		{
			get
			{
				// Deserializes on every read, so each call returns a new object.
				return JsonConvert.DeserializeObject<VehicleResponse>(_CachedJson);
			}

			set
			{
				VehicleId = value.AssetId;
				ChassisId = value.ChassisId;
				LogbookNumber = value.LogbookNumber;
				_CachedJson = JsonConvert.SerializeObject(value);
			}
		}
		public int VehicleId { get; set; }
		public string ChassisId { get; set; }
		public int? LogbookNumber { get; set; }
		public string _CachedJson { get; set; }

		/// <summary>
		/// Builds one row per vehicle for the given event; Id stays 0 so SQLite assigns it on
		/// insert.
		/// </summary>
		public static MimevoCachedVehicle[] FromOfflineList(MimevoEvent mimevoEvent, VehicleResponse[] vehicles)
		{
			List<MimevoCachedVehicle> fullList = new List<MimevoCachedVehicle>();
			foreach (VehicleResponse vehicle in vehicles)
			{
				fullList.Add(new MimevoCachedVehicle
				{
					EventId = mimevoEvent.Id,
					Vehicle = vehicle,
				});
			}

			return fullList.ToArray();
		}
	}
}

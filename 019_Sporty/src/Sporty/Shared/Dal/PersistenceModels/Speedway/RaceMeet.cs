/*
 * Race meet row keyed by Id, linked to a track only through the TrackId integer, with a
 * scrutineering flag defaulting to false and a PassFail gear check.
 */
using GarmeRen.General;
using System;

namespace Sporty.Shared.Dal.PersistenceModels.Speedway
{
	public class RaceMeet
	{
		[SQLite.PrimaryKey]
		public int Id { get; set; }

		public DateTime RaceDate { get; set; }

		public int TrackId { get; set; }

		public bool HasSeenScrutineeringCard { get; set; } = false;

		public PassFail GearCheck { get; set; }

		public string Notes { get; set; }
	}
}

/*
 * Caches a form response for one event as JSON in a SQLite row, stored alongside the event id,
 * start and end dates and the form group's Value. FromFormResponse copies those event fields and
 * hands the response to the FormResponse setter, which serializes it into _CachedJson. The ignored
 * properties deserialize that string on every read, so each get returns a fresh object and edits
 * to it are kept only once it is assigned back.
 */
using System;
using Newtonsoft.Json;
using Sporty.Api.PriteDex.Response;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using FormResponse = Sporty.Api.Officials.Response.FormResponse;

namespace Sporty.Shared.Dal.PersistenceModels
{
	public class CachedFormResponse
	{
		#region Properties

		/// <summary>
		/// Left at 0 by FromFormResponse; SQLite assigns the key on insert.
		/// </summary>
		[SQLite.PrimaryKey, SQLite.AutoIncrement]
		public int Id { get; set; }

		public int EventId { get; set; }

		/// <summary>
		/// Single column shared by FormResponse and PriteDexFormResponse, so whichever setter ran
		/// last decides what the row holds.
		/// </summary>
		public string _CachedJson { get; set; }

		public int FormGroup { get; set; }

		public DateTime EventStartDate { get; set; }

		public DateTime EventEndDate { get; set; }

		#endregion Properties

		#region Methods

		public static CachedFormResponse FromFormResponse(FormGroup formGroup, MimevoEvent mimevoEvent, FormResponse formResponse)
		{
			var ret = new CachedFormResponse
			{
				EventId = mimevoEvent.Id,
				EventEndDate = mimevoEvent.EndDate,
				EventStartDate = mimevoEvent.StartDate,
				FormGroup = formGroup.Value,
				FormResponse = formResponse
			};
			return ret;
		}

		#endregion Methods

		[SQLite.Ignore]
		public FormResponse FormResponse
		{
			get
			{
				return JsonConvert.DeserializeObject<FormResponse>(_CachedJson);
			}
			set
			{
				_CachedJson = JsonConvert.SerializeObject(value);
			}
		}

		[SQLite.Ignore]
		public FormResponse PriteDexFormResponse
		{
			get
			{
				return JsonConvert.DeserializeObject<FormResponse>(_CachedJson);
			}
			set
			{
				_CachedJson = JsonConvert.SerializeObject(value);
			}
		}
	}
}

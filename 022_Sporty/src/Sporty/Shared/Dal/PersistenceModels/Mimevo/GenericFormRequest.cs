/*
 * SQLite row holding one event's form response, which is persisted only as the JSON text in
 * _CachedJson.
 */
using System;
using Newtonsoft.Json;
using Sporty.Api.Mimevo.Response;
using FormResponse = Sporty.Api.Officials.Response.FormResponse;
using SQLite;

namespace Sporty.Shared.Dal.PersistenceModels.Mimevo
{
    public class GenericFormRequest
    {
		/// <summary>
		/// The key is not auto-incremented, so callers must supply Id themselves.
		/// </summary>
		[PrimaryKey]
		public int Id { get; set; }
		public int EventId { get; set; }
		public string _CachedJson { get; set; }
		public int FormGroup { get; set; }
		public DateTime CreateDate { get; set; } = DateTime.Now;
		[Ignore]
		public FormResponse FormResponse
		{
			get
			{
				// Each read deserializes afresh, so edits to the returned object are lost unless
				// it is assigned back.
				return JsonConvert.DeserializeObject<FormResponse>(_CachedJson);
			}

			set => _CachedJson = JsonConvert.SerializeObject(value);
		}
	}
}

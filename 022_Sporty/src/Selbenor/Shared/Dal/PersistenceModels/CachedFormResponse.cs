/*
 * SQLite row that caches a form response as JSON, together with its event id, event start and end
 * dates, and form group, which is stored as an int. Only the JSON string is stored as a column,
 * because the typed FormResponse property is marked Ignore.
 */
using Newtonsoft.Json;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using SQLite;
using System;

namespace Sporty.Shared.Dal.PersistenceModels
{
    public class CachedFormResponse
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public int EventId { get; set; }

        public string _CachedJson { get; set; }

        public int FormGroup { get; set; }

        public DateTime EventStartDate { get; set; }
        public DateTime EventEndDate { get; set; }

        [Ignore]
        public FormResponse FormResponse
        {
            // Each read deserializes a new object, so changing the returned object leaves the
            // cache unchanged until it is assigned back.
            get => JsonConvert.DeserializeObject<FormResponse>(_CachedJson);
            set => _CachedJson = JsonConvert.SerializeObject(value);
        }

        /// <summary>
        /// Id stays 0 here, so SQLite assigns it when the row is inserted.
        /// </summary>
        public static CachedFormResponse FromFormResponse(FormGroup formGroup, MimevoEvent mimevoEvent, FormResponse formResponse)
        {
            return new CachedFormResponse
            {
                EventId = mimevoEvent.Id,
                EventEndDate = mimevoEvent.EndDate,
                EventStartDate = mimevoEvent.StartDate,
                FormGroup = (int)formGroup,
                FormResponse = formResponse
            };
        }
    }
}

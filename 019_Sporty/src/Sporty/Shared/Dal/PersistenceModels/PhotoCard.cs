/*
 * A photo ID card row keyed by ResponseId, holding the person, organisation, season and barcode
 * fields as plain columns. The AdditionalInfo list is not a column; it round-trips as JSON text
 * through _AdditionalInfoJson.
 */
using Newtonsoft.Json;
using Sporty.Api.PhotoId.Response;
using System;
using System.Collections.Generic;

namespace Sporty.Shared.Dal.PersistenceModels
{
	public class PhotoCard
	{
		/// <summary>
		/// Not the key; ResponseId is.
		/// </summary>
		public long Id { get; set; }

		public string PhotoUrl { get; set; }

		public string FirstName { get; set; }

		public string LastName { get; set; }

		public DateTime DateOfBirth { get; set; }

		[SQLite.PrimaryKey]
		public int ResponseId { get; set; }

		public string OrganisationName { get; set; }

		public string OrganisationLogoUrl { get; set; }

		public string OrganisationLogoAdditional1Url { get; set; }

		public string OrganisationLogoAdditional2Url { get; set; }

		public string Season { get; set; }

		public string ShortSeason { get; set; }

		public string BarCodeBase64 { get; set; }

		public int OrganisationId { get; set; }

		public string ExpiryDate { get; set; }

		public string CometId { get; set; }

		public string Club { get; set; }

		public string AdditionalInfo1 { get; set; }
		public string AdditionalInfo1Label { get; set; }
		public string AdditionalInfo2 { get; set; }
		public string AdditionalInfo2Label { get; set; }

		public string _AdditionalInfoJson { get; set; }

		[SQLite.Ignore]
		public List<AdditionalInfoItem> AdditionalInfo
		{
			get
			{
				// A null column gives null without calling the deserializer; each read builds a
				// new list, so adding to the returned list changes nothing stored.
				return _AdditionalInfoJson == null ? null : JsonConvert.DeserializeObject<List<AdditionalInfoItem>>(_AdditionalInfoJson);
			}
			set
			{
				// Assigning null stores the JSON text "null", which reads back as null.
				_AdditionalInfoJson = JsonConvert.SerializeObject(value);
			}
		}

	}
}

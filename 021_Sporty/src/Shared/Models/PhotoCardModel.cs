/*
 * Builds a display model for a photo card. The constructor copies the stored PhotoCard into
 * bindable properties, flags cards with no real photo, joins each extra-info value to its label as
 * one line, and decodes the barcode. Unlike PhotoCardCustomOrgModel, it shows the raw Season,
 * passes all three logos through AddHttpsToUrl and keeps first and last names apart.
 */
using Microsoft.Maui.Controls;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.Stores;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sporty.Shared.Models
{
    public class PhotoCardModel
    {
        private static string[] InvalidSessions = new[] { "N/A", "n/a" };

        private readonly PhotoCard _photoCard;
        private string _photoUrl;

        public PhotoCardModel(PhotoCard photoCard)
        {
            _photoCard = photoCard;
            Year = photoCard.Season;
            Id = photoCard.ResponseId;

            // A blank URL, or one containing profile_pic_grey, marks the card as having no photo.
            // HasPhoto is the inverse.
            if (string.IsNullOrWhiteSpace(photoCard.PhotoUrl) || photoCard.PhotoUrl.Contains("profile_pic_grey"))
            {
                NoPhoto = true;
            }

            // When the card's URL has no value, the local placeholder file name is shown instead.
            PhotoUrl = photoCard.PhotoUrl.HasValue() ? photoCard.PhotoUrl : "profilepicgrey.png";

            FirstName = photoCard.FirstName;
            LastName = photoCard.LastName;

            BarcodeText = $"SP{ photoCard.ResponseId}";

            ExpiryDate = photoCard.ExpiryDate;
            DateOfBirth = $"Date of Birth: {photoCard.DateOfBirth:dd MMM yyyy}";
            OrganisationLogoUrl = photoCard.OrganisationLogoUrl.AddHttpsToUrl();
            OrganisationLogoAdditional1Url = photoCard.OrganisationLogoAdditional1Url.AddHttpsToUrl();
            OrganisationLogoAdditional2Url = photoCard.OrganisationLogoAdditional2Url.AddHttpsToUrl();
            Logos = new[] { OrganisationLogoUrl, OrganisationLogoAdditional1Url, OrganisationLogoAdditional2Url }.Where(x => x.HasValue()).ToList();

            OrganisationName = photoCard.OrganisationName;
            // Year is the raw Season here, so only an exact N/A or n/a marks it invalid.
            IsSeasonValid = !InvalidSessions.Contains(Year);

            // Each line reads label, colon, value, for example "Grade: U12". It stays null when
            // the value is empty, even if a label exists.
            AdditionalInfo1 = photoCard.AdditionalInfo1.HasValue() ? photoCard.AdditionalInfo1Label + ": " + photoCard.AdditionalInfo1 : null;
            AdditionalInfo2 = photoCard.AdditionalInfo2.HasValue() ? photoCard.AdditionalInfo2Label + ": " + photoCard.AdditionalInfo2 : null;

            // The decoded bytes are shared, and each image load gets its own MemoryStream over
            // them.
            var barcodeData = Convert.FromBase64String(_photoCard.BarCodeBase64);
            Barcode = ImageSource.FromStream(() => new System.IO.MemoryStream(barcodeData));
        }

        public List<string> Logos { get; set; }

        public bool HasPhoto => !NoPhoto;

        public bool NoPhoto { get; set; }

        public int Id { get; set; }
        public string AdditionalInfo1 { get; set; }
        public string AdditionalInfo2 { get; set; }
        public bool IsSeasonValid { get; set; }
        public string ExpiryDate { get; set; }



        /// <summary>
        /// Matches only the 256x256 grey file name, not the local fallback set above. So a card
        /// with no URL reports false here while NoPhoto is true.
        /// </summary>
        public bool IsPlaceHolderProfileImage => PhotoUrl.EndsWith("profile_pic_grey_256x256.png");

        public string OrganisationLogoAdditional2Url { get; set; }

        public string OrganisationLogoAdditional1Url { get; set; }

        public string Year { get; set; }

        public string PhotoUrl
        {
            get
            {
                return _photoUrl;
            }
            set
            {
                // A protocol-relative value gets https: in front. A null value throws.
                if (value.StartsWith("//"))
                {
                    _photoUrl = "https:" + value;
                }
                else
                {
                    _photoUrl = value;
                }
            }
        }

        public ImageSource Barcode { get; set; }

        public string BarcodeText { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string FullName => $"{FirstName} {LastName}";

        public string DateOfBirth { get; set; }

        public string OrganisationLogoUrl { get; set; }
        public string OrganisationName { get; set; }

        public void Delete()
        {
            PhotoCardStore.Current.Delete(_photoCard);
        }

    }
}

/*
 * Builds a display model for a photo card from a stored PhotoCard. The constructor copies and
 * reshapes its fields into bindable properties. It gathers labelled extra info into a
 * case-insensitive dictionary to find a club logo and, when the card has no club, a club name. It
 * then decodes the barcode image. The wrapped card is kept so Delete can remove it through
 * PhotoCardStore. Setting the properties later does not change the stored card.
 */
using Microsoft.Maui.Controls;
using Sporty.Api.PhotoId.Response;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sporty.Shared.Models
{
    public class PhotoCardCustomOrgModel
    {
        /// <summary>
        /// Season values that mark a card as having no valid season. Contains compares exactly, so
        /// only these two casings count.
        /// </summary>
        private static string[] InvalidSessions = new[] { "N/A", "n/a" };

        private readonly PhotoCard _photoCard;
        private string _photoUrl;

        public PhotoCardCustomOrgModel(PhotoCard photoCard)
        {
            _photoCard = photoCard;

            // A season longer than four characters is shown through ShortSeason; shorter ones are
            // used as they are. Season must not be null here.
            if (_photoCard.Season.Length > 4)
            {
                Year = _photoCard.ShortSeason;
            }
            else
            {
                Year = _photoCard.Season;
            }

            CometId = _photoCard.CometId;
            Club = _photoCard.Club;
            // The result of ToAzureUrl passes through the PhotoUrl setter, so a value beginning
            // with // gets https: in front.
            PhotoUrl = _photoCard.PhotoUrl.ToAzureUrl();
            FullName = _photoCard.FirstName + " " + _photoCard.LastName;
            BarcodeText = $"SP{ _photoCard.ResponseId}";
            ExpiryDate = _photoCard.ExpiryDate;
            DateOfBirth = $"Date of Birth: {_photoCard.DateOfBirth:dd MMM yyyy}";
            OrganisationLogoUrl = _photoCard.OrganisationLogoUrl.AddHttpsToUrl();
            OrganisationLogoAdditional1Url = _photoCard.OrganisationLogoAdditional1Url.ToAzureUrl();
            OrganisationLogoAdditional2Url = _photoCard.OrganisationLogoAdditional2Url.ToAzureUrl();
            // Only logo URLs that have a value are kept, in the order main, first additional,
            // second additional, so the list holds zero to three entries.
            Logos = new[] { OrganisationLogoUrl, OrganisationLogoAdditional1Url, OrganisationLogoAdditional2Url }.Where(x => x.HasValue()).ToList();

            OrganisationName = _photoCard.OrganisationName;
            // The check runs against the displayed Year, not the raw Season.
            IsSeasonValid = !InvalidSessions.Contains(Year);
            AdditionalInfo = _photoCard.AdditionalInfo;
            Club = _photoCard.Club;

            // Keys compare ignoring case. Add throws if both fixed labels are equal ignoring case.
            // The fixed fields are added even when their values are empty.
            var additionalInfoItems = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            if (_photoCard.AdditionalInfo1Label.HasValue())
            {
                additionalInfoItems.Add(_photoCard.AdditionalInfo1Label, _photoCard.AdditionalInfo1);
            }

            if (_photoCard.AdditionalInfo2Label.HasValue())
            {
                additionalInfoItems.Add(_photoCard.AdditionalInfo2Label, _photoCard.AdditionalInfo2);
            }

            if (_photoCard.AdditionalInfo != null)
            {
                // A list item is added only with a non-blank label and answer, and never replaces
                // a key already present, so the fixed fields win over an item with the same label.
                foreach (var item in _photoCard.AdditionalInfo)
                {
                    if (!item.Label.IsNullOrWhiteSpace() &&
                        !item.Answer.IsNullOrWhiteSpace() &&
                        !additionalInfoItems.ContainsKey(item.Label))
                    {
                        additionalInfoItems.Add(item.Label, item.Answer);
                    }
                }
            }


            // The check matches any key containing the text; the exact key (case aside) is used
            // when present, otherwise the first key containing the text.
            if (additionalInfoItems.Keys.Any(x => x.ContainsAny("Club Logo")))
            {
                // ContainsKey ignores case here. So with keys "Home Club Logo" and "club logo",
                // the value under "club logo" is used.
                var clubLogoKey = additionalInfoItems.ContainsKey("Club Logo") ? "Club Logo" : additionalInfoItems.Keys.First(x => x.ContainsAny("Club Logo"));
                ClubLogoUrl = additionalInfoItems[clubLogoKey].ToAzureUrl();
            }

            // A club name from the info items is used only when the card's own Club is blank. That
            // value is taken as it is and may itself be empty.
            if (Club.IsNullOrWhiteSpace())
            {
                // Same as for the logo: the exact label is used when present, otherwise the
                // first key containing the text.
                if (additionalInfoItems.Keys.Any(x => x.ContainsAny("Club Name")))
                {
                    var clubNameKey = additionalInfoItems.ContainsKey("Club Name") ? "Club Name" : additionalInfoItems.Keys.First(x => x.ContainsAny("Club Name"));
                    Club = additionalInfoItems[clubNameKey];
                }
            }

            // Runs last. It throws if BarCodeBase64 is not valid Base64, which fails the whole
            // construction.
            LoadImage();
        }

        public List<string> Logos { get; set; }

        public List<AdditionalInfoItem> AdditionalInfo { get; set; }

        public string FullName { get; set; }

        public string ClubLogoUrl { get; set; }
        public string Club { get; set; }

        public string CometId { get; set; }



        public int Id { get; set; }
        public string AdditionalInfo1 { get; set; }
        public string AdditionalInfo2 { get; set; }
        public bool IsSeasonValid { get; set; }
        public string ExpiryDate { get; set; }

        /// <summary>
        /// Only the file name suffix is checked, so any path ending in the grey placeholder name
        /// counts.
        /// </summary>
        public bool IsPlaceHolderProfileImage => PhotoUrl.EndsWith("profile_pic_grey_256x256.png");

        public string OrganisationLogoAdditional2Url { get; set; }

        public string OrganisationLogoAdditional1Url { get; set; }

        /// <summary>
        /// The bytes are decoded once. The stream factory makes a new MemoryStream over them each
        /// time the image loads, so the source can be read more than once.
        /// </summary>
        private void LoadImage()
        {
            var byteArray = Convert.FromBase64String(_photoCard.BarCodeBase64);
            Barcode = ImageSource.FromStream(() => new System.IO.MemoryStream(byteArray));
        }

        public string Year { get; set; }

        public string PhotoUrl
        {
            get
            {
                return _photoUrl;
            }
            set
            {
                // A value starting with // gets https: in front. Any other value, including one
                // that already has a scheme, is stored unchanged. A null value throws.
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

        public string DateOfBirth { get; set; }

        public string OrganisationLogoUrl { get; set; }
        public string OrganisationName { get; set; }

        /// <summary>
        /// Removes the card this model was built from through the shared PhotoCardStore. The model
        /// keeps its values.
        /// </summary>
        public void Delete()
        {
            PhotoCardStore.Current.Delete(_photoCard);
        }
    }
}

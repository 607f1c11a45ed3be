/*
 * Turns a stored PhotoCard into display-ready values for a card with custom organisation fields.
 * The constructor copies and formats each field once, adds a scheme to URLs, and fills the club
 * name and club logo from the two label/value pairs. It then decodes the barcode image. After that
 * the properties are plain settable values with no link back to the card. The one exception is
 * Delete, which removes the card through the shared store.
 */
using System.Linq;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Utils;
using Xamarin.Forms;

namespace Sporty.Shared.Models
{
    public class PhotoCardCustomOrgModel
    {
        private readonly PhotoCard _photoCard;
        private string _photoUrl;
        /// <summary>
        /// These are exact, case-sensitive matches that mark a season invalid, so "N/a" still
        /// counts as valid.
        /// </summary>
        private string[] _invalidSessions = {"N/A", "n/a"};

        public PhotoCardCustomOrgModel(PhotoCard photoCard)
        {
            _photoCard = photoCard;

            // A season longer than four characters is replaced by ShortSeason, and a
            // four-character one is kept as is. Season must not be null or this throws.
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
            PhotoUrl = HtmlUtil.ToAzureUrl(_photoCard.PhotoUrl);
            FullName = _photoCard.FirstName + " " + _photoCard.LastName;
            // For example, ResponseId 123 gives "SP123".
            BarcodeText = $"SP{_photoCard.ResponseId}";
            ExpiryDate = _photoCard.ExpiryDate;
            // The month is the current culture's abbreviated name, so the text varies with the
            // device culture.
            DateOfBirth = $"Date of Birth: {_photoCard.DateOfBirth:dd MMM yyyy}";
            OrganisationLogoUrl = _photoCard.OrganisationLogoUrl.AddHttpsToUrl();
            OrganisationLogoAdditional1Url = HtmlUtil.ToAzureUrl(_photoCard.OrganisationLogoAdditional1Url);
            OrganisationLogoAdditional2Url = HtmlUtil.ToAzureUrl(_photoCard.OrganisationLogoAdditional2Url);

            OrganisationName = _photoCard.OrganisationName;

            IsSeasonValid = !_invalidSessions.Contains(Year);

            // Keys compare ignoring case, so two labels that differ only in case collide and
            // Dictionary.Add throws. A label that fails HasValue is never added, so its value
            // cannot be picked up below.
            var dic = new System.Collections.Generic.Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);
            if (_photoCard.AdditionalInfo1Label.HasValue())
                dic.Add(_photoCard.AdditionalInfo1Label, _photoCard.AdditionalInfo1);
            if (_photoCard.AdditionalInfo2Label.HasValue())
                dic.Add(_photoCard.AdditionalInfo2Label, _photoCard.AdditionalInfo2);

            // A label that contains the phrase "Club Logo" matches; the exact label (case aside) is
            // used when present, otherwise the first such label.
            if (dic.Keys.Any(x => x.ContainsAny("Club Logo")))
            {
                ClubLogoUrl = HtmlUtil.ToAzureUrl(dic.ContainsKey("Club Logo") ? dic["Club Logo"] : dic.First(x => x.Key.ContainsAny("Club Logo")).Value);
            }
            
            // The club name stored on the card wins, and the labelled fields are used only when it
            // is blank.
            if (Club.IsNullOrWhiteSpace())
            {
                // Same rule as the logo lookup, for the phrase "Club Name".
                if (dic.Keys.Any(x => x.ContainsAny("Club Name")))
                {
                    Club = dic.ContainsKey("Club Name") ? dic["Club Name"] : dic.First(x => x.Key.ContainsAny("Club Name")).Value;
                }
            }
            
            
            // This runs last, after every string field is set. Invalid Base64 throws
            // FormatException out of the constructor, so no model is created.
            LoadImage();
        }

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
        /// This is recomputed from PhotoUrl on each read and throws if PhotoUrl is null.
        /// </summary>
        public bool IsPlaceHolderProfileImage => PhotoUrl.EndsWith("profile_pic_grey_256x256.png");


        public string OrganisationLogoAdditional2Url { get; set; }
        public string OrganisationLogoAdditional1Url { get; set; }

        /// <summary>
        /// The Base64 is decoded once. The stream factory wraps the same byte array in a fresh
        /// MemoryStream each time the image source is read, so the image can be loaded more than
        /// once.
        /// </summary>
        private void LoadImage()
        {
            var imageAsBytes = System.Convert.FromBase64String(_photoCard.BarCodeBase64);

            Barcode = ImageSource.FromStream(() => new System.IO.MemoryStream(imageAsBytes));
        }

        public string Year { get; set; }

        public string PhotoUrl
        {
            get => _photoUrl;
            set
            {
                if (value.StartsWith("//"))
                {
                    _photoUrl = $"https:{value}";
                    return;
                }

                _photoUrl = value;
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
        /// This removes only the stored card, and this model keeps its copied values.
        /// </summary>
        public void Delete()
        {
            PhotoCardStore.Current.Delete(_photoCard);
        }
    }
}

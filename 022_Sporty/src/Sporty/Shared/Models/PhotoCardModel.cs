/*
 * Converts a stored PhotoCard into display values, like the custom-organisation model but simpler.
 * The constructor copies the card's fields and uses a bundled placeholder name when no photo URL
 * is set. It adds https to the logo URLs and formats the two extra fields as "label: value" lines.
 * Barcode decoding runs last, and Delete removes the card through the shared store.
 */
using System.Linq;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.Stores;
using Xamarin.Forms;

namespace Sporty.Shared.Models
{
    public class PhotoCardModel
    {
        private readonly PhotoCard _photoCard;
        private string _photoUrl;
        private string[] _invalidSessions = {"N/A", "n/a"};

        public PhotoCardModel(PhotoCard photoCard)
        {
            _photoCard = photoCard;

            if (photoCard.Season.Length > 4)
            {
                Year = photoCard.ShortSeason;
            }
            else
            {
                Year = photoCard.Season;
            }


            Id = photoCard.ResponseId;
            // A card without a photo URL gets the bundled file name, which the PhotoUrl setter
            // passes through unchanged because it does not start with "//".
            PhotoUrl = photoCard.PhotoUrl.HasValue() ? photoCard.PhotoUrl : "profilepicgrey.png";
            FirstName = photoCard.FirstName;
            LastName = photoCard.LastName;
            BarcodeText = $"SP{photoCard.ResponseId}";
            ExpiryDate = photoCard.ExpiryDate;
            DateOfBirth = $"Date of Birth: {photoCard.DateOfBirth:dd MMM yyyy}";
            OrganisationLogoUrl = photoCard.OrganisationLogoUrl.AddHttpsToUrl();
            OrganisationLogoAdditional1Url = photoCard.OrganisationLogoAdditional1Url.AddHttpsToUrl();
            OrganisationLogoAdditional2Url = photoCard.OrganisationLogoAdditional2Url.AddHttpsToUrl();

            OrganisationName = photoCard.OrganisationName;

            // Only the exact strings "N/A" and "n/a" mark the season invalid, and any other
            // spelling counts as valid.
            IsSeasonValid = !_invalidSessions.Contains(Year);

            // Only the value is checked. For example, label "Team" with value "U12" gives "Team:
            // U12", and a missing value gives null rather than a bare label.
            AdditionalInfo1 = photoCard.AdditionalInfo1.HasValue()
                ? photoCard.AdditionalInfo1Label + ": " + photoCard.AdditionalInfo1
                : null;

            AdditionalInfo2 = photoCard.AdditionalInfo2.HasValue()
                ? photoCard.AdditionalInfo2Label + ": " + photoCard.AdditionalInfo2
                : null;

            LoadImage();
        }

        public int Id { get; set; }

        public string AdditionalInfo1 { get; set; }

        public string AdditionalInfo2 { get; set; }

        public bool IsSeasonValid { get; set; }

        public string ExpiryDate { get; set; }

        public bool IsPlaceHolderProfileImage => PhotoUrl.EndsWith("profile_pic_grey_256x256.png");

        public string OrganisationLogoAdditional2Url { get; set; }
        public string OrganisationLogoAdditional1Url { get; set; }

        /// <summary>
        /// The Base64 is decoded once, and each read of the image source gets its own MemoryStream
        /// over the same bytes. Invalid Base64 throws from the constructor.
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

        public void Delete()
        {
            PhotoCardStore.Current.Delete(_photoCard);
        }
    }
}

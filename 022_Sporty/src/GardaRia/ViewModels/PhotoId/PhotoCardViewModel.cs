/*
 * Turns a PhotoCard into display-ready values for a photo ID card: season, names, barcode text and
 * image, birth date, HTTPS logo and photo URLs, and an image width based on the screen size.
 * Everything is computed once in the constructor. Delete removes the underlying card from
 * PhotoCardStore.
 */
using System.Linq;
using Device = Microsoft.Maui.Devices.DeviceDisplay;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Interfaces;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.Stores;

namespace GardaRia.ViewModels.PhotoId
{
    public class PhotoCardViewModel

    {
        private readonly PhotoCard _photoCard;
        private string _photoUrl;

        private string[] _invalidSessions = new[] { "N/A", "n/a" };

        public PhotoCardViewModel(IPage page, PhotoCard photoCard)
        {
            _photoCard = photoCard;
            // Season must be non-null here; a season longer than four characters is replaced by
            // ShortSeason.
            if (photoCard.Season.Length > 4)
            {
                Year = photoCard.ShortSeason;
            }
            else
            {
                Year = photoCard.Season;
            }
            PhotoUrl = photoCard.PhotoUrl;
            FirstName = photoCard.FirstName;
            LastName = photoCard.LastName;
            // A ResponseId of 123 gives "SP123".
            BarcodeText = $"SP{photoCard.ResponseId}";
            ExpiryDate = photoCard.ExpiryDate;
            DateOfBirth = $"Date of Birth: {photoCard.DateOfBirth:dd MMM yyyy}";
            OrganisationLogoUrl = photoCard.OrganisationLogoUrl.AddHttpsToUrl();
            OrganisationLogoAdditional1Url = photoCard.OrganisationLogoAdditional1Url.AddHttpsToUrl();
            OrganisationLogoAdditional2Url = photoCard.OrganisationLogoAdditional2Url.AddHttpsToUrl();
            OrganisationName = photoCard.OrganisationName;
            // False only when Year is exactly "N/A" or "n/a".
            IsSeasonValid = !_invalidSessions.Contains(Year);
            LoadImage();
            // Dividing pixels by density gives device-independent width: 1080 px at density 3 is
            // 360, minus 100 is 260, times two thirds is about 173.3.
            ImageWidth = ((Device.MainDisplayInfo.Width / Device.MainDisplayInfo.Density) - 100) / 3 * 2;
        }

        public bool IsSeasonValid { get; set; }

        public string ExpiryDate { get; set; }

        public bool IsPlaceHolderProfileImage => PhotoUrl.EndsWith("profile_pic_grey_256x256.png");
        public string OrganisationLogoAdditional2Url { get; set; }
        public string OrganisationLogoAdditional1Url { get; set; }

        private void LoadImage()
        {
            var data = System.Convert.FromBase64String(_photoCard.BarCodeBase64);
            // The factory opens a new stream over the same decoded bytes on each call, so the
            // image can be read more than once.
            Barcode = ImageSource.FromStream(() => new System.IO.MemoryStream(data));
        }

        public string Year { get; set; }
        public string PhotoUrl
        {
            get => _photoUrl;
            set
            {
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
        public double ImageWidth { get; }

        public void Delete()
        {
            PhotoCardStore.Current.Delete(_photoCard);
        }
    }
}

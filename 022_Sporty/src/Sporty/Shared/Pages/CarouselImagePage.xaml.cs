using GarmeRen.General.Models;
using GardaRia.Pages;
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages
{
    public class CarouselImagePage : CarouselPage
    {
        private readonly string _selectedId;
        private readonly GalleryAsset[] _galleryAssets;

        public CarouselImagePage(string selectedId, GalleryAsset[] galleryAssets)
        {
            _selectedId = selectedId;
            _galleryAssets = galleryAssets;
            Load();
        }

        /// <summary>
        /// Pages are added in array order. If several assets share the selected id, the last one is
        /// selected, and with no match the carousel keeps its default page.
        /// </summary>
        private void Load()
        {
            for (var x = 0; _galleryAssets.Length > x; x++)
            {
                var galleryAsset = _galleryAssets[x];
                var galleryImagePage = new GalleryImagePage(galleryAsset);
                Children.Add(galleryImagePage);
                if (galleryAsset.Id == _selectedId)
                {
                    SelectedItem = galleryImagePage;
                }
            }
        }
    }
}

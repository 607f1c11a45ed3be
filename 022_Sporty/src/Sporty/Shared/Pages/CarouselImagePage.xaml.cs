/*
 * Shows a set of gallery images as a swipeable full-screen carousel on black. Each asset becomes a
 * GalleryImagePage, and that page's Content is shown as a carousel item. The carousel starts on
 * the asset whose Id equals the selected id, and the page title follows whichever item is current.
 */
using GarmeRen.General.Models;
using GardaRia.Pages;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Sporty.Shared.Pages
{
    public class CarouselImagePage : ContentPage
    {
        private readonly string _selectedId;
        private readonly GalleryAsset[] _galleryAssets;

        public CarouselImagePage(string selectedId, GalleryAsset[] galleryAssets)
        {
            _selectedId = selectedId;
            _galleryAssets = galleryAssets;
            Load();
        }

        private void Load()
        {
            // MAUI has no CarouselPage: a CarouselView shows each image page's content and takes its title.
            var children = new System.Collections.Generic.List<GalleryImagePage>();
            // Loop is off, so swiping past the last image does not wrap around to the first.
            var carousel = new CarouselView { ItemsSource = children, Loop = false, BackgroundColor = Colors.Black };
            carousel.ItemTemplate = new DataTemplate(() =>
            {
                var view = new ContentView();
                // Binds to the item's own Content property, so each carousel cell shows the visual
                // content of its GalleryImagePage.
                view.SetBinding(ContentView.ContentProperty, nameof(Content));
                return view;
            });
            carousel.CurrentItemChanged += (_, e) => Title = (e.CurrentItem as Page)?.Title;
            for (var x = 0; _galleryAssets.Length > x; x++)
            {
                var galleryAsset = _galleryAssets[x];
                var galleryImagePage = new GalleryImagePage(galleryAsset);
                children.Add(galleryImagePage);
                // If several assets share the selected id, the last one wins; if none match, the
                // carousel keeps its default starting item.
                if (galleryAsset.Id == _selectedId)
                {
                    carousel.CurrentItem = galleryImagePage;
                }
            }

            Content = carousel;
        }
    }
}

/*
 * Shows the active organisation's gallery folders as a grouped, pull-to-refresh list and opens a
 * folder's images when one is tapped. Load fetches folders through the gallery service, drops
 * those without a thumbnail URL, groups them by main folder and replaces the page content with a
 * new ListView. Pulling to refresh runs Load again, rebuilding the whole list. The _loaded flag
 * stops later appearances from reloading.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using CommonServiceLocator;
using FFImageLoading.Forms;
using GardaRia.Dal.PersistenceModels;
using Xamarin.Forms;
using Sporty.Shared.Resources;
using Sporty.Shared.Services;
using GardaRia.Controls;
using Sporty.Shared.Utils;
using Sporty.Shared.ViewModels;

namespace Sporty.Shared.Pages.Gallery
{
    public class GalleryPage : SportyPage
    {
        /// <summary>
        /// Set only at the end of Load, after the await, so it stays false while the first fetch is
        /// still pending.
        /// </summary>
        private bool _loaded;
        private readonly IGalleryService _galleryService;

        public GalleryPage()
        {
            Title = "Gallery";

            _galleryService = ServiceLocator.Current.GetInstance<IGalleryService>();
        }

        protected override void OnAppearing()
        {
            if (!_loaded)
            {
                // This branch runs only while _loaded is false, so the argument is always true and
                // the first load also asks the service to refresh.
                Load(!_loaded);
            }
            base.OnAppearing();
        }

        private async void Load(bool refresh = false)
        {
            var folders = await _galleryService.GetGalleryFoldersAsync(GetActiveOrganisationId(), refresh);
            // Example: folders in main folders A, A and B with thumbnails give two groups, A with
            // two items and B with one. A folder with a blank URL is left out entirely.
            var folderGroupsArray = folders.Where(x => !string.IsNullOrWhiteSpace(x.ThumbNailUrl))
                .ToArray()
                .GroupBy(x => x.MainFolder).ToArray();
            var folderGroups = new List<GalleryGroup>();

            foreach (var group in folderGroupsArray)
            {
                // Each group becomes one list section holding that main folder's folders in the
                // order the service returned them.
                var galleryGroup = new GalleryGroup(group.Key);
                galleryGroup.AddRange(group);
                folderGroups.Add(galleryGroup);
            }

            var itemTemplate = new DataTemplate(() =>
            {
                var cell = new ViewCell();

                var cachedImg = new CachedImage
                {
                    HeightRequest = 50,
                    WidthRequest = 50,
                    Aspect = Aspect.AspectFill,
                };
                cachedImg.SetBinding(CachedImage.SourceProperty, nameof(GalleryFolder.ThumbNailUrl));

                var label = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    Margin = new Thickness(10, 0, 0, 0),
                    TextColor = StyleUtil.TextColor(),
                };
                label.SetBinding(Label.TextProperty, nameof(GalleryFolder.Name));

                var stackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Center,
                    Padding = new Thickness(10, 10, 0, 10),
                    Children = {cachedImg, label}
                };

                cell.View = stackLayout;
                return cell;
            });

            var headerTemplate = new DataTemplate(typeof(HeaderCell));

            // Grouping needs ItemsSource to be a collection of collections, which the list of
            // GalleryGroup provides.
            var list = new ListView(ListViewCachingStrategy.RecycleElementAndDataTemplate)
            {
                HasUnevenRows = true,
                IsPullToRefreshEnabled = true,
                GroupHeaderTemplate = headerTemplate,
                IsGroupingEnabled = true,
                ItemsSource = folderGroups,
                ItemTemplate = itemTemplate,
                SeparatorVisibility = SeparatorVisibility.None,
            };
            list.ItemSelected += List_ItemSelected;
            list.Refreshing += List_Refreshing;
            // The new list starts with IsRefreshing false, so swapping it in ends the refresh
            // indicator of the old list.
            Content = list;

            _loaded = true;
        }

        private void List_Refreshing(object sender, EventArgs e)
        {
            Load(true);
        }

        private void List_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection below raises this event again with a null item, which returns
            // here instead of navigating twice.
            if (!(e.SelectedItem is GalleryFolder galleryFolder))
            {
                return;
            }

            ((ListView)sender).SelectedItem = null;

            var folderListPage = new GalleryImagesListPage(galleryFolder.ContainerId, galleryFolder.Name);

            Navigation.PushAsync(folderListPage);
        }
    }
}

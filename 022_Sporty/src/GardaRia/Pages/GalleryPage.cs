/*
 * Shows gallery folders as a grouped, pull-to-refresh list and opens a folder's image list when
 * one is tapped. Load fetches the active organisation's folders from DataService, keeps those with
 * a thumbnail and groups them by MainFolder into GalleryGroup lists. It then replaces the page
 * Content with a newly built ListView. OnAppearing loads only until a load has succeeded, while
 * pulling the list down reloads every time.
 */
using DLToolkit.Forms.Controls;
using FFImageLoading.Forms;
using GardaRia.Controls;
using GardaRia.Dal.PersistenceModels;
using Sporty.Shared.Pages;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Sporty.Shared.Pages.Gallery;
using System.Linq;
using Sporty.Shared.Helpers;
using Sporty.Shared.Services;
using Sporty.Shared.Controls;
using Sporty.Shared.Utils;
using Sporty.Shared.Interfaces;

namespace GardaRia.Pages
{
    /// <summary>
    /// One list section: the folders sharing a MainFolder, with that value kept as Header for the
    /// group header template.
    /// </summary>
    public class GalleryGroup : List<GalleryFolder>
    {
        public string Header { get; set; }

        public GalleryGroup(string header)
        {
            Header = header;
        }
    }

    public class GalleryPage : AdPage
    {
        private bool _loaded;

        public GalleryPage() : base()
        {
            Title = "Gallery";
        }

        protected override void OnAppearing()
        {
            // The argument is always true here, because this branch only runs while _loaded is
            // false, so the first load asks for refreshed data.
            if (!_loaded)
            {
                Load(!_loaded);
            }

            base.OnAppearing();
        }

        /// <summary>
        /// async void: exceptions from the data call are caught here so a later load can try again.
        /// </summary>
        private async void Load(bool refresh = false)
        {
            var foldersTask = DataService.Instance.GetGalleryFoldersAsync(GetActiveOrganisationId(), refresh);
            try
            {
                // Awaiting before Result is read below means Result never blocks, and any fault of
                // the call is caught here.
                await foldersTask;
            }
            catch (Exception)
            {
                // Stops the pull-to-refresh spinner of a list shown by an earlier load; that older
                // list stays on screen.
                if (Content is ListView current)
                {
                    current.IsRefreshing = false;
                }
                return;
            }
            var folders = foldersTask.Result;
            // Folders without a thumbnail URL are dropped, and grouping keeps first-seen order:
            // folders A (main X), B (main Y) and C (main X) give groups X [A, C] and Y [B].
            var data = folders.Where(x => !string.IsNullOrWhiteSpace(x.ThumbNailUrl)).ToArray().GroupBy(x => x.MainFolder).ToArray();
            var groups = new List<GalleryGroup>();
            foreach (var group in data)
            {
                var l = new GalleryGroup(group.Key);
                l.AddRange(group);
                groups.Add(l);
            }

            var dataTemplate = new DataTemplate(() =>
            {
                ViewCell viewCell = new ViewCell();

                StackLayout stackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Center,
                    Padding = new Thickness(10, 10, 0, 10),
                };

                CachedImage cachedImage = new CachedImage
                {
                    HeightRequest = 50,
                    WidthRequest = 50,
                    Aspect = Aspect.AspectFill,
                };
                cachedImage.SetBinding(CachedImage.SourceProperty, "ThumbNailUrl");

                var label = new Label();
                label.SetBinding(Label.TextProperty, "Name");
                label.TextColor = StyleUtil.TextColor();
                label.VerticalTextAlignment = TextAlignment.Center;
                label.Margin = new Thickness(10, 0, 0, 0);

                stackLayout.Children.Add(cachedImage);
                stackLayout.Children.Add(label);

                viewCell.View = stackLayout;

                return viewCell;
            });

            var dataTemplateHeader = new DataTemplate(typeof(HeaderCell));

            // A new list is built on every successful load, so each list gets its own event
            // handlers.
            var list = new ListView(ListViewCachingStrategy.RecycleElementAndDataTemplate)
            {
                HasUnevenRows = true,
                IsPullToRefreshEnabled = true,
                GroupHeaderTemplate = dataTemplateHeader,
                IsGroupingEnabled = true,
                ItemsSource = groups,
                ItemTemplate = dataTemplate,
            };
            list.ItemSelected += List_ItemSelected;
            list.SeparatorVisibility = SeparatorVisibility.None;
            list.Refreshing += List_Refreshing;
            Content = list;

            // Set only after success, so a failed first load is tried again on the next
            // appearance.
            _loaded = true;
        }

        private void List_Refreshing(object sender, EventArgs e)
        {
            Load(true);
        }

        private void List_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Also ignores the null selection raised when the selection is cleared below; clearing
            // it lets the same folder be tapped again.
            if (!(e.SelectedItem is GalleryFolder item))
            {
                return;
            }

            ((ListView)sender).SelectedItem = null;

            var page = new GalleryImagesListPage(item.ContainerId, item.Name);

            Navigation.PushAsync(page);
        }
    }
}

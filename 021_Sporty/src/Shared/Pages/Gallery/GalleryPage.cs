/*
 * Builds the gallery's folder list page in code. Load fetches the active organisation's folders
 * from the gallery service and drops those without a thumbnail URL. It groups the rest by main
 * folder into GalleryGroup lists and replaces the page content with a new grouped ListView. The
 * first appearance and each pull-to-refresh run Load with refresh set, and selecting a folder
 * opens GalleryImagesListPage for its container.
 */
using FFImageLoading.Forms;
using Microsoft.Maui.Controls;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;
using GardaRia.Controls;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Pages.Gallery
{

    /// <summary>
    /// One list section holds the folders that share a main folder, with that main folder kept in
    /// Header.
    /// </summary>
    public class GalleryGroup : List<GalleryFolder>
    {
        public string Header { get; set; }

        public GalleryGroup(string header)
        {
            Header = header;
        }
    }
    public class GalleryPage : SportyPage
    {
        bool _loaded;
        readonly IGalleryService _galleryService;

        public GalleryPage()
        {
            Title = "Gallery";

            _galleryService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IGalleryService>();
        }

        protected override void OnAppearing()
        {
            if (_loaded == false)
            {
                // _loaded is false here, so this call always passes refresh as true.
                Load(!_loaded);
            }

            base.OnAppearing();
        }

        private async void Load(bool refresh = false)
        {
            // For example, folders A and C in main folder X and B in Y become groups X [A, C] then
            // Y [B], in order of first appearance. A folder with an empty or whitespace thumbnail
            // URL is left out of every group.
            var items = (await _galleryService.GetGalleryFoldersAsync(GetActiveOrganisationId(), refresh))
                .Where(x => string.IsNullOrWhiteSpace(x.ThumbNailUrl) == false)
                .ToArray()
                .GroupBy(x => x.MainFolder).ToArray();

            List<GalleryGroup> sourceList = new();

            foreach (var galleryFolders in items)
            {
                var grp = new GalleryGroup(galleryFolders.Key);
                grp.AddRange(galleryFolders);

                sourceList.Add(grp);
            }

            var dataTemplate = new DataTemplate(() =>
            {
                var cell = new ViewCell();
                var horizontalStack = new StackLayout()
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Center,
                    Padding = new Thickness(10, 10, 0, 10)
                };

                var image = new CachedImage
                {
                    HeightRequest = 50,
                    WidthRequest = 50,
                    Aspect = Aspect.AspectFill
                };
                // Binds by property name against each GalleryFolder row.
                image.SetBinding(Image.SourceProperty, "ThumbNailUrl");

                var lbl = new Label();
                lbl.SetBinding(Label.TextProperty, "Name");
                lbl.TextColor = StyleUtil.TextColor();
                lbl.VerticalTextAlignment = TextAlignment.Center;
                lbl.Margin = new Thickness(10, 0, 0, 0);

                horizontalStack.Children.Add(image);
                horizontalStack.Children.Add(lbl);
                cell.View = horizontalStack;
                return cell;
            });

            var headerTemplate = new DataTemplate(typeof(HeaderCell));

            //Build the listview
            ListView lstView = new(ListViewCachingStrategy.RecycleElementAndDataTemplate)
            {
                HasUnevenRows = true,
                IsPullToRefreshEnabled = true,
                GroupHeaderTemplate = headerTemplate,
                IsGroupingEnabled = true,
                ItemsSource = sourceList,
                ItemTemplate = dataTemplate,
                SeparatorVisibility = SeparatorVisibility.None,
            };

            lstView.ItemSelected += List_ItemSelected;
            lstView.Refreshing += List_Refreshing;

            // Each Load builds a new ListView and templates, so a refresh replaces the whole list
            // rather than updating the old source.
            Content = lstView;

            _loaded = true;
        }

        private void List_Refreshing(object? sender, EventArgs e)
        {
            Load(true);
        }

        private void List_ItemSelected(object? sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection below raises this event again with a null item, which this
            // check returns on. Clearing it lets the same folder be chosen again.
            if (e.SelectedItem is not GalleryFolder folder)
                return ;
           
            ((ListView)sender!).SelectedItem = null;
            var page = new GalleryImagesListPage(folder.ContainerId, folder.Name);
            Navigation.PushAsync(page);
        }
    }
}

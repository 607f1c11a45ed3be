/*
 * Shows the images of one gallery container. The constructor binds a view model for the active
 * organisation and the given container, and the first appearance loads it. Tapping an image opens
 * a carousel over the loaded list.
 */
using GarmeRen.General.Models;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels;
using Sporty.Shared.Views;

namespace Sporty.Shared.Pages.Gallery;

public partial class GalleryImagesListPage : AdPage
{
    GalleryImagesListPageViewModel _vm;
    bool _hasLoaded;

    public GalleryImagesListPage(int containerId, string title)
    {
        InitializeComponent();

        _vm = new GalleryImagesListPageViewModel(GetActiveOrganisationId(), containerId, new DialogService(), new NavigationService(), new GalleryService());
        Title = title;
        BindingContext = _vm;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        if (_hasLoaded == false)
        {
            await _vm.Load();
            // Set only after the load finishes, so later appearances, such as returning from the
            // carousel, do not reload.
            _hasLoaded = true;
        }
    }

    private void ImageTap_Tapped(object? sender, EventArgs e)
    {
        if (e is not TappedEventArgs args ||
            args.Parameter is not GalleryAsset galleryAsset)
            return;

        var page = new CarouselImagePage(galleryAsset.Id, _vm.Images);
        Navigation.PushAsync(page);
    }
}

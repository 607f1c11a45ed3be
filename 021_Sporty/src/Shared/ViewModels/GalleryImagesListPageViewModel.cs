/*
 * Loads the image assets of one gallery folder for an organisation and sizes the tiles so four fit
 * across the screen in portrait and eight in landscape. An empty folder shows an alert and pops
 * the page.
 */
using Microsoft.Maui.Devices;
using GarmeRen.General.Models;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels;

public class GalleryImagesListPageViewModel(
    int organisationId,
    int containerId,
    IDialogService dialogService,
    INavigationService navigationService,
    IGalleryService galleryService)
    : BaseViewModel
{
    private readonly int _organisationId = organisationId;
    private readonly int _containerId = containerId;
    /// <summary>
    /// Screen width in device-independent units, read once at construction: for example, 1080
    /// pixels at density 2.75 gives about 392.7.
    /// </summary>
    private readonly double _width = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density;
    private readonly IDialogService _dialogService = dialogService;
    private readonly INavigationService _navigationService = navigationService;
    private readonly IGalleryService _galleryService = galleryService;

    private GalleryAsset[] _images;

    public GalleryAsset[] Images
    {
        get => _images;
        set
        {
            if (Equals(_images, value))
                return;
            _images = value;
            OnPropertyChanged();
        }
    }

    public async Task Load()
    {
        IsLoading = true;
        Images = await _galleryService.GetGalleryFolderAssetsAsync(_organisationId,_containerId);
        IsLoading = false;

        if (!Images.Any())
        {
            await _dialogService.AlertAsync("Oops", "No images available at this time", "OK");
            await _navigationService.PopAsync();
        }
    }

    public int MaxImagesPerRow
    {
        get
        {
            if (DeviceDisplay.MainDisplayInfo.Orientation != DisplayOrientation.Landscape)
                return 4;

            return 8;
        }
    }

    public double ImageWidth
    {
        // Divides the captured width by the per-row count, so 392.7 in portrait gives about 98.2
        // per image.
        get { return _width / MaxImagesPerRow; }
    }
}

/*
 * A form field that collects photo file paths and opens them for viewing. Its constructor takes a
 * logger, a permission service and a media picker from the global service locator.
 * TakePhotoCommand makes sure both path collections exist and checks the count against MaxImages.
 * It asks for camera permission only on physical devices, then fetches an image, appends its path
 * to Photos and NewPhotos, and raises ImageCollectionChanged. PhotoTappedCommand pushes an
 * ImagePage for a tapped path.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Media;
using GardaRia.Pages;
using Sporty.Shared.Services;
using CommonServiceLocator;
using Microsoft.Maui.Storage;
using Microsoft.Maui.Devices;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Layouts;

namespace Sporty.Shared.Views.Fields;

public partial class SpImagesField : ContentView
{
    public static BindableProperty TitleProperty = BindableProperty.Create(
            "Title", typeof(string), typeof(SpTextField), null, BindingMode.TwoWay, null, null, null, null);

    public static BindableProperty PhotosProperty = BindableProperty.Create(
        "Photos", typeof(ObservableCollection<string>), typeof(SpImagesField), null, BindingMode.OneWay);

    public static BindableProperty NewPhotosProperty = BindableProperty.Create(
        "NewPhotos", typeof(ObservableCollection<string>), typeof(SpImagesField), null, BindingMode.OneWay);

    public static BindableProperty HasNewPhotosProperty = BindableProperty.Create(
        "HasNewPhotos", typeof(bool), typeof(SpImagesField), null, BindingMode.OneWay);
    private readonly IMediaPickerService _mediaPicker;
    private readonly IPermissionService _permissionService;
    private readonly ILogger<SpImagesField> _logger;

    /// <summary>
    /// Handlers receive NewPhotos, the paths TakePhotoCommand appended, rather than the full Photos
    /// list.
    /// </summary>
    public event EventHandler<ICollection<string>> ImageCollectionChanged;

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set
        {
            if (Title == value)
                return;

            SetValue(TitleProperty, value);
            OnPropertyChanged();
        }
    }

    public void OnImageCollectionChanged()
    {
        ImageCollectionChanged?.Invoke(this, NewPhotos);
    }

    public SpImagesField()
    {
        InitializeComponent();
        // The service locator must be configured before this view is constructed.
        _logger = ServiceLocator.Current.GetInstance<ILogger<SpImagesField>>();
        _permissionService = ServiceLocator.Current.GetInstance<IPermissionService>();
        _mediaPicker = ServiceLocator.Current.GetInstance<IMediaPickerService>();
    }

    /// <summary>
    /// At 999, the limit is in practice unbounded unless a caller lowers it.
    /// </summary>
    private int _maxImages = 999;
    public int MaxImages
    {
        get => _maxImages;
        set
        {
            if (_maxImages == value)
                return;

            _maxImages = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The getter builds a new command object on every read.
    /// </summary>
    public ICommand TakePhotoCommand => new AsyncRelayCommand(async () =>
    {
        // Both collections are created here when nothing was bound, so the Add calls below never
        // run on null.
        NewPhotos ??= new ObservableCollection<string>();
        Photos ??= new ObservableCollection<string>();
        if (NewPhotos.Count > MaxImages)
            return;

        FileResult? photo = null;
        // On an emulator the picker is called without any camera permission request.
        if (DeviceInfo.DeviceType == DeviceType.Virtual)
        {
            photo = await _mediaPicker.GetImageFromDevice();
        }
        else {
            // If permission is refused, nothing is added and no event is raised.
            if (!await _permissionService.GetCameraPermissionAsync("Please allow access to your camera."))
            {
                return;
            }

            photo = await _mediaPicker.GetImageFromDevice();
        }

        if (photo == null)
            return;

        // With a single-image limit, a new photo replaces the old one: a list holding one path is
        // cleared, so both lists end up with just the new path.
        if (MaxImages == 1)
        {
            Photos.Clear();
            NewPhotos.Clear();
        }

        Photos.Add(photo.FullPath);
        NewPhotos.Add(photo.FullPath);
        // Nothing in this view resets this flag to false.
        HasNewPhotos = true;
        OnImageCollectionChanged();
    });

    public bool HasNewPhotos
    {
        get => (bool)GetValue(HasNewPhotosProperty);
        set
        {
            if (HasNewPhotos == value)
                return;

            SetValue(HasNewPhotosProperty, value);
            OnPropertyChanged();
        }
    }

    public ObservableCollection<string>? NewPhotos
    {
        get => (ObservableCollection<string>?)GetValue(NewPhotosProperty);
        set
        {
            if (Equals(NewPhotos, value))
                return;

            SetValue(NewPhotosProperty, value);
            OnPropertyChanged();
        }
    }

    public ICommand PhotoTappedCommand => new AsyncRelayCommand<string?>(async (url) =>
    {
        // The tap is logged before the null check, so null taps are logged too.
        _logger.LogInformation("PhotoTappedCommand: " + url);
        if (url is null)
            return;

        var page = new ImagePage(url);
        await Navigation.PushAsync(page);
    });

    public ObservableCollection<string>? Photos
    {
        get => (ObservableCollection<string>?)GetValue(PhotosProperty);
        set
        {
            if (Equals(Photos, value))
                return;

            SetValue(PhotosProperty, value);
            OnPropertyChanged();
        }
    }

    private bool _isRequired;
    public bool IsRequired
    {
        get => _isRequired;
        set
        {
            if (_isRequired == value)
                return;

            _isRequired = value;
            // RequiredValue is computed from IsRequired, so its change must be announced here for
            // bindings to refresh. For example, setting true makes it " *".
            OnPropertyChanged(nameof(RequiredValue));
            OnPropertyChanged();
        }
    }

    public string RequiredValue => IsRequired ? " *" : "";
}

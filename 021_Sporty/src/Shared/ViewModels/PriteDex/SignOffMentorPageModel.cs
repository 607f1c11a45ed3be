/*
 * Collects photo file paths from the media picker and submits them, with the licence Id, as a
 * mentor sign-off. Each picked photo appends its path to Photos and recomputes HasPhoto.
 * SignOffCommand can run only while HasPhoto is true and nothing is loading. A successful submit
 * sets the inherited ShowSuccessPopup flag. Licence must be assigned before signing off, because
 * its Id goes into the request.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.PriteDex
{
  public class SignOffMentorPageModel : SuccessPopupBaseModel
  {
    #region Fields
    private readonly IPriteDexApiClient _apiClient;
    private readonly IMediaPickerService _mediaPicker;
    private readonly IPermissionService _permissionService;
    private bool _hasPhoto;
    private ObservableCollection<string> _photos;
    private LicenceResponse _licence;
    #endregion

    public SignOffMentorPageModel(
      IPriteDexApiClient apiClient, 
      IMediaPickerService mediaPicker,
      IPermissionService permissionService)
    {
      _apiClient = apiClient;
      _mediaPicker = mediaPicker;
      _permissionService = permissionService;
      // Starting with an empty collection lets TakePhotoCommand call Add without a null check.
      Photos = [];
    }

    #region Properties
    public bool HasPhoto
    {
      get => _hasPhoto;
      set
      {
        if (_hasPhoto == value)
        {
          return;
        }

        _hasPhoto = value;
        // SignOffCommand is rebuilt on every read, so this notification makes bindings fetch a new
        // command whose canExecute sees the new HasPhoto value.
        OnPropertyChanged(nameof(SignOffCommand));
        OnPropertyChanged();
      }
    }

    public ObservableCollection<string> Photos
    {
      get => _photos;
      set
      {
        if (Equals(_photos, value))
        {
          return;
        }
        _photos = value;
        OnPropertyChanged();
      }
    }
    #endregion

    #region Commands
    public ICommand TakePhotoCommand => new RelayCommand(async () =>
    {
      FileResult? image;
      // Tablets go straight to the picker. Other devices must first grant camera permission, and a
      // refusal ends the command with no change.
      if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
      {
        image = await _mediaPicker.GetImageFromDevice();
      }
      else
      {
        var granted = await _permissionService.GetCameraPermissionAsync(
          "Please allow access to your camera.");
        if (!granted)
        {
          return;
        }

        image = await _mediaPicker.GetImageFromDevice();
      }

      // A null result, as when the picker is dismissed, adds nothing.
      if (image is null)
      {
        return;
      }

      Photos.Add(image.FullPath);
      // Just after an Add, Any() is true, so the first photo flips HasPhoto and enables sign-off.
      HasPhoto = Photos.Any();
    });

    public ICommand SignOffCommand => new RelayCommand(
      execute: () =>
      {
        // Stops a second submit from starting while one is still in progress.
        if (IsLoading)
          return;

        ErrorWrapper(async () =>
        {
          IsLoading = true;
          await _apiClient.SubmitMentorSignOffAsync(new SubmitMentorSignOffRequest
          {
            LicenceId = Licence.Id,
            Photos = Photos.ImagePathsToBytes()
          });
          ShowSuccessPopup = true;
        });
      },
      canExecute: () => HasPhoto && !IsLoading
    );

    public LicenceResponse Licence 
    {
      get => _licence;
      set
      {
        if (Equals(_licence, value))
        {
          return;
        }
        _licence = value;
        OnPropertyChanged();
      }
    }
    #endregion
  }
}

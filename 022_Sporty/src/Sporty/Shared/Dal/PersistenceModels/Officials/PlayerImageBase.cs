/*
 * A base class for bindable models that carry a player image path or address. It chooses between a
 * bundled placeholder file and a remote image. NoPlayerImage and PlayerImageOrDefault are both
 * derived from PlayerImage and are notified from its setter.
 */
using GarmeRen.Extensions;
using GarmeRen.Models;
using System;
using Xamarin.Forms;
namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
  public class PlayerImageBase : BindableModel
  {
    /// <summary>
    /// Public and writable; changing it raises no notification, so bound views keep the old result
    /// until PlayerImage changes.
    /// </summary>
    public static string DefaultProfilePic = "profile_pic_grey_256x256.png";

    private string _playerImage;

    public string PlayerImage
    {
      get
      {
        return _playerImage;
      }
      set
      {
        if (string.Equals(_playerImage, value, StringComparison.Ordinal))
        {
          return;
        }
        _playerImage = value;
        OnPropertyChanged("NoPlayerImage");
        OnPropertyChanged("PlayerImageOrDefault");
        OnPropertyChanged("PlayerImage");
      }
    }

    public bool NoPlayerImage
    {
      get
      {
        if (string.IsNullOrWhiteSpace(PlayerImage))
        {
          return true;
        }
        // A value that ends in the default picture name, in any letter case, counts as no image;
        // e.g. ".../Profile_Pic_Grey_256x256.PNG".
        return PlayerImage.EndsWith(DefaultProfilePic, StringComparison.OrdinalIgnoreCase);
      }
    }

    public ImageSource PlayerImageOrDefault
    {
      get
      {
        if (string.IsNullOrWhiteSpace(PlayerImage) || PlayerImage.EndsWith(DefaultProfilePic, StringComparison.OrdinalIgnoreCase))
        {
          return ImageSource.FromFile("profilepicgrey.png");
        }
        // Any other value must be an absolute URI, or the Uri constructor throws.
        Uri uri = new Uri(PlayerImage);
        // Caching is off and the cache validity is zero, so the image is fetched again rather than
        // served from a cache.
        return new UriImageSource
        {
          CachingEnabled = false,
          Uri = uri,
          CacheValidity = TimeSpan.FromDays(0.0)
        };
      }
    }
  }
}

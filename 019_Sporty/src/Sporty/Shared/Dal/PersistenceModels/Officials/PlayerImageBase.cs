/*
 * Bindable base that holds a player's image path and tells whether a real image is set.
 */
using GarmeRen.Extensions;
using GarmeRen.Models;

namespace Sporty.Shared.Dal.PersistenceModels.Officials;

public class PlayerImageBase : BindableModel
{
    private string? _playerImage;
    public static string DefaultProfilePic = "profile_pic_grey_256x256.png";

    public string? PlayerImage
    {
        get => _playerImage; set
        {
            if (string.Equals(_playerImage, value,StringComparison.Ordinal))
            {
                return;
            }
            _playerImage = value;
            // Both flags derive from the path, so each change re-announces them.
            OnPropertyChanged(nameof(NoPlayerImage));
            OnPropertyChanged(nameof(HasPlayerImage));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The default picture counts as no image, matched as a case-insensitive suffix of the path.
    /// </summary>
    public bool NoPlayerImage => PlayerImage.IsNullOrWhiteSpace() || PlayerImage.EndsWith(DefaultProfilePic,StringComparison.OrdinalIgnoreCase);

    public bool HasPlayerImage => !NoPlayerImage;
}

using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;

namespace Sporty.Shared.ViewModels.PhotoId;

public class ZalvoNexPhotoCardPageModel : CustomOrgPhotoCardPageModelBase
{
    /// <summary>
    /// The card's height: 360, or less on a screen whose short side (in device units) is smaller.
    /// </summary>
    public double MaxHeight => Math.Min(360, Math.Min(DeviceDisplay.MainDisplayInfo.Width, DeviceDisplay.MainDisplayInfo.Height) / DeviceDisplay.MainDisplayInfo.Density);

    /// <summary>
    /// Opens the members' offers page (the link shown on the card) in the system browser.
    /// </summary>
    public ICommand OpenUrlCommand => new AsyncRelayCommand(async () =>
    {
        await Browser.OpenAsync("https://www.members.example/offers");
    });
}

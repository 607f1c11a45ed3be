namespace Sporty.Shared;

public static class DeviceDisplayExtensions
{
    /// <summary>The screen width in device-independent units.</summary>
    public static double GetDensityWidth(this IDeviceDisplay display) => display.MainDisplayInfo.Width / display.MainDisplayInfo.Density;
}

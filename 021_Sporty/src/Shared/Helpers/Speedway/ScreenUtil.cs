namespace Sporty.Shared.Helpers;

/// <summary>
/// Screen sizes in device-independent units, for panels that span the whole width.
/// </summary>
public static class ScreenUtil
{
    public static double ScreenWidth => DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density;

    /// <summary>
    /// A little wider than the screen, so a rounded panel's edges fall outside it.
    /// </summary>
    public static double ScreenWidthPlus2 => ScreenWidth + 2;
    public static double ScreenWidthPlus4 => ScreenWidth + 4;
    public static double ScreenWidthPlus6 => ScreenWidth + 6;
}

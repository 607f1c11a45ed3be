// Part of the stand-in for Acr.UserDialogs: the toast of a message shown for a given time (GardaRia.Droid's FileUtil calls it).
namespace Acr.UserDialogs;

public static class ToastExtensions
{
    public static IDisposable Toast(this IUserDialogs dialogs, string message, TimeSpan? dismissTimer = null)
    {
        var config = new ToastConfig(message);
        if (dismissTimer != null)
            config.Duration = dismissTimer.Value;
        return dialogs.Toast(config);
    }
}

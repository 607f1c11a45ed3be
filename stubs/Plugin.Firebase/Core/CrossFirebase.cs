// Stand-in for Plugin.Firebase's Android start-up call (CrossFirebase.Initialize): records that Firebase was started.
namespace Plugin.Firebase.Core.Platforms.Android;

public static class CrossFirebase
{
    public static bool IsInitialized { get; private set; }

    public static void Initialize(object activity)
    {
        IsInitialized = true;
    }
}

// Stand-ins for the phone's MAUI Essentials (Preferences, SecureStorage, FileSystem, device/app info, launchers, camera,
// permissions, network) that throw on plain net10.0.
using System.Globalization;
using System.Net.Sockets;
using System.Reflection;
using System.Text.Json;
using HarmonyLib;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace Sporty.Device;

public static class Essentials
{
    // What the app opened outside itself (browser, dialer, mail, share): printed with the next screen.
    public static readonly List<string> Opened = new();
    // The phone's network, which the offline and online commands take away and give back.
    internal static readonly ConnectivityStandIn Network = new();

    public static void Install(string dataDir, Loop loop)
    {
        // The UI thread is the loop's thread.
        typeof(MainThread).GetMethod("SetCustomImplementation", BindingFlags.Static | BindingFlags.NonPublic)!
            .Invoke(null, [(Func<bool>)(() => !loop.IsDispatchRequired), (Action<Action>)(a => loop.Enqueue(a))]);
        var prefs = new FileStore(Path.Combine(dataDir, "preferences.json"));
        var appInfo = new AppInfoStandIn();
        Set(typeof(Preferences), prefs);
        Set(typeof(SecureStorage), new SecureStore(new FileStore(Path.Combine(dataDir, "securestorage.json"))));
        Set(typeof(FileSystem), new FileSystemStandIn(dataDir));
        Set(typeof(AppInfo), appInfo);
        Set(typeof(DeviceInfo), new DeviceInfoStandIn());
        Set(typeof(DeviceDisplay), new DeviceDisplayStandIn());
        Set(typeof(Connectivity), Network);
        Set(typeof(Launcher), new Opener());
        Set(typeof(Browser), new Opener());
        Set(typeof(Email), new Opener());
        Set(typeof(PhoneDialer), new Opener());
        Set(typeof(Share), new Opener());
        Set(typeof(Microsoft.Maui.Media.MediaPicker), new CameraStandIn(dataDir));
        PermissionsStandIn.Install();
        DependencyService.RegisterSingleton<Microsoft.Maui.Controls.Internals.IFontNamedSizeService>(new NamedFontSizes());
        // MAUI's own version tracking, over the preferences above.
        var vt = typeof(VersionTracking).Assembly.GetType("Microsoft.Maui.ApplicationModel.VersionTrackingImplementation")!;
        Set(typeof(VersionTracking), Activator.CreateInstance(vt, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, [prefs, appInfo], null)!);
    }

    static void Set(Type facade, object impl) =>
        (facade.GetMethod("SetDefault", BindingFlags.Static | BindingFlags.NonPublic)
         ?? facade.GetMethod("SetCurrent", BindingFlags.Static | BindingFlags.NonPublic)!).Invoke(null, [impl]);
}

// Key/value pairs kept in a JSON file under --data, so they last across runs as on a phone.
sealed class FileStore : IPreferences
{
    readonly string _file;
    readonly Dictionary<string, string> _values;

    public FileStore(string file)
    {
        _file = file;
        _values = File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) ?? new() : new();
    }

    static string K(string key, string? shared) => shared == null ? key : $"{shared}/{key}";
    void Save() => File.WriteAllText(_file, JsonSerializer.Serialize(_values));

    public bool ContainsKey(string key, string? sharedName = null) => _values.ContainsKey(K(key, sharedName));
    public void Remove(string key, string? sharedName = null) { _values.Remove(K(key, sharedName)); Save(); }
    public void Clear(string? sharedName = null)
    {
        foreach (var k in _values.Keys.Where(k => sharedName == null ? !k.Contains('/') : k.StartsWith(sharedName + "/")).ToList()) _values.Remove(k);
        Save();
    }

    public void Set<T>(string key, T value, string? sharedName = null)
    {
        if (value == null) { Remove(key, sharedName); return; }
        _values[K(key, sharedName)] = value switch
        {
            DateTime d => d.ToBinary().ToString(CultureInfo.InvariantCulture),
            DateTimeOffset d => d.ToString("O", CultureInfo.InvariantCulture),
            IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
            _ => value.ToString()!
        };
        Save();
    }

    public T Get<T>(string key, T defaultValue, string? sharedName = null)
    {
        if (!_values.TryGetValue(K(key, sharedName), out var s)) return defaultValue;
        var t = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
        if (t == typeof(DateTime)) return (T)(object)DateTime.FromBinary(long.Parse(s, CultureInfo.InvariantCulture));
        if (t == typeof(DateTimeOffset)) return (T)(object)DateTimeOffset.Parse(s, CultureInfo.InvariantCulture);
        return (T)Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
    }
}

/// <summary>
/// What it keeps goes as plain text into its own JSON file through FileStore, whereas MAUI's
/// SecureStorage on Android encrypts values before storing them.
/// </summary>
sealed class SecureStore(FileStore store) : ISecureStorage
{
    public Task<string?> GetAsync(string key) => Task.FromResult(store.Get<string?>(key, null));
    public Task SetAsync(string key, string value) { store.Set(key, value); return Task.CompletedTask; }
    public bool Remove(string key) { var had = store.ContainsKey(key); store.Remove(key); return had; }
    public void RemoveAll() => store.Clear();
}

sealed class FileSystemStandIn(string dataDir) : IFileSystem
{
    public string CacheDirectory => Directory.CreateDirectory(Path.Combine(dataDir, "cache")).FullName;
    public string AppDataDirectory => Directory.CreateDirectory(Path.Combine(dataDir, "files")).FullName;
    // The app package's files are the ones copied beside the program.
    public Task<Stream> OpenAppPackageFileAsync(string filename) => Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));
    public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(Path.Combine(AppContext.BaseDirectory, filename)));
}

sealed class AppInfoStandIn : IAppInfo
{
    public string PackageName => "com.sporty.app";
    public string Name => "Sporty";
    public string VersionString => "1.0.0";
    public Version Version => new(1, 0, 0);
    public string BuildString => "1";
    /// <summary>
    /// Always Light here, whereas MAUI's AppInfo reports the theme the system is set to, so a phone
    /// in dark mode is never seen.
    /// </summary>
    public AppTheme RequestedTheme => AppTheme.Light;
    public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;
    public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;
    public void ShowSettingsUI() => Essentials.Opened.Add("app settings");
}

sealed class DeviceInfoStandIn : IDeviceInfo
{
    /// <summary>
    /// Fixed answers, where MAUI's DeviceInfo reads the model, maker, name and OS version from the
    /// phone itself.
    /// </summary>
    public string Model => "Device stand-in";
    public string Manufacturer => "Sporty";
    public string Name => "device";
    public string VersionString => "14";
    public Version Version => new(14, 0);
    public DevicePlatform Platform => DevicePlatform.Android;
    public DeviceIdiom Idiom => DeviceIdiom.Phone;
    // A user's phone, not a developer's emulator.
    public DeviceType DeviceType => DeviceType.Physical;
}

sealed class DeviceDisplayStandIn : IDeviceDisplay
{
    public bool KeepScreenOn { get; set; }
    public DisplayInfo MainDisplayInfo => new(1080, 2340, 2.75, DisplayOrientation.Portrait, DisplayRotation.Rotation0, 60);
    /// <summary>
    /// Handlers added here are dropped and never called, whereas MAUI raises this event when the
    /// display's size, density or rotation changes.
    /// </summary>
    public event EventHandler<DisplayInfoChangedEventArgs>? MainDisplayInfoChanged { add { } remove { } }
}

sealed class ConnectivityStandIn : IConnectivity
{
    public IEnumerable<ConnectionProfile> ConnectionProfiles => NetworkAccess == NetworkAccess.Internet ? [ConnectionProfile.WiFi] : [];
    public NetworkAccess NetworkAccess { get; private set; } = NetworkAccess.Internet;
    public event EventHandler<ConnectivityChangedEventArgs>? ConnectivityChanged;

    // The network goes or comes back, and the platform tells the app as Android's connectivity broadcast does.
    public string Set(NetworkAccess access)
    {
        NetworkAccess = access;
        ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs(access, ConnectionProfiles));
        return access == NetworkAccess.Internet ? "online" : "offline";
    }

    // An HTTP request of the app's (any HttpClient's) on its way out: with no network its connection fails before it
    // leaves the phone, as SocketsHttpHandler fails a connect that meets no network.
    public void Connect(HttpRequestMessage? request)
    {
        if (NetworkAccess == NetworkAccess.Internet) return;
        var error = new SocketException((int)SocketError.NetworkUnreachable);
        throw new HttpRequestException(HttpRequestError.ConnectionError, $"{error.Message} ({request?.RequestUri?.Host}:{request?.RequestUri?.Port})", error);
    }
}

// Android's runtime permissions under Essentials' Permissions, which throw on plain net10.0 and have no default to set, so
// their platform part is patched in: a permission's status is what Android has granted the app; a request goes to the
// activity in front, where Android asks the phone's user, and the prompt and its answer show.
static class PermissionsStandIn
{
    static readonly Dictionary<Type, string> Manifest = new() { [typeof(Permissions.Camera)] = "android.permission.CAMERA" };

    public static void Install()
    {
        var harmony = new Harmony("Sporty.Device");
        foreach (var (name, patch) in new[] { ("CheckStatusAsync", nameof(Check)), ("RequestAsync", nameof(Request)), ("ShouldShowRationale", nameof(Rationale)) })
            harmony.Patch(typeof(Permissions.BasePlatformPermission).GetMethod(name), new HarmonyMethod(typeof(PermissionsStandIn).GetMethod(patch, BindingFlags.Static | BindingFlags.NonPublic)));
    }

    static PermissionStatus Status(string permission) =>
        Android.App.Application.Context.CheckSelfPermission(permission) == Android.Content.PM.Permission.Granted ? PermissionStatus.Granted : PermissionStatus.Denied;

    static bool Check(Permissions.BasePlatformPermission __instance, ref Task<PermissionStatus> __result)
    {
        if (!Manifest.TryGetValue(__instance.GetType(), out var permission)) return true;
        __result = Task.FromResult(Status(permission));
        return false;
    }

    static bool Request(Permissions.BasePlatformPermission __instance, ref Task<PermissionStatus> __result)
    {
        if (!Manifest.TryGetValue(__instance.GetType(), out var permission)) return true;
        if (Status(permission) != PermissionStatus.Granted)
        {
            Platform.CurrentActivity!.RequestPermissions([permission], 0);
            Essentials.Opened.Add($"permission {permission}: {(Status(permission) == PermissionStatus.Granted ? "allowed" : "denied")}");
        }
        __result = Task.FromResult(Status(permission));
        return false;
    }

    // Android shows a rationale only for a permission that its user has denied.
    static bool Rationale(Permissions.BasePlatformPermission __instance, ref bool __result)
    {
        if (!Manifest.TryGetValue(__instance.GetType(), out _)) return true;
        __result = false;
        return false;
    }
}

// Whatever the app hands to another app is recorded and printed, not opened.
sealed class Opener : ILauncher, IBrowser, IEmail, IPhoneDialer, IShare
{
    static Task<bool> Rec(string what) { Essentials.Opened.Add(what); return Task.FromResult(true); }
    /// <summary>
    /// Answers true for any URI, whereas MAUI's Launcher asks Android whether some app can handle
    /// it.
    /// </summary>
    public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(true);
    public Task<bool> OpenAsync(Uri uri) => Rec($"launch {uri}");
    public Task<bool> OpenAsync(OpenFileRequest request) => Rec($"file {request.File?.FullPath}");
    public Task<bool> TryOpenAsync(Uri uri) => Rec($"launch {uri}");
    public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options) => Rec($"browser {uri}");
    public bool IsComposeSupported => true;
    public Task ComposeAsync(EmailMessage? m) => Rec($"email to {string.Join(",", m?.To ?? [])}: {m?.Subject}");
    public bool IsSupported => true;
    public void Open(string number) => Essentials.Opened.Add($"dial {number}");
    public Task RequestAsync(ShareTextRequest r) => Rec($"share {r.Title} {r.Text} {r.Uri}".Trim());
    public Task RequestAsync(ShareFileRequest r) => Rec($"share file {r.File?.FullPath}");
    public Task RequestAsync(ShareMultipleFilesRequest r) => Rec($"share files {string.Join(",", r.Files?.Select(f => f.FullPath) ?? [])}");
}

// The window's platform part: only its MauiContext, whose services add the animation manager, so that
// an element's animations (FadeTo, TranslateTo) run, ticked on the UI loop.
sealed class WindowStandInHandler : Microsoft.Maui.Handlers.ElementHandler<IWindow, object>
{
    public WindowStandInHandler(IServiceProvider app, Loop loop) : base(new PropertyMapper<IWindow, WindowStandInHandler>())
    {
        var animations = new Microsoft.Maui.Animations.AnimationManager(new LoopTicker(loop));
        SetMauiContext(new MauiContext(new Services(app, animations)));
    }

    protected override object CreatePlatformElement() => new();

    sealed class Services(IServiceProvider app, Microsoft.Maui.Animations.IAnimationManager animations) : IServiceProvider
    {
        public object? GetService(Type t) => t == typeof(Microsoft.Maui.Animations.IAnimationManager) ? animations : app.GetService(t);
    }
}

sealed class LoopTicker(Loop loop) : Microsoft.Maui.Animations.Ticker
{
    readonly LoopTimer _timer = new(loop) { Interval = TimeSpan.FromMilliseconds(16) };
    public override bool IsRunning => _timer.IsRunning;
    public override void Start() { _timer.Tick += OnTick; _timer.Start(); }
    public override void Stop() { _timer.Tick -= OnTick; _timer.Stop(); }
    void OnTick(object? s, EventArgs e) => Fire?.Invoke();
}

// Named font sizes (Device.GetNamedSize) in the phone's points.
sealed class NamedFontSizes : Microsoft.Maui.Controls.Internals.IFontNamedSizeService
{
    public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
    {
        NamedSize.Micro => 10, NamedSize.Small => 12, NamedSize.Medium => 16, NamedSize.Large => 20,
        NamedSize.Caption => 12, NamedSize.Title => 24, NamedSize.Subtitle => 18, NamedSize.Header => 30, _ => 14
    };
}

// The phone's camera and gallery: a photo taken or picked is a small picture written under --data (named in [opened]).
sealed class CameraStandIn(string dataDir) : Microsoft.Maui.Media.IMediaPicker
{
    static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg==");
    int _n;
    public bool IsCaptureSupported => true;
    Task<FileResult?> Photo(string source)
    {
        var path = Path.Combine(Directory.CreateDirectory(Path.Combine(dataDir, "DCIM")).FullName, $"photo-{++_n}.png");
        File.WriteAllBytes(path, Png);
        Essentials.Opened.Add($"{source}: {Path.GetFileName(path)}");
        return Task.FromResult<FileResult?>(new FileResult(path, "image/png"));
    }
    public Task<FileResult?> CapturePhotoAsync(Microsoft.Maui.Media.MediaPickerOptions? options = null) => Photo("camera");
    public Task<FileResult?> PickPhotoAsync(Microsoft.Maui.Media.MediaPickerOptions? options = null) => Photo("gallery");
    public async Task<List<FileResult>> PickPhotosAsync(Microsoft.Maui.Media.MediaPickerOptions? options = null) => [(await Photo("gallery"))!];
    /// <summary>
    /// Video picking and capture give null or an empty list at once, which MAUI returns only when
    /// the user cancels; MAUI first opens the picker or the camera.
    /// </summary>
    public Task<FileResult?> PickVideoAsync(Microsoft.Maui.Media.MediaPickerOptions? options = null) => Task.FromResult<FileResult?>(null);
    public Task<List<FileResult>> PickVideosAsync(Microsoft.Maui.Media.MediaPickerOptions? options = null) => Task.FromResult(new List<FileResult>());
    public Task<FileResult?> CaptureVideoAsync(Microsoft.Maui.Media.MediaPickerOptions? options = null) => Task.FromResult<FileResult?>(null);
}

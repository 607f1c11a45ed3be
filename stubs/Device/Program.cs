// Stand-in for the phone's host (Android's MainApplication): it builds the app with MauiProgram.CreateMauiApp(), opens its window and runs typed commands.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Dispatching;
using Sporty.Device;

string Opt(string name, string dflt) { var i = Array.IndexOf(args, name); return i >= 0 && i + 1 < args.Length ? args[i + 1] : dflt; }
if (args.Contains("--help"))
{
    Console.WriteLine("Sporty.Device [--api URL] [--data DIR] [--single-org ID] [--idle MS] [--max MS] [--quiet] [--mark] [--push KEY=VALUE&...]\n" + Phone.Commands);
    return 0;
}
// A single-organisation (custom) build of the app: its organisation, there before the app first reads its settings.
if (Opt("--single-org", "") is { Length: > 0 } org) AppContext.SetData("SingleOrganisationId", org);
var data = Opt("--data", Path.Combine(Path.GetTempPath(), "sporty-device-" + Guid.NewGuid().ToString("N")[..8]));
Phone.Idle = int.Parse(Opt("--idle", "400"));
Phone.Max = int.Parse(Opt("--max", "8000"));
var quiet = args.Contains("--quiet");
var mark = args.Contains("--mark"); // a line after each answer, for a program that drives the device
try
{
    // Started from a tapped notification, as MainActivity is: its data (type, organisationId, teamId, message...).
    if (Opt("--push", "") is { Length: > 0 } push) Phone.Launch(push);
    Phone.Start(Opt("--api", "http://127.0.0.1:5080/"), data);
}
catch (Exception e)
{
    Console.WriteLine($"[device] the app did not start: {e}");
    return 1;
}
Console.Write(Phone.Screen.Render());
if (mark) Console.WriteLine("[device] ready");
while (Console.ReadLine() is { } line)
{
    line = line.Trim();
    if (line.Length == 0 || line.StartsWith('#')) continue;
    Console.WriteLine($"> {line}");
    if (line == "quit") break;
    var (message, screen) = Phone.Run(line);
    if (message != null) Console.WriteLine($"[device] {message}");
    if (!quiet || line == "show") Console.Write(screen);
    if (mark) Console.WriteLine("[device] ready");
}
return 0;

namespace Sporty.Device
{
    // The phone: its UI thread, its Essentials, the app's window and screen. Tests can drive it as the console does.
    public static class Phone
    {
        public const string Commands = "commands: show | tap N | type N TEXT | enter N | pick N ITEM | scroll [N] | scan N TEXT | back | answer TEXT | offline | online | quit";
        public static int Idle = 400, Max = 8000;
        public static Loop Loop { get; private set; } = null!;
        public static Window Window { get; private set; } = null!;
        public static Screen Screen { get; private set; } = null!;

        public static void Start(string api, string dataDir)
        {
            if (!api.EndsWith('/')) api += "/";
            dataDir = Path.GetFullPath(dataDir);
            Directory.CreateDirectory(dataDir);
            Console.WriteLine($"[device] api {api}, data {dataDir}");
            // The phone's part: a UI thread with its dispatcher, the Essentials the platform gives, the app's API address.
            HttpWatch.Start();
            Loop = new Loop();
            SynchronizationContext.SetSynchronizationContext(Loop);
            DispatcherProvider.SetCurrent(Loop);
            Essentials.Install(dataDir, Loop);
            GarmeRen.AppSettings.ApiDomainUri = api;
            Plugin.Firebase.Core.FirebaseBackend.Connect(api); // Firebase's service, which the server stand-in plays
            GarmeRen.AppSettings.IsRegisteredForPush = true; // as MainActivity once Firebase messaging gives it a token

            // As MainApplication.CreateMauiApp() does on Android; then the platform makes the app's window.
            var mauiApp = Sporty.Maui.MauiProgram.CreateMauiApp();
            var app = (Microsoft.Maui.Controls.Application)mauiApp.Services.GetRequiredService<IApplication>();
            Window = (Window)((IApplication)app).CreateWindow(new ActivationState(new MauiContext(mauiApp.Services)));
            Window.Handler = new WindowStandInHandler(mauiApp.Services, Loop);
            Screen = new Screen(Window);
            ((IWindow)Window).Created();
            ((IWindow)Window).Activated();
            Settle();
        }

        // As MainActivity.HandleNotificationLaunch: the notification's data, parsed as the app parses it, becomes the launch notification.
        public static void Launch(string data)
        {
            var values = data.Split('&').Select(kv => kv.Split('=', 2)).ToDictionary(kv => kv[0], kv => Uri.UnescapeDataString(kv.ElementAtOrDefault(1) ?? ""));
            if (new LaunchParser(values).ParseNotification() is not { } n) return;
            GarmeRen.AppSettings.LaunchNotification = new GarmeRen.Models.PushNotifications.LaunchNotification
            {
                Type = n.Type, OrganisationId = int.Parse(n.OrganisationId), TeamId = int.Parse(n.TeamId), Notice = n.RichMessage
            };
        }

        sealed class LaunchParser(Dictionary<string, string> values) : Sporty.Maui.Utils.PushNotification.PushNotificationParser
        {
            public override string GetValueOrDefault(string key, string defaultValue = null!) => values.GetValueOrDefault(key, defaultValue);
        }

        // Runs the app's work until it is idle, handing on dialogs and Appearing as the platform would.
        public static void Settle()
        {
            for (var i = 0; i < 6; i++)
            {
                Loop.Pump(Idle, Max);
                var changed = false;
                Loop.Run(() => changed = Screen.FlushDialogs() | Screen.SyncAppearing());
                if (!changed) break;
            }
        }

        // One command; answers a message (or null) and the screen after it.
        public static (string? Message, string Screen) Run(string line)
        {
            var parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            string Arg(int i) => parts.Length > i ? parts[i] : "";
            string? message = null;
            Loop.Run(() => message = parts.FirstOrDefault()?.ToLowerInvariant() switch
            {
                "show" => null,
                "tap" => Screen.Tap(Arg(1)),
                "type" => Screen.Type(Arg(1), Arg(2)),
                "enter" => Screen.Enter(Arg(1)),
                "pick" => Screen.Pick(Arg(1), Arg(2)),
                "scroll" => Screen.Scroll(Arg(1)),
                "scan" => Screen.Scan(Arg(1), Arg(2)),
                "back" => Screen.Back(),
                "answer" => Screen.Answer(line.Trim().Length > 7 ? line.Trim()[7..] : ""),
                "offline" => Essentials.Network.Set(Microsoft.Maui.Networking.NetworkAccess.None),
                "online" => Essentials.Network.Set(Microsoft.Maui.Networking.NetworkAccess.Internet),
                _ => Commands
            });
            Settle();
            return (message, Screen.Render());
        }
    }
}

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
    // Started from a tapped notification: its intent's extras (type, organisationId, teamId, message, richmessage...).
    Phone.Start(Opt("--api", "http://127.0.0.1:5080/"), data, Opt("--push", ""));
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
        public const string Commands = "commands: show | tap N | type N TEXT | enter N | pick N ITEM | scroll [N] | scan N TEXT | back | answer TEXT | offline | online | push KEY=VALUE&... | notification [ID] | quit";
        public static int Idle = 400, Max = 8000;
        public static Loop Loop { get; private set; } = null!;
        public static Window Window { get; private set; } = null!;
        public static Screen Screen { get; private set; } = null!;
        public static AndroidPhone Android { get; private set; } = null!;

        public static void Start(string api, string dataDir, string push = "")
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
            Firebase.Messaging.FirebaseMessaging.Instance.KeepTopicsIn(Path.Combine(dataDir, "firebase-topics.txt")); // as Firebase keeps this phone's topics

            // Android starts the app's head: its process (MainApplication, whose CreateMauiApp reaches MauiProgram), the launcher
            // activity with the launch intent, Firebase's token; then the activity's window shows the app.
            Android = new AndroidPhone(typeof(Sporty.Maui.MauiProgram).Assembly);
            Android.StartProcess();
            Android.Launch(AndroidPhone.LaunchIntent(push));
            Android.HandToken();
            var services = MauiApplication.Current.Services;
            var app = (Microsoft.Maui.Controls.Application)MauiApplication.Current.Application;
            Window = (Window)((IApplication)app).CreateWindow(new ActivationState(new MauiContext(services)));
            Window.Handler = new WindowStandInHandler(services, Loop);
            Screen = new Screen(Window);
            ((IWindow)Window).Created();
            ((IWindow)Window).Activated();
            Settle();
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
                "offline" => Android.Network(false),
                "online" => Android.Network(true),
                "push" => Android.Push(line.Trim().Length > 5 ? line.Trim()[5..] : ""),
                "notification" => Android.TapNotification(Arg(1)),
                _ => Commands
            });
            Settle();
            return (message, Screen.Render());
        }
    }
}

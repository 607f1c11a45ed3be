using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using CommonServiceLocator;
using Xunit;

namespace Sporty.Tests.Start;

// The server stand-in for the test run, started once; it stops when the run's process exits.
public static class Server
{
    public static readonly string Api;

    static Server()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Api = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/";
        listener.Stop();
        var dll = Path.Combine(AppContext.BaseDirectory, "server", "Sporty.ApiServer.dll");
        var server = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --urls {Api.TrimEnd('/')} --quiet") { RedirectStandardOutput = true })!;
        AppDomain.CurrentDomain.ProcessExit += (_, _) => server.Kill();
        using var http = new HttpClient();
        for (var i = 0; i < 100 && !Up(http); i++) Thread.Sleep(100);
    }

    private static bool Up(HttpClient http)
    {
        try { return http.GetAsync(Api + "api/v1/mobile/heartbeat").Result.IsSuccessStatusCode; }
        catch { return false; }
    }
}

// One phone in the test process: the app starts once per process, as on a phone.
public sealed class Phone
{
    private static readonly IServiceLocator AppLocator;
    public static readonly string Api = Server.Api;
    public static readonly string FirstScreen;

    static Phone()
    {
        Sporty.Device.Phone.Start(Api, Directory.CreateTempSubdirectory("sporty-phone").FullName);
        AppLocator = ServiceLocator.Current;
        FirstScreen = Sporty.Device.Phone.Screen.Render();
    }

    // Runs device commands against the app's container; answers the screen after the last.
    public static string Run(params string[] commands)
    {
        ServiceLocator.SetLocatorProvider(() => AppLocator);
        var screen = "";
        foreach (var c in commands) screen = Sporty.Device.Phone.Run(c).Screen;
        return screen;
    }

    // Back to the organisation search, as a first start shows it, for a test that begins there.
    public static string Reset()
    {
        Sporty.Device.Phone.Loop.Run(() => Sporty.Device.Phone.Window.Page = new NavigationPage(new Sporty.Shared.Pages.Search.OrganisationSearchPage(false)));
        return Run("show");
    }

    // The screen once it shows the text: pages load from the server after they open.
    public static string Until(string screen, string text)
    {
        for (var i = 0; i < 50 && !screen.Contains(text); i++) screen = Run("show");
        return screen;
    }

    // The number the device gives the first element whose line holds the text.
    public static string No(string screen, string text) =>
        Regex.Match(screen, @"^\s*(\d+)\. [^\n]*" + Regex.Escape(text), RegexOptions.Multiline).Groups[1].Value;
}

using System.Diagnostics;
using System.Text;

namespace Sporty.Tests.Start;

// A phone of a test's own: the device stand-in in its own process, with its own data, against the run's server.
// A test that logs in starts from a fresh app, as a new user's phone would.
public sealed class OwnPhone : IDisposable
{
    private readonly Process device;
    public string Message { get; private set; } = "";

    public readonly string Data;

    // A new phone, or one started again on the data that an earlier one kept (with the device's options, such as --push).
    public OwnPhone(string? data = null, string options = "")
    {
        var dll = Path.Combine(AppContext.BaseDirectory, "Sporty.Device.dll");
        Data = data ??= Directory.CreateTempSubdirectory("sporty-own").FullName;
        device = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --api {Server.Api} --data {data} --mark {options}")
            { RedirectStandardInput = true, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 })!;
        Read();
    }

    // Device commands; answers the screen after the last, and keeps its [device] message.
    public string Run(params string[] commands)
    {
        var screen = "";
        foreach (var c in commands)
        {
            device.StandardInput.WriteLine(c);
            screen = Read();
        }
        return screen;
    }

    // The screen once it shows the text (or no longer does): pages load from the server after they open.
    public string Until(string screen, string text, bool present = true)
    {
        for (var i = 0; i < 150 && screen.Contains(text) != present; i++) { Thread.Sleep(100); screen = Run("show"); }
        return screen;
    }

    // The number of the element whose line holds the text, once the page shows it (its data may still be on the way).
    public string No(string screen, string text) => Phone.No(screen.Contains(text) ? screen : Until(screen, text), text);

    private string Read()
    {
        var screen = new StringBuilder();
        Message = "";
        while (device.StandardOutput.ReadLine() is { } line && line != "[device] ready")
        {
            if (line.StartsWith("[device] ")) Message = line[9..];
            else if (!line.StartsWith("> ")) screen.AppendLine(line);
        }
        return screen.ToString();
    }

    public void Dispose()
    {
        if (device.HasExited) return;
        device.StandardInput.WriteLine("quit");
        if (!device.WaitForExit(5000)) device.Kill();
    }
}

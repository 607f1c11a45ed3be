// Stand-in for Google's Firebase service as the phone reaches it: the host points it at the server stand-in, whose
// feed (GET firebase/feed?since=N) lists the sign-in users and Firestore writes; they are applied here, in order.
using System.Text.Json;
using Plugin.Firebase.Auth;
using Plugin.Firebase.Firestore;

namespace Plugin.Firebase.Core;

public static class FirebaseBackend
{
    private static readonly HttpClient Http = new() { Timeout = TimeSpan.FromSeconds(5) };
    private static readonly SemaphoreSlim Gate = new(1, 1);
    private static string _feed;
    private static long _seen;

    // Polls the feed while the app runs, as Firestore keeps its listeners fed.
    public static void Connect(string serverUri)
    {
        _feed = serverUri.TrimEnd('/') + "/firebase/feed";
        _ = Task.Run(async () => { while (true) { await SyncAsync(); await Task.Delay(300); } });
    }

    internal static async Task SyncAsync()
    {
        if (_feed == null) return;
        await Gate.WaitAsync();
        try
        {
            using var doc = JsonDocument.Parse(await Http.GetStringAsync($"{_feed}?since={_seen}"));
            foreach (var e in doc.RootElement.EnumerateArray())
            {
                if (e.TryGetProperty("CustomToken", out var token))
                    CrossFirebaseAuth.AddUser(e.GetProperty("Uid").GetString(), customToken: token.GetString());
                else
                    Store.Put(e.GetProperty("Collection").GetString(), e.GetProperty("Id").GetString(), (Dictionary<string, object>)Value(e.GetProperty("Fields")));
                _seen = e.GetProperty("Seq").GetInt64();
            }
        }
        catch (Exception) { } // offline: the next poll tries again
        finally { Gate.Release(); }
    }

    private static object Value(JsonElement e) => e.ValueKind switch
    {
        JsonValueKind.Object => e.EnumerateObject().ToDictionary(p => p.Name, p => Value(p.Value)),
        JsonValueKind.Array => e.EnumerateArray().Select(Value).ToList(),
        JsonValueKind.String => e.GetString(),
        JsonValueKind.Number => e.TryGetInt64(out var l) ? l : e.GetDouble(),
        JsonValueKind.True => true,
        JsonValueKind.False => false,
        _ => null
    };
}

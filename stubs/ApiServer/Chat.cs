// Stand-in for the team chat API (Sporty.Api.Chat.ChatApiClient): sign-up codes, chat sign-in, teams, members, messages, admin.
// It also plays Google's Firebase for the app: the sign-in tokens it hands out and the message documents it writes
// are listed on GET /firebase/feed?since=N, which the phone's Firebase stand-in polls (as Firestore delivers documents).
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Sporty.ApiServer;

static class Chat
{
    // Chat sessions: SportyChatAuth token -> the chat member ids it signed in.
    static readonly Dictionary<string, List<int>> Sessions = new();

    // Firebase's side: sign-in users and Firestore writes, in order.
    static readonly List<JsonObject> Feed = new();
    const string Messages = "UAT-messages";

    static void Publish(JsonObject entry) { lock (Feed) { entry["Seq"] = Feed.Count + 1; Feed.Add(entry); } }

    static string O(JsonNode? date) => (Data.Date(date) ?? DateTime.UtcNow).ToString("o");

    // A message as the app's FirestoreMessageDocument reads it: ids as strings, dates as "o" strings, reactions by user id.
    static void PublishMessage(JsonObject m) => Publish(new JsonObject
    {
        ["Collection"] = Messages, ["Id"] = (string?)m["MessageId"],
        ["Fields"] = new JsonObject
        {
            ["TeamId"] = m["TeamId"]!.ToString(), ["UserIds"] = new JsonArray(m["UserId"]!.ToString()), ["Message"] = (string?)m["Message"],
            ["Date"] = O(m["Date"]), ["LastUpdatedDate"] = O(m["LastUpdatedDate"] ?? m["Date"]),
            ["Reactions"] = new JsonObject(((m["Reactions"] as JsonObject) ?? new()).Select(r => KeyValuePair.Create(r.Key, (JsonNode?)new JsonArray((string?)r.Value))))
        }
    });

    // The chat sign-in token: a JWT (unsigned) whose first claim is the ChatAuthDetails JSON, as ChatService reads it.
    static string Jwt(List<JsonObject> members)
    {
        static string B64(string s) => Convert.ToBase64String(Encoding.UTF8.GetBytes(s)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        var details = JsonSerializer.Serialize(new { Name = (string?)members[0]["Name"], TeamAndUserIds = members.Select(m => new { UserId = (int)m["Id"]!, TeamId = (int)m["TeamId"]! }) });
        var payload = JsonSerializer.Serialize(new Dictionary<string, object> { ["ChatAuthDetails"] = details, ["jti"] = Guid.NewGuid().ToString("N"), ["exp"] = DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds() });
        return $"{B64("{\"alg\":\"none\",\"typ\":\"JWT\"}")}.{B64(payload)}.";
    }

    static List<JsonObject> Members(Data d, HttpRequest req)
    {
        lock (d)
            return Sessions.TryGetValue(req.Headers["SportyChatAuth"].ToString(), out var ids)
                ? d.Rows("chatMembers").Where(m => ids.Contains((int?)m["Id"] ?? 0) && (bool?)m["IsDisabled"] != true).ToList()
                : new();
    }

    static JsonObject? Member(Data d, HttpRequest req, int teamId) => Members(d, req).FirstOrDefault(m => (int?)m["TeamId"] == teamId);

    static object Shape(JsonObject m) => new
    {
        Id = (int?)m["Id"] ?? 0, TeamId = (int?)m["TeamId"] ?? 0, Photo = (string?)m["Photo"], Name = (string?)m["Name"],
        Role = (int?)m["Role"] ?? 0, Permission = (int?)m["Permission"] ?? 0, IsSignedUp = (bool?)m["IsSignedUp"] ?? false, IsDisabled = (bool?)m["IsDisabled"] ?? false
    };

    // A portal user who runs the team (the team is among the user's teams).
    static bool Runs(Data d, HttpRequest req, JsonObject body) =>
        Accounts.User(d, req)?["TeamIds"] is JsonArray teams && teams.Any(t => (int?)t == (int?)body["TeamId"]);

    static JsonObject? Target(Data d, JsonObject body) => d.Rows("chatMembers").FirstOrDefault(m =>
        (int?)m["TeamId"] == (int?)body["TeamId"] && ((int?)m["Id"])?.ToString() == body["OrgFormResponseId"]?.ToString());

    public static void Map(WebApplication app, Data d)
    {
        var chat = app.MapGroup("/api/v1/mobile/chat");
        foreach (var m in d.Rows("chatMessages")) PublishMessage(m);

        app.MapGet("/firebase/feed", (long? since) => { lock (Feed) return Results.Json(Feed.Skip((int)(since ?? 0)).ToList()); });

        // The member with that email and sign-up code gets a chat token to sign in with.
        chat.MapGet("/authentication/register", (string? email, string? signUpCode) =>
        {
            lock (d)
            {
                var m = d.Rows("chatMembers").FirstOrDefault(x => string.Equals((string?)x["Email"], email, StringComparison.OrdinalIgnoreCase)
                    && !string.IsNullOrEmpty(signUpCode) && (string?)x["SignUpCode"] == signUpCode && (bool?)x["IsDisabled"] != true);
                if (m == null) return Results.Json(new { Success = false, Token = (Guid?)null, TeamId = (int?)null });
                var token = Guid.NewGuid();
                m["ChatToken"] = token.ToString();
                m["IsSignedUp"] = true;
                return Results.Json(new { Success = true, Token = (Guid?)token, TeamId = (int?)m["TeamId"] });
            }
        });

        chat.MapPost("/authentication/login", (List<Guid> tokens) =>
        {
            lock (d)
            {
                var members = d.Rows("chatMembers").Where(m => (bool?)m["IsDisabled"] != true && tokens.Any(t => t.ToString() == (string?)m["ChatToken"])).ToList();
                if (members.Count == 0) return Results.Unauthorized();
                var session = Jwt(members);
                Sessions[session] = members.Select(m => (int)m["Id"]!).ToList();
                // Each member gets a Firebase custom token, which Firebase (the feed) learns at once.
                var firestoreTokens = members.ToDictionary(m => m, m => $"firestore-{m["Id"]}-{Guid.NewGuid().ToString("N")[..8]}");
                // Real Firebase custom tokens are JWTs signed with a service account key. Here
                // each one is a plain string: "firestore-", the member id, and eight hex
                // characters of a new Guid. Firebase's side learns it only from this feed entry,
                // keyed by the uid "chat-" plus the member id. A new token is published for each
                // member at every sign-in.
                foreach (var (m, t) in firestoreTokens) Publish(new JsonObject { ["Uid"] = $"chat-{m["Id"]}", ["CustomToken"] = t });
                return Results.Json(new
                {
                    SportyChatAuthToken = session,
                    FirestoreTokens = members.Select(m => new
                    {
                        FirestoreToken = firestoreTokens[m], TeamId = (int)m["TeamId"]!,
                        TeamNotificationId = Guid.TryParse((string?)d.Find("teams", "Id", (int)m["TeamId"]!)?["NotificationId"], out var g) ? g : Guid.Empty
                    })
                });
            }
        });

        chat.MapGet("/metadata/availableteams", (HttpRequest req) =>
        {
            var mine = Members(d, req);
            if (mine.Count == 0) return Results.Unauthorized();
            return Results.Json(mine.Select(m => (int)m["TeamId"]!).Distinct().Select(id => d.Find("teams", "Id", id)).Where(t => t != null).Select(t => new
            {
                TeamId = (int)t!["Id"]!, Name = (string?)t["Name"], Logo = (string?)t["Logo"],
                MemberCount = d.Rows("chatMembers").Count(m => (int?)m["TeamId"] == (int)t["Id"]! && (bool?)m["IsDisabled"] != true)
            }));
        });

        chat.MapGet("/metadata/teamdetails", (HttpRequest req, int teamId) =>
            Member(d, req, teamId) == null ? Results.Unauthorized()
            : Results.Json(d.Rows("chatMembers").Where(m => (int?)m["TeamId"] == teamId).Select(Shape)));

        chat.MapPost("/metadata/userteammembers", (List<JsonObject> pairs) =>
            Results.Json(d.Rows("chatMembers").Where(m => pairs.Any(p => (int?)p["UserId"] == (int?)m["Id"] && (int?)p["TeamId"] == (int?)m["TeamId"])).Select(Shape)));

        chat.MapPost("/message/history", (HttpRequest req, JsonObject body) =>
        {
            var teamId = (int?)body["TeamId"] ?? 0;
            if (Member(d, req, teamId) == null) return Results.Unauthorized();
            var from = Data.Date(body["FromDateTimeUtc"]);
            return Results.Json(new
            {
                Messages = d.Rows("chatMessages").Where(m => (int?)m["TeamId"] == teamId && (from == null || Data.Date(m["Date"]) > from))
                    .OrderBy(m => Data.Date(m["Date"])).Select(m => new { MessageId = (string?)m["MessageId"], Date = Data.Date(m["Date"]), Message = (string?)m["Message"], TeamId = teamId, UserId = (int?)m["UserId"] ?? 0 })
            });
        });

        chat.MapPost("/message/send", (HttpRequest req, JsonObject body) =>
        {
            var teamId = (int?)body["TeamId"] ?? 0;
            if (Member(d, req, teamId) is not { } me) return Results.Unauthorized();
            if (string.IsNullOrWhiteSpace((string?)body["Message"])) return Results.BadRequest("The message is empty");
            var msg = new JsonObject
            {
                ["MessageId"] = Guid.NewGuid().ToString("N")[..20], ["Date"] = DateTime.UtcNow.ToString("o"),
                ["Message"] = (string?)body["Message"], ["TeamId"] = teamId, ["UserId"] = (int?)me["Id"]
            };
            lock (d) d.List("chatMessages").Add(msg);
            PublishMessage(msg);
            return Results.Ok();
        });

        chat.MapPost("/message/react", (HttpRequest req, JsonObject body) =>
        {
            var teamId = (int?)body["TeamId"] ?? 0;
            if (Member(d, req, teamId) is not { } me) return Results.Unauthorized();
            var msg = d.Rows("chatMessages").FirstOrDefault(m => (int?)m["TeamId"] == teamId && (string?)m["MessageId"] == (string?)body["MessageId"]);
            if (msg == null) return Results.NotFound();
            lock (d)
            {
                var reactions = msg["Reactions"] as JsonObject ?? (JsonObject)(msg["Reactions"] = new JsonObject());
                var id = ((int?)me["Id"]).ToString()!;
                // The same reaction again takes it back, as the app shows it.
                if ((string?)reactions[id] == (string?)body["Reaction"]) reactions.Remove(id); else reactions[id] = (string?)body["Reaction"];
                msg["LastUpdatedDate"] = DateTime.UtcNow.ToString("o");
            }
            PublishMessage(msg);
            return Results.Ok();
        });

        // A team admin (a signed-in portal user who runs the team) can cut a member off chat, or give them a new sign-up code.
        chat.MapPut("/admin/revoke", (HttpRequest req, JsonObject body) =>
        {
            if (!Runs(d, req, body)) return Results.Unauthorized();
            if (Target(d, body) is not { } m) return Results.NotFound();
            lock (d) { m["IsDisabled"] = true; m.Remove("ChatToken"); }
            return Results.Ok();
        });

        chat.MapPut("/admin/recreatetoken", (HttpRequest req, JsonObject body) =>
        {
            if (!Runs(d, req, body)) return Results.Unauthorized();
            if (Target(d, body) is not { } m) return Results.Json("false");
            lock (d) { m["IsDisabled"] = false; m["IsSignedUp"] = false; m.Remove("ChatToken"); m["SignUpCode"] = Random.Shared.Next(100000, 999999).ToString(); }
            return Results.Json("true");
        });
    }
}

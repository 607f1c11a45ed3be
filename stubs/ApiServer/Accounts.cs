// Stand-in for the club portal's account API (Sporty.Api.Officials.OfficialsApiClient: token, account paths, team access codes).
using System.Text.Json.Nodes;

namespace Sporty.ApiServer;

static class Accounts
{
    /// <summary>
    /// Sent to clients as expires_in, but no token issued here ever expires; a token lasts until
    /// its account is deleted, unlike an OAuth server, which rejects it after that many seconds.
    /// </summary>
    const int TokenSeconds = 24 * 3600;

    // The signed-in user from "Authorization: bearer TOKEN", or null.
    public static JsonObject? User(Data d, HttpRequest request)
    {
        var auth = request.Headers.Authorization.ToString();
        var token = auth.StartsWith("bearer ", StringComparison.OrdinalIgnoreCase) ? auth[7..].Trim() : "";
        lock (d) return d.Tokens.TryGetValue(token, out var userId) ? d.Find("users", "Id", userId) : null;
    }

    static IResult Token(Data d, JsonObject user)
    {
        var token = Guid.NewGuid().ToString("N");
        lock (d) d.Tokens[token] = (string)user["Id"]!;
        return Results.Json(new Dictionary<string, object> { ["access_token"] = token, ["expires_in"] = TokenSeconds, ["token_type"] = "bearer" });
    }

    static IResult InvalidGrant(string why) => Results.BadRequest(new Dictionary<string, string> { ["error"] = "invalid_grant", ["error_description"] = why });

    public static void Map(WebApplication app, Data d)
    {
        var api = app.MapGroup("/api/v1");

        api.MapPost("/token", async (HttpRequest req) =>
        {
            var form = await req.ReadFormAsync();
            switch (form["grant_type"].ToString())
            {
                case "password":
                    var user = d.Find("users", "Username", form["username"].ToString());
                    return user != null && (string?)user["Password"] == form["password"].ToString()
                        ? Token(d, user) : InvalidGrant("The user name or password is incorrect.");
                case "facebook":
                    var fb = d.Find("users", "FacebookToken", form["token"].ToString());
                    return fb != null && !string.IsNullOrEmpty(form["token"]) ? Token(d, fb) : InvalidGrant("The Facebook sign-in was not accepted.");
                default:
                    return InvalidGrant("unsupported grant_type");
            }
        });

        api.MapPost("/account/forgotpassword", (JsonObject body) =>
            d.Find("users", "Username", (string?)body["username"] ?? "") is { } u
                ? Results.Ok() : Results.BadRequest("No account has that user name."));

        api.MapGet("/account/usernameunique", (string? username) =>
            string.IsNullOrWhiteSpace(username) ? Results.Json("A user name is required")
            : d.Find("users", "Username", username) != null ? Results.Json("That user name is already taken")
            : Results.Json("true"));

        api.MapPost("/account/register", (JsonObject body) =>
        {
            var username = (string?)body["Username"];
            if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace((string?)body["Password"]))
                return Results.BadRequest("A user name and password are required");
            lock (d)
            {
                if (d.Find("users", "Username", username) != null) return Results.BadRequest("That user name is already taken");
                d.Add("users", new JsonObject
                {
                    ["Id"] = Guid.NewGuid().ToString(), ["Username"] = username, ["Password"] = (string?)body["Password"],
                    ["FirstName"] = (string?)body["FirstName"], ["LastName"] = (string?)body["LastName"], ["Email"] = (string?)body["Email"]
                });
            }
            return Results.Ok();
        });

        api.MapGet("/account/profile", (HttpRequest req) =>
            User(d, req) is not { } u ? Results.Unauthorized()
            : Results.Json(new { Id = (string?)u["Id"], FullName = $"{u["FirstName"]} {u["LastName"]}".Trim(), FirstName = (string?)u["FirstName"], LastName = (string?)u["LastName"] }));

        api.MapDelete("/account/profile/{userId}", (HttpRequest req, string userId) =>
        {
            if (User(d, req) is not { } u) return Results.Unauthorized();
            if ((string?)u["Id"] != userId) return Results.NotFound();
            lock (d)
            {
                d.List("users").Remove(u);
                foreach (var t in d.Tokens.Where(t => t.Value == userId).ToList()) d.Tokens.Remove(t.Key);
            }
            return Results.Ok();
        });

        // A team's access code gives the signed-in scorer that team; the answer is the team's name.
        api.MapPost("/officials/teams/access", (HttpRequest req, JsonObject body) =>
        {
            if (User(d, req) is not { } u) return Results.Unauthorized();
            var team = d.Find("teams", "AccessCode", (string?)body["code"] ?? "");
            if (team == null || string.IsNullOrWhiteSpace((string?)body["code"])) return Results.BadRequest("Unknown code");
            lock (d)
            {
                var teams = u["TeamIds"] as JsonArray ?? (JsonArray)(u["TeamIds"] = new JsonArray());
                if (!teams.Any(t => (int?)t == (int?)team["Id"])) teams.Add((int?)team["Id"]);
            }
            return Results.Json((string?)team["Name"]);
        });
    }
}

// Stand-in for the officials' API (Sporty.Api.Officials.OfficialsApiClient): the scorer's games, teams, team sheets, scores, photos and fixture reports.
using System.Text.Json.Nodes;

namespace Sporty.ApiServer;

static class Officials
{
    // "Home"/"Away" from a query (enum name or number) or a body ("home"/"away", 0/1).
    static string Side(string? s) => s?.Trim().ToLowerInvariant() switch { "home" or "hometeam" or "0" => "Home", "away" or "awayteam" or "1" => "Away", _ => "" };

    static HashSet<int> TeamsOf(JsonObject user) => (user["TeamIds"] as JsonArray ?? new()).Select(t => (int?)t ?? 0).ToHashSet();

    static JsonObject? Fixture(Data d, int id) => d.Find("fixtures", "Id", id);

    static int TeamId(JsonObject f, string side) => (int?)f[side + "TeamId"] ?? 0;

    // The fixture as the signed-in scorer sees it: what they may score follows the teams they hold.
    static JsonObject View(JsonObject f, JsonObject user)
    {
        var teams = TeamsOf(user);
        var v = (JsonObject)f.DeepClone();
        foreach (var side in new[] { "Home", "Away" })
        {
            v[$"CanScore{side}Team"] = teams.Contains(TeamId(f, side));
            v[$"Is{side}TeamAdmin"] = teams.Contains(TeamId(f, side));
        }
        return v;
    }

    static JsonObject? Sheet(Data d, int fixtureId, string side) =>
        d.Rows("teamSheets").FirstOrDefault(s => (int?)s["FixtureId"] == fixtureId && (string?)s["Side"] == side);

    static JsonObject? Result(Data d, int fixtureId, string side) =>
        d.Rows("results").FirstOrDefault(s => (int?)s["FixtureId"] == fixtureId && (string?)s["HomeAway"] == side);

    static void Replace(Data d, string list, JsonObject? old, JsonObject row)
    {
        lock (d)
        {
            if (old != null) d.List(list).Remove(old);
            d.List(list).Add(row);
        }
    }

    // Stores a result (live or final) for one side of a game.
    static IResult Submit(Data d, JsonObject body, bool final)
    {
        var id = (int?)body["FixtureId"] ?? 0;
        var side = Side(body["HomeAway"]?.ToString());
        if (Fixture(d, id) == null) return Results.NotFound();
        if (side == "") return Results.BadRequest("HomeAway must be home or away");
        // A live score sent after the final result leaves the final result as it is (as clearing does).
        if (!final && (bool?)Result(d, id, side)?["Final"] == true) return Results.Json(true);
        var row = (JsonObject)body.DeepClone();
        row["HomeAway"] = side;
        row["Final"] = final;
        Replace(d, "results", Result(d, id, side), row);
        return Results.Json(true);
    }

    public static void Map(WebApplication app, Data d)
    {
        // Every path here needs a signed-in user; fixture paths need a fixture the user's teams play in.
        var v1 = app.MapGroup("/api/v1/officials").AddEndpointFilter(Auth(d));
        var v2 = app.MapGroup("/api/v2/scoring").AddEndpointFilter(Auth(d));
        JsonObject Me(HttpRequest r) => Accounts.User(d, r)!;

        v1.MapGet("/fixtures", (HttpRequest r) =>
        {
            var teams = TeamsOf(Me(r));
            return Results.Json(d.Rows("fixtures").Where(f => teams.Contains(TeamId(f, "Home")) || teams.Contains(TeamId(f, "Away")))
                .Select(f => new { Id = (int)f["Id"]!, GameStart = Data.Date(f["GameStart"]), ModifiedTime = Data.Date(f["ModifiedTime"]) }));
        });

        v1.MapGet("/fixtures/details", (HttpRequest r, int[]? ids) =>
            Results.Json((ids ?? []).Select(id => Fixture(d, id)).Where(f => f != null).Select(f => View(f!, Me(r))).ToList()));

        v1.MapPost("/fixtures/{id:int}/scoringstarted", (int id) =>
        {
            if (Fixture(d, id) is not { } f) return Results.NotFound();
            lock (d) { f["ScoringStarted"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ"); f["ResultStatus"] = 6; }
            return Results.Ok();
        });

        v1.MapGet("/fixtures/{id:int}/teams", (int id, string? side) =>
        {
            if (Fixture(d, id) is not { } f) return Results.NotFound();
            var teamId = TeamId(f, Side(side));
            return Results.Json(d.Rows("teams").Where(t => (int?)t["Id"] == teamId).Select(t => new
            {
                Id = teamId, TeamName = (string?)t["Name"], Season = (string?)f["Season"], Grade = (string?)f["Grade"], GradeSortOrder = 0,
                Members = d.Rows("players").Where(p => (int?)p["TeamId"] == teamId).Select(p => (int)p["Id"]!).ToArray()
            }));
        });

        v1.MapGet("/fixtures/{id:int}/teams/{teamId:int}/members", (int id, int teamId) =>
        {
            if (Fixture(d, id) is not { } f) return Results.NotFound();
            var sheet = Sheet(d, id, TeamId(f, "Home") == teamId ? "Home" : "Away");
            var onSheet = (sheet?["Players"] as JsonArray ?? new()).Select(p => (int?)p?["PlayerId"]).ToHashSet();
            return Results.Json(d.Rows("players").Where(p => (int?)p["TeamId"] == teamId).Select(p =>
            {
                var row = (JsonObject)p.DeepClone();
                row["IsGameDayPlayer"] = onSheet.Contains((int?)p["Id"]);
                return row;
            }).ToList());
        });

        v1.MapGet("/fixtures/{id:int}/teamsheet", (int id, string? side) =>
        {
            if (Fixture(d, id) == null) return Results.NotFound();
            var sheet = Sheet(d, id, Side(side));
            var players = (sheet?["Players"] as JsonArray ?? new()).OfType<JsonObject>().Select(s =>
            {
                var p = (JsonObject?)d.Find("players", "Id", (int?)s["PlayerId"] ?? 0)?.DeepClone() ?? new JsonObject { ["Id"] = (int?)s["PlayerId"] };
                p["Position"] = (string?)s["Position"];
                p["Tags"] = (int?)s["Tags"] ?? 0;
                return p;
            }).ToList();
            return Results.Json(new { IsPublished = sheet != null, NameOfSubmittingUser = (string?)sheet?["NameOfSubmittingUser"], SubmissionTime = Data.Date(sheet?["SubmissionTime"]), Players = players });
        });

        v1.MapPost("/teamsheet", (HttpRequest r, JsonObject body) =>
        {
            var id = (int?)body["FixtureId"] ?? 0;
            var side = Side((string?)body["HomeAway"]);
            if (Fixture(d, id) == null) return Results.NotFound();
            if (side == "") return Results.BadRequest("HomeAway must be home or away");
            var me = Me(r);
            Replace(d, "teamSheets", Sheet(d, id, side), new JsonObject
            {
                ["FixtureId"] = id, ["Side"] = side, ["Players"] = body["Players"]?.DeepClone() ?? new JsonArray(),
                ["NameOfSubmittingUser"] = $"{me["FirstName"]} {me["LastName"]}".Trim(), ["SubmissionTime"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ")
            });
            return Results.Json(true);
        });

        v1.MapGet("/fixtures/{id:int}/teams/{teamId:int}/teamsheetpdf", (HttpRequest r, int id, int teamId) =>
            Fixture(d, id) == null ? Results.NotFound() : Results.Json($"{r.Scheme}://{r.Host}/teamsheets/{id}/{teamId}.pdf"));

        // The address that teamsheetpdf names: that team's stored sheet for the game, as a one-page PDF.
        app.MapGet("/teamsheets/{id:int}/{teamId:int}.pdf", (int id, int teamId) =>
        {
            if (Fixture(d, id) is not { } f || Sheet(d, id, TeamId(f, "Home") == teamId ? "Home" : TeamId(f, "Away") == teamId ? "Away" : "") is not { } sheet)
                return Results.NotFound();
            var lines = new List<string> { $"{f["HomeTeamName"]} v {f["AwayTeamName"]}, game {id}", $"Team sheet: {d.Find("teams", "Id", teamId)?["Name"]}" };
            lines.AddRange((sheet["Players"] as JsonArray ?? new()).Select(s => $"{s?["Position"]}  {d.Find("players", "Id", (int?)s?["PlayerId"] ?? 0)?["Name"]}"));
            return Results.File(Pdf(lines), "application/pdf");
        });

        v1.MapGet("/fixtures/{id:int}/disputed", (int id) =>
            Fixture(d, id) is { } f ? Results.Json(f["Disputed"]?.DeepClone() ?? new JsonArray()) : Results.NotFound());

        v1.MapGet("/fixtures/{id:int}/customscoredisplay", (int id) =>
            Fixture(d, id)?["CustomScoreDisplay"] is { } c && !string.IsNullOrEmpty((string?)c) ? Results.Json((string?)c) : Results.NotFound());

        v1.MapGet("/fixtures/{id:int}/gameevents", (int id) =>
            Fixture(d, id) is { } f ? Results.Json(d.Rows("gameEvents").Where(e => (int?)e["SportId"] == (int?)f["SportId"]).ToList()) : Results.NotFound());

        v2.MapGet("/fixture/{id:int}/side/{side}/result", (int id, string side) =>
            Result(d, id, Side(side)) is { } res ? Results.Json(res) : Results.NotFound());

        v1.MapPost("/livescore", (JsonObject body) => Submit(d, body, false));

        v1.MapPost("/livescore/clear", (JsonObject body) =>
        {
            var res = Result(d, (int?)body["FixtureId"] ?? 0, Side(body["HomeAway"]?.ToString()));
            if (res == null || (bool?)res["Final"] == true) return Results.NotFound();
            lock (d) d.List("results").Remove(res);
            return Results.Ok();
        });

        v1.MapPost("/result", (JsonObject body) => Submit(d, body, true));

        v1.MapPost("/fixtures/{id:int}/finalresult", (int id, JsonObject body) =>
        {
            var side = Side(body["side"]?.ToString());
            if (Fixture(d, id) is not { } f) return Results.NotFound();
            if (side == "") return Results.BadRequest("side must be Home or Away");
            lock (d) f[side + "Score"] = (int?)body["score"];
            return Results.Json(true);
        });

        v1.MapGet("/gameevents/{gameEventId:int}/cardlink", (HttpRequest r, int gameEventId) => Results.Json($"{r.Scheme}://{r.Host}/cards/{gameEventId}"));

        v1.MapPost("/members/{memberId:int}/photo", (HttpRequest r, int memberId, JsonObject body) =>
        {
            if (d.Find("players", "Id", memberId) is not { } p) return Results.NotFound();
            if (string.IsNullOrEmpty((string?)body["Photo"])) return Results.BadRequest("No photo was sent");
            var url = $"{r.Scheme}://{r.Host}/photos/{memberId}/{Path.GetFileName((string?)body["Filename"] ?? "photo.jpg")}";
            lock (d) { p["PlayerImage"] = url; p["PhotoRotation"] = 0; }
            return Results.Json(url);
        });

        v1.MapPost("/members/{memberId:int}/photo/rotate", (int memberId) =>
        {
            if (d.Find("players", "Id", memberId) is not { } p) return Results.NotFound();
            lock (d) p["PhotoRotation"] = (((int?)p["PhotoRotation"] ?? 0) + 90) % 360;
            return Results.Ok();
        });

        v1.MapGet("/fixturereports/templates/{orgFormId:int}", (int orgFormId) =>
        {
            if (d.Find("fixtureReportTemplates", "OrgFormId", orgFormId) is not { } t) return Results.NotFound();
            var sections = t["Sections"]?.DeepClone() as JsonArray ?? new JsonArray();
            // Every question goes with its options, an empty list when it has none, as the form adapter reads them.
            foreach (var q in sections.SelectMany(x => x?["Questions"] as JsonArray ?? new()).OfType<JsonObject>()) q["Options"] ??= new JsonArray();
            return Results.Json(sections);
        });

        // The reports a side owes for a game, each with the responses already sent for it.
        v1.MapGet("/fixtures/{id:int}/fixturereports", (int id, string? side) =>
        {
            if (Fixture(d, id) is not { } f) return Results.NotFound();
            var s = Side(side);
            // A template that names its fixtures (FixtureIds) is owed for those alone.
            return Results.Json(d.Rows("fixtureReportTemplates").Where(t => t["FixtureIds"] is not JsonArray ids || ids.Any(x => (int?)x == id)).Select(t => new
            {
                OrgFormId = (int)t["OrgFormId"]!, Name = (string?)t["Name"], ReportType = (int?)t["ReportType"], ToBeCompletedFor = (int?)t["ToBeCompletedFor"],
                CompletedInfo = d.Rows("fixtureReports").Where(x => (int?)x["FixtureId"] == id && (string?)x["HomeAway"] == s && (int?)x["OrgFormId"] == (int?)t["OrgFormId"])
                    .Select(x => new { CompletedForTeamId = (int?)TeamId(f, s), CompletedForPersonName = (string?)x["PlayerName"] ?? (string?)x["CompletedBy"], CompletedResponseId = (int?)x["Id"] }).ToList()
            }));
        });

        v1.MapPost("/fixturereports", (HttpRequest r, JsonObject body) =>
        {
            var id = (int?)body["FixtureId"] ?? 0;
            if (Fixture(d, id) == null || d.Find("fixtureReportTemplates", "OrgFormId", (int?)body["OrgFormId"] ?? 0) is not { } t) return Results.NotFound();
            var me = Me(r);
            var row = new JsonObject
            {
                ["FixtureId"] = id, ["OrgFormId"] = (int?)body["OrgFormId"], ["HomeAway"] = Side(body["HomeAway"]?.ToString()),
                ["Answers"] = body["Answers"]?.DeepClone(), ["CompletedBy"] = $"{me["FirstName"]} {me["LastName"]}".Trim()
            };
            // A reference-player report (ReportType 3) sends the picked team sheet member as its ResponseId: each such report is kept with its player.
            if ((int?)t["ReportType"] == 3)
            {
                if (d.Find("players", "Id", (int?)body["ResponseId"] ?? 0) is not { } player) return Results.BadRequest("No such player");
                row["PlayerId"] = (int?)player["Id"];
                row["PlayerName"] = (string?)player["Name"];
                d.Add("fixtureReports", row);
                return Results.Json(new { FixtureReportResponseId = (int)row["Id"]! });
            }
            var old = d.Rows("fixtureReports").FirstOrDefault(x => (int?)x["Id"] == (int?)body["ResponseId"]);
            if (old != null) row["Id"] = (int?)old["Id"];
            lock (d) { if (old != null) d.List("fixtureReports").Remove(old); d.Add("fixtureReports", row); }
            return Results.Json(new { FixtureReportResponseId = (int)row["Id"]! });
        });
    }

    // A plain one-page PDF: each line of text in Helvetica, top down.
    static byte[] Pdf(List<string> lines)
    {
        var text = string.Join("\n", lines.Select((l, i) => $"BT /F1 12 Tf 50 {790 - 18 * i} Td ({l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")}) Tj ET"));
        string[] objects =
        [
            "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>", $"<< /Length {text.Length} >>\nstream\n{text}\nendstream"
        ];
        var pdf = new System.Text.StringBuilder("%PDF-1.4\n");
        var offsets = objects.Select((o, i) => { var at = pdf.Length; pdf.Append($"{i + 1} 0 obj\n{o}\nendobj\n"); return at; }).ToList();
        var xref = pdf.Length;
        pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n").AppendJoin("", offsets.Select(at => $"{at:D10} 00000 n \n"));
        pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
        return System.Text.Encoding.Latin1.GetBytes(pdf.ToString());
    }

    // Signed in, and for a fixture path, one of the user's teams plays in it.
    static Func<EndpointFilterInvocationContext, EndpointFilterDelegate, ValueTask<object?>> Auth(Data d) => async (ctx, next) =>
    {
        if (Accounts.User(d, ctx.HttpContext.Request) is not { } user) return Results.Unauthorized();
        if (ctx.HttpContext.Request.RouteValues.TryGetValue("id", out var raw) && int.TryParse(raw?.ToString(), out var id)
            && Fixture(d, id) is { } f && !TeamsOf(user).Overlaps([TeamId(f, "Home"), TeamId(f, "Away")]))
            return Results.Json("You are not a scorer for this game", statusCode: 403);
        return await next(ctx);
    };
}

// Part of the server stand-in (stubs/ApiServer): helpers shared by Mimevo.cs, Speedway.cs and PriteDex.cs, and the licensing paths Speedway and PriteDex both serve.
using System.Globalization;
using System.Text.Json.Nodes;

namespace Sporty.ApiServer;

static class Motorsport
{
    // The app's Flurl serializer reads dates with exactly this format.
    const string Iso = "yyyy-MM-ddTHH:mm:ssZ";
    public static string Now() => DateTime.UtcNow.ToString(Iso, CultureInfo.InvariantCulture);
    public static string Date(JsonNode? n) => Date(Data.Date(n) ?? DateTime.UtcNow);
    public static string Date(DateTime t) => t.ToString(Iso, CultureInfo.InvariantCulture);
    // A typed date answer: ISO, or the app's NZ short date (13/12/2026).
    public static DateTime? Parse(string? s) => Data.Date(JsonValue.Create(s)) ?? (DateTime.TryParseExact(s, ["d/M/yyyy", "d/MM/yyyy"], CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var t) ? t : null);
    public static string Day(JsonNode? n) => (Data.Date(n) ?? DateTime.UtcNow).ToString("yyyy-MM-dd");
    public static int Year(JsonNode? n) => (Data.Date(n) ?? DateTime.UtcNow).Year;

    public static int I(JsonNode? n) => n is JsonValue v && v.TryGetValue<int>(out var i) ? i : int.TryParse(n?.ToString(), out var j) ? j : 0;
    public static JsonArray Arr(JsonNode? n) => n as JsonArray ?? new JsonArray();
    public static JsonArray ToArr(this IEnumerable<JsonNode?> items) => new(items.Select(x => x?.DeepClone()).ToArray());
    public static JsonObject Pick(JsonObject row, params string[] fields) => new(fields.Select(f => KeyValuePair.Create(f, row[f]?.DeepClone())));

    // Every motorsport path needs a signed-in user (Accounts.cs tokens); no token answers 401.
    public static RouteGroupBuilder Group(WebApplication app, Data d, string prefix) =>
        app.MapGroup("/api/v1/" + prefix).AddEndpointFilter(async (ctx, next) =>
            Accounts.User(d, ctx.HttpContext.Request) == null ? Results.Unauthorized() : await next(ctx));

    public static string UserId(Data d, HttpRequest r) => (string?)Accounts.User(d, r)?["Id"] ?? "";

    // A kept record can be read back at this URL (the FormUrl/PaymentUrl the app opens).
    public static string Url(HttpRequest r, string list, object? id) => $"{r.Scheme}://{r.Host}/api/v1/motorsport-records/{list}/{id}";

    // Keeps a posted body as a new row, stamped with its sender and time, so later reads return it.
    public static JsonObject Keep(Data d, HttpRequest r, string list, JsonNode? body, object? extra = null)
    {
        var row = body?.DeepClone() as JsonObject ?? new JsonObject();
        row.Remove("Id");
        row["By"] = UserId(d, r);
        row["Created"] = Now();
        if (extra != null) foreach (var (k, v) in System.Text.Json.JsonSerializer.SerializeToNode(extra)!.AsObject()) row[k] = v?.DeepClone();
        return d.Add(list, row);
    }

    // Case-insensitive "contains" over the named fields (and "First Last"); an empty term matches nothing.
    public static bool Match(JsonObject row, string? term, params string[] fields) =>
        !string.IsNullOrWhiteSpace(term) && fields.Select(f => row[f]?.ToString()).Append($"{row["FirstName"]} {row["LastName"]}")
            .Any(v => v?.Contains(term.Trim(), StringComparison.OrdinalIgnoreCase) == true);

    public static bool Expired(JsonObject row) => Data.Date(row["ExpiryDate"]) is { } e && e < DateTime.UtcNow;

    // A form template from the data set; a string value names another form with the same questions.
    public static JsonArray? Form(Data d, string list, string name)
    {
        var forms = d.Root[list] as JsonObject;
        var f = forms?.FirstOrDefault(kv => kv.Key.Equals(name, StringComparison.OrdinalIgnoreCase)).Value;
        return f is JsonValue alias ? Form(d, list, alias.ToString()) : f?.DeepClone() as JsonArray;
    }

    public static IEnumerable<JsonObject> Questions(JsonArray form) => form.OfType<JsonObject>().SelectMany(s => Arr(s["Questions"]).OfType<JsonObject>());

    // Posted answers: SubmitFormAnswersRequest (an array) or SubmitFormComplexRequest {Questions, Products}.
    public static JsonArray Answers(JsonNode? body) => (body is JsonObject o ? o["Questions"] : body)?.DeepClone() as JsonArray ?? new JsonArray();

    // A required question that was sent with no answer: the reason for a 400, or null.
    public static string? Missing(JsonArray form, JsonArray answers) =>
        Questions(form).Where(q => (bool?)q["IsRequired"] == true)
            .FirstOrDefault(q => answers.OfType<JsonObject>().Any(a => I(a["QuestionId"]) == I(q["Id"]) && string.IsNullOrWhiteSpace(a["Value"]?.ToString())))
            is { } m ? $"'{m["QuestionText"]}' is required" : null;

    public static string? Answer(JsonArray form, JsonNode? answers, string title)
    {
        var q = Questions(form).FirstOrDefault(x => string.Equals((string?)x["QuestionText"], title, StringComparison.OrdinalIgnoreCase));
        return q == null ? null : Arr(answers).OfType<JsonObject>().FirstOrDefault(a => I(a["QuestionId"]) == I(q["Id"]))?["Value"]?.ToString();
    }

    // The pass/fail answers of a kept form: false if any fails, else true if any passes, or null when there is none.
    public static bool? Passed(JsonArray form, JsonNode? answers)
    {
        bool? passed = null;
        foreach (var q in Questions(form).Where(q => q["QuestionType"]?.ToString() is "PassFail" or "69"))
            switch (Arr(answers).OfType<JsonObject>().FirstOrDefault(a => I(a["QuestionId"]) == I(q["Id"]))?["Value"]?.ToString().Trim().ToLowerInvariant())
            {
                case "pass" or "passed" or "true" or "yes" or "1": passed = true; break;
                case "fail" or "failed" or "false" or "no" or "2": return false;
            }
        return passed;
    }

    // The template with the kept answers filled in, read-only: how a sent form reads back.
    public static JsonArray Filled(JsonArray form, JsonNode? answers)
    {
        foreach (var q in Questions(form))
        {
            q["Answer"] = Arr(answers).OfType<JsonObject>().FirstOrDefault(a => I(a["QuestionId"]) == I(q["Id"]))?["Value"]?.DeepClone();
            q["IsReadOnly"] = true;
        }
        return form;
    }

    // Issues the app shows: those still visible.
    public static JsonArray Visible(JsonNode? issues) => Arr(issues).OfType<JsonObject>().Where(i => (bool?)i["IsVisible"] != false).ToArr();

    public static IResult ClearIssue(Data d, JsonObject? owner, int issueId, HttpRequest r, JsonNode? body)
    {
        var issue = Arr(owner?["Issues"]).OfType<JsonObject>().FirstOrDefault(i => I(i["Id"]) == issueId);
        if (issue == null) return Results.NotFound("No such issue");
        lock (d) { issue["IsVisible"] = false; issue["ClearedBy"] = UserId(d, r); issue["Cleared"] = Now(); issue["Photos"] = new JsonArray(); }
        return Results.Ok();
    }

    public static void AddIssue(Data d, JsonObject owner, int id, string type, string title, string? description)
    {
        lock (d) (owner["Issues"] as JsonArray ?? (JsonArray)(owner["Issues"] = new JsonArray())).Add(new JsonObject
        {
            ["Id"] = id, ["Type"] = type, ["Title"] = title, ["Description"] = description, ["CanBeCleared"] = true,
            ["IsVisible"] = true, ["IsPrevention"] = false, ["Icon"] = "alert_amber", ["OutstandingPayment"] = 0, ["Photos"] = new JsonArray()
        });
    }

    public static IResult Read(Data d, string list, int id) =>
        list.StartsWith("mimevo") || list.StartsWith("speedway") || list.StartsWith("pritedex")
            ? d.Find(list, "Id", id) is { } row && !list.EndsWith("Me") ? Results.Json(row) : Results.NotFound()
            : Results.NotFound();

    // Licensing paths that Speedway (prefix "speedway") and PriteDex ("pritedex") serve alike; data keys start with the prefix.
    public static RouteGroupBuilder MapLicensing(WebApplication app, Data d, string p)
    {
        var api = Group(app, d, p);
        var speedway = p == "speedway";
        JsonObject? Licence(int id) => d.Find(p + "Licences", "Id", id);
        string Track(JsonNode? id) => (string?)d.Find(p + "Tracks", "Id", I(id))?["Name"] ?? "";
        JsonObject[] Classes(JsonObject l) => Arr(l["ClassIds"]).Select(c => d.Find(p + "Classes", "Id", I(c))).OfType<JsonObject>().ToArray();
        bool SignedIn(int id, string day) => d.Rows(p + "SignIns").Any(s => I(s["LicenceId"]) == id && Day(s["Date"]) == day);
        JsonObject Item(JsonObject l) => new()
        {
            ["Id"] = l["Id"]?.DeepClone(), ["FirstName"] = l["FirstName"]?.DeepClone(), ["LastName"] = l["LastName"]?.DeepClone(),
            ["DateOfBirth"] = l["DateOfBirth"]?.DeepClone(), ["PhotoUrl"] = l["ProfileImageUrl"]?.DeepClone(), ["Track"] = Track(l["TrackId"]),
            ["Licence"] = l["LicenceNumber"]?.DeepClone(), ["IsExpired"] = Expired(l)
        };
        // A kept record's date: the race date the app sent, else when it was kept.
        string RowDay(JsonObject r) => Day(r["RaceDate"] ?? r["DateUtc"] ?? r["CheckTime"] ?? r["Date"] ?? r["Created"]);

        api.MapGet("/me", (HttpRequest r) => d.Find(p + "Me", "UserId", UserId(d, r)) is { } me
            ? Results.Json(Pick(me, "Role", "LicenceId", "AdditionalLicences"))
            : Results.Json(new { Role = "None", LicenceId = (int?)null, AdditionalLicences = Array.Empty<object>() }));
        api.MapGet("/classes", () => Results.Json(new { Classes = d.List(p + "Classes") }));
        api.MapGet("/tracks", () => Results.Json(new { Tracks = d.List(p + "Tracks") }));
        api.MapGet("/protest-products", () => Results.Json(d.List(p + "ProtestProducts")));
        api.MapGet("/exclusions", () => Results.Json(new { Licences = d.Rows(p + "Licences").Where(l => (bool?)l["Excluded"] == true).Select(Item).ToArr() }));
        api.MapGet("/infringement-rules", () => speedway ? Results.Json(d.List(p + "InfringementRules")) : Results.Json(new { Rules = d.List(p + "InfringementRules") }));
        api.MapGet("/licences", (string? search) =>
            Results.Json(new { Results = d.Rows(p + "Licences").Where(l => Match(l, search, "LicenceNumber", "RacingNumber", "Id")).Select(Item).ToArr() }));

        api.MapGet("/licences/{id:int}", (int id) =>
        {
            if (Licence(id) is not { } l) return Results.NotFound($"No licence {id}");
            var v = (JsonObject)l.DeepClone();
            v["Issues"] = Visible(l["Issues"]);
            v["Track"] = Track(l["TrackId"]);
            v["SignInStatus"] = SignedIn(id, Day(null)) ? "SignedIn" : "NotSignedIn";
            v["HasAmberAlert"] = Arr(v["Issues"]).Any(i => (bool?)i?["IsPrevention"] != true);
            v["HasPreventionAlert"] = Arr(v["Issues"]).Any(i => (bool?)i?["IsPrevention"] == true);
            var classes = Classes(l);
            if (speedway) { v["PrimaryClass"] = classes.FirstOrDefault()?.DeepClone(); v["AdditionalClasses"] = classes.Skip(1).ToArr(); }
            else v["CompetitionClass"] = classes.ToArr();
            return Results.Json(v);
        });
        api.MapGet("/licences/{id:int}/available-classes", (int id) => Licence(id) is not { } l ? Results.NotFound()
            : Results.Json(new { Classes = d.Rows(p + "Classes").Where(c => !Classes(l).Contains(c)).ToArr() }));
        api.MapPost("/licences/{id:int}/classes/{classId:int}", (int id, int classId) =>
        {
            if (Licence(id) is not { } l || d.Find(p + "Classes", "Id", classId) is not { } c) return Results.NotFound("No such licence or class");
            if (Classes(l).Contains(c)) return Results.BadRequest($"The licence already has {c["Name"]}");
            lock (d) (l["ClassIds"] as JsonArray ?? (JsonArray)(l["ClassIds"] = new JsonArray())).Add(classId);
            return Results.Text($"{c["Name"]} added");
        });
        api.MapPost("/licences/{id:int}/protests", (int id, HttpRequest r, JsonObject body) =>
        {
            if (Licence(id) == null) return Results.NotFound();
            var row = Keep(d, r, p + "Protests", body, new { LicenceId = id, ProtestStatus = 0, FormName = "Protest" });
            row["PaymentUrl"] = Url(r, p + "Protests", row["Id"]);
            row["FormUrl"] = Url(r, p + "Protests", row["Id"]);
            return Results.Json(new { PaymentUrl = (string?)row["PaymentUrl"] });
        });
        api.MapGet("/licences/{id:int}/current-protest", (int id) =>
            Results.Json(d.Rows(p + "Protests").Where(x => I(x["LicenceId"]) == id && I(x["ProtestStatus"]) == 0).Select(x => I(x["Id"])).DefaultIfEmpty(0).Max()));
        api.MapGet("/licences/{id:int}/meets/{meetId:int}", (int id, int meetId) =>
        {
            var meet = d.Rows(p + "SignIns").FirstOrDefault(s => I(s["Id"]) == meetId && I(s["LicenceId"]) == id);
            if (meet == null) return Results.NotFound("No such meet for this licence");
            JsonArray At(string list) => d.Rows(p + list).Where(x => I(x["LicenceId"]) == id && I(x["TrackId"]) == I(meet["TrackId"]) && RowDay(x) == Day(meet["Date"]))
                .Select(x => (JsonNode)Pick(x, "Id", "FormName", "FormUrl", "PaymentUrl", "ProtestStatus")).ToArr();
            return Results.Json(new JsonObject { ["Protests"] = At("Protests"), ["Infringements"] = At("Infringements"), ["Injuries"] = At("Injuries"), ["RandomChecks"] = At("Checks") });
        });
        // Speedway wraps the list as {Meets}; PriteDex answers the bare list and also serves the season's meets.
        JsonArray Meets(HttpRequest r, int id, bool season) => d.Rows(p + "SignIns").Where(s => I(s["LicenceId"]) == id && (!season || Year(s["Date"]) == DateTime.UtcNow.Year))
            .OrderByDescending(s => Data.Date(s["Date"])).Select(s => (JsonNode)new JsonObject
            {
                ["Id"] = s["Id"]?.DeepClone(), ["MeetNumber"] = $"{Track(s["TrackId"])} {Day(s["Date"])}", ["RaceDate"] = Date(s["Date"]), ["TrackName"] = Track(s["TrackId"]),
                ["Classes"] = Arr(s["ClassIds"]).Select(c => (JsonNode?)(string?)d.Find(p + "Classes", "Id", I(c))?["Name"]).ToArr(), ["FormUrl"] = Url(r, p + "SignIns", s["Id"]),
                // The venue's club, the classes raced, the race number of the vehicle signed in, and the placings the data set holds.
                ["VenueClub"] = d.Find(p + "Tracks", "Id", I(s["TrackId"]))?["Club"]?.DeepClone(), ["CompetitionCategory"] = string.Join(", ", Arr(s["ClassIds"]).Select(c => (string?)d.Find(p + "Classes", "Id", I(c))?["Name"])),
                ["RiderMeetNumber"] = d.Find(p + "Vehicles", "AssetId", I(s["AssetId"]))?["RaceNumber"]?.DeepClone(), ["Positions"] = s["Positions"]?.DeepClone()
            }).ToArr();
        api.MapGet("/licences/{id:int}/meets", (int id, HttpRequest r) => speedway ? Results.Json(new { Meets = Meets(r, id, false) }) : Results.Json(Meets(r, id, false)));
        api.MapGet("/licences/{id:int}/meets/season", (int id, HttpRequest r) => Results.Json(Meets(r, id, true)));
        api.MapPost("/licences/{id:int}/issues/{issueId:int}/clear", (int id, int issueId, HttpRequest r, JsonObject body) => ClearIssue(d, Licence(id), issueId, r, body));
        api.MapPost("/licences/{id:int}/checks", (int id, HttpRequest r, JsonObject body) =>
        {
            if (Licence(id) == null) return Results.NotFound();
            var row = Keep(d, r, p + "Checks", body, new { LicenceId = id, FormName = "Random check" });
            row["FormUrl"] = Url(r, p + "Checks", row["Id"]);
            return Results.Ok();
        });
        api.MapPost("/protests/{protestId:int}/outcome", (int protestId, HttpRequest r, JsonObject body) =>
        {
            if (d.Find(p + "Protests", "Id", protestId) is not { } row) return Results.NotFound("No such protest");
            lock (d) foreach (var f in new[] { "RefundStatus", "CompetitorRepName", "ClerkOfCourse" }) row[f] = body[f]?.DeepClone();
            lock (d) { row["ProtestStatus"] = body["Outcome"]?.DeepClone(); row["OutcomeBy"] = UserId(d, r); }
            return Results.Ok();
        });
        // Infringements, injuries, mentor sign-offs, sign-ins: kept against the licence they name.
        IResult KeepFor(HttpRequest r, string list, JsonObject body, string name)
        {
            if (Licence(I(body["LicenceId"])) is not { } l) return Results.NotFound($"No licence {body["LicenceId"]}");
            var row = Keep(d, r, p + list, body, new { FormName = name });
            row["FormUrl"] = Url(r, p + list, row["Id"]);
            if (list == "Infringements")
            {
                row["InfringementIdentifier"] = body["RuleNumber"]?.DeepClone();
                row["ValidUntil"] = Date(DateTime.UtcNow.AddYears(1));
                AddIssue(d, l, I(row["Id"]), "Infringement", $"Infringement {body["RuleNumber"]}", (string?)body["Description"]);
            }
            return speedway || list != "SignIns" ? Results.Ok() : Results.Json(new { });
        }
        api.MapPost("/infringements", (HttpRequest r, JsonObject body) => KeepFor(r, "Infringements", body, "Infringement"));
        api.MapPost("/injuries", (HttpRequest r, JsonObject body) => KeepFor(r, "Injuries", body, "Injury report"));
        api.MapPost("/mentor-signoffs", (HttpRequest r, JsonObject body) => KeepFor(r, "MentorSignOffs", body, "Mentor sign-off"));
        api.MapPost("/signin", (HttpRequest r, JsonObject body) => KeepFor(r, "SignIns", body, "Sign-in"));
        api.MapPost("/infringements/{id:int}/remove-penalties", (int id) =>
        {
            if (d.Find(p + "Infringements", "Id", id) is not { } row) return Results.NotFound("No such infringement");
            lock (d) row["PenaltiesRemoved"] = true;
            if (Arr(Licence(I(row["LicenceId"]))?["Issues"]).OfType<JsonObject>().FirstOrDefault(i => I(i["Id"]) == id) is { } issue) lock (d) issue["IsVisible"] = false;
            return Results.Ok();
        });
        return api;
    }
}

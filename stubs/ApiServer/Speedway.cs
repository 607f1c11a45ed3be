// Part of the server stand-in (stubs/ApiServer): the Speedway client's paths (Sporty.Api.Speedway.SpeedwayApiClient) under api/v1/speedway.
using System.Text.Json.Nodes;
using static Sporty.ApiServer.Motorsport;

namespace Sporty.ApiServer;

static class Speedway
{
    public static void Map(WebApplication app, Data d)
    {
        var api = MapLicensing(app, d, "speedway");
        JsonObject? Vehicle(int id) => d.Find("speedwayVehicles", "AssetId", id);
        bool Owns(JsonObject v, int licenceId) => Arr(v["OwnerLicenceIds"]).Any(o => I(o) == licenceId);
        JsonObject Basic(JsonObject v) => Pick(v, "AssetId", "Class", "RaceNumber", "Vin", "Make", "Model", "Year", "VehicleImageUrl");
        IEnumerable<JsonObject> Cvis(int assetId) => d.Rows("speedwayFormResponses").Where(f => I(f["AssetId"]) == assetId && (string?)f["Form"] == "cvi");
        JsonObject? Scrutineering(int assetId, int licenceId, string day) => d.Rows("speedwayScrutineering")
            .LastOrDefault(s => I(s["AssetId"]) == assetId && I(s["LicenceId"]) == licenceId && Day(s["Date"]) == day);

        api.MapGet("/licences/{id:int}/vehicles", (int id) => Results.Json(d.Rows("speedwayVehicles").Where(v => Owns(v, id)).Select(Basic).ToArr()));
        api.MapPost("/licences/{id:int}/vehicles/{assetId:int}", (int id, int assetId) =>
        {
            if (d.Find("speedwayLicences", "Id", id) == null || Vehicle(assetId) is not { } v) return Results.NotFound("No such licence or vehicle");
            lock (d) if (!Owns(v, id)) (v["OwnerLicenceIds"] as JsonArray ?? (JsonArray)(v["OwnerLicenceIds"] = new JsonArray())).Add(id);
            return Results.Ok();
        });
        api.MapDelete("/licences/{id:int}/vehicles/{assetId:int}", (int id, int assetId) =>
        {
            if (Vehicle(assetId) is not { } v || !Owns(v, id)) return Results.NotFound("The licence does not hold that vehicle");
            lock (d) v["OwnerLicenceIds"] = Arr(v["OwnerLicenceIds"]).Where(o => I(o) != id).ToArr();
            return Results.Ok();
        });
        // A licence races the vehicles it holds and those put into its scrutineering that day (a mid-event sign-in).
        api.MapGet("/licences/{id:int}/vehicles-to-race", (int id, string? date) => Results.Json(d.Rows("speedwayVehicles")
            .Where(v => Owns(v, id) || Scrutineering(I(v["AssetId"]), id, Day(JsonValue.Create(date))) != null).Select(v =>
        {
            var b = Basic(v);
            var s = Scrutineering(I(v["AssetId"]), id, Day(JsonValue.Create(date)));
            b["ScrutineeringId"] = I(s?["Id"]);
            b["ScrutineeringPassed"] = (bool?)s?["Passed"] ?? false;
            b["ApprovedToRace"] = s?["Passed"]?.DeepClone();
            return (JsonNode)b;
        }).ToArr()));

        api.MapGet("/vehicles", (string? raceNumber, string? vin) => Results.Json(d.Rows("speedwayVehicles")
            .Where(v => raceNumber != null ? string.Equals((string?)v["RaceNumber"], raceNumber.Trim(), StringComparison.OrdinalIgnoreCase) : Match(v, vin, "Vin"))
            .Select(Basic).ToArr()));
        api.MapGet("/vehicles/{assetId:int}", (int assetId) =>
        {
            if (Vehicle(assetId) is not { } v) return Results.NotFound($"No vehicle {assetId}");
            var o = (JsonObject)v.DeepClone();
            o["Issues"] = Visible(v["Issues"]);
            var last = Cvis(assetId).LastOrDefault();
            var failed = last != null && Passed(Form(d, "speedwayForms", "cvi")!, last["Answers"]) == false;
            o["HasNoCvi"] = last == null;
            o["HasFailedCvi"] = failed;
            o["FailedCvi"] = failed ? new JsonObject { ["Id"] = last!["Id"]?.DeepClone() } : null;
            return Results.Json(o);
        });
        api.MapPost("/vehicles/{assetId:int}/issues/{issueId:int}/clear", (int assetId, int issueId, HttpRequest r, JsonObject body) => ClearIssue(d, Vehicle(assetId), issueId, r, body));
        api.MapPost("/vehicles/{assetId:int}/scrutineering", (int assetId, HttpRequest r, JsonObject body) =>
        {
            if (Vehicle(assetId) == null || d.Find("speedwayLicences", "Id", I(body["licenceId"])) == null) return Results.NotFound("No such licence or vehicle");
            // A vehicle that passed today's scrutineering under another licence stays passed.
            var passed = (bool?)d.Rows("speedwayScrutineering").LastOrDefault(s => I(s["AssetId"]) == assetId && Day(s["Date"]) == Day(null))?["Passed"];
            Keep(d, r, "speedwayScrutineering", null, new { AssetId = assetId, LicenceId = I(body["licenceId"]), Date = Now(), Passed = passed });
            return Results.Ok();
        });
        api.MapPut("/vehicles/{assetId:int}/scrutineering/{id:int}", (int assetId, int id, JsonObject body) =>
        {
            if (d.Find("speedwayScrutineering", "Id", id) is not { } s || I(s["AssetId"]) != assetId) return Results.NotFound("No such scrutineering");
            lock (d) { s["Passed"] = (bool?)body["passed"] ?? false; Vehicle(assetId)!["ScrutineeringPassed"] = s["Passed"]!.DeepClone(); }
            return Results.Ok();
        });
        // Weigh-ins and impounds are kept as the vehicle's rows (photos as their count), read back in its log book.
        IResult KeepVehicle(int assetId, HttpRequest r, string list, JsonObject body)
        {
            if (Vehicle(assetId) == null) return Results.NotFound($"No vehicle {assetId}");
            var row = Keep(d, r, list, body, new { AssetId = assetId, Date = Now() });
            row["Photos"] = $"{Arr(body["Photos"]).Count} photo(s)";
            return Results.Ok();
        }
        api.MapPost("/vehicles/{assetId:int}/weigh-ins", (int assetId, HttpRequest r, JsonObject body) => KeepVehicle(assetId, r, "speedwayWeighIns", body));
        api.MapPost("/vehicles/{assetId:int}/impounds", (int assetId, HttpRequest r, JsonObject body) => KeepVehicle(assetId, r, "speedwayImpounds", body));
        // A new VIN tag and/or race number (and photo) for the vehicle; each change is kept for the log book.
        api.MapPut("/vehicles/{assetId:int}", (int assetId, HttpRequest r, JsonObject body) =>
        {
            if (Vehicle(assetId) is not { } v) return Results.NotFound($"No vehicle {assetId}");
            var by = Accounts.User(d, r) is { } u ? $"{u["FirstName"]} {u["LastName"]}" : "";
            foreach (var k in new[] { "Vin", "RaceNumber" })
                if (!string.IsNullOrWhiteSpace((string?)body[k]) && (string?)body[k] != (string?)v[k])
                {
                    Keep(d, r, "speedwayVehicleChanges", null, new { AssetId = assetId, Field = k, OldValue = (string?)v[k], NewValue = (string?)body[k], ChangedBy = by, Date = Now() });
                    lock (d) v[k] = body[k]!.DeepClone();
                }
            return Results.Ok();
        });
        api.MapGet("/vehicles/{assetId:int}/damage", (int assetId) => Results.Json(d.Rows("speedwayDamage").Where(x => I(x["AssetId"]) == assetId).ToArr()));
        api.MapPost("/vehicles/{assetId:int}/damage", (int assetId, HttpRequest r, JsonObject body) =>
        {
            if (Vehicle(assetId) == null) return Results.NotFound();
            var row = Keep(d, r, "speedwayDamage", body, new { AssetId = assetId });
            row["ConditionsPhotos"] = $"{Arr(body["ConditionsPhotos"]).Count} photo(s)";
            return Results.Ok();
        });
        api.MapPut("/vehicles/{assetId:int}/damage/{damageId:int}", (int assetId, int damageId, JsonObject body) =>
        {
            if (d.Find("speedwayDamage", "Id", damageId) is not { } row || I(row["AssetId"]) != assetId) return Results.NotFound("No such damage");
            lock (d) foreach (var (k, v) in body) row[k] = k == "ReinspectionPhotos" ? $"{Arr(v).Count} photo(s)" : v?.DeepClone();
            return Results.Ok();
        });

        // The vehicle's log book: its kept CVIs, scrutineering checks, damage reports, weigh-ins and impounds, each a dated line
        // with its pass or fail where it has one, and its VIN and race number changes.
        api.MapGet("/vehicles/{assetId:int}/logbook", (int assetId, HttpRequest r) =>
        {
            if (Vehicle(assetId) == null) return Results.NotFound($"No vehicle {assetId}");
            JsonArray Lines(string list, Func<JsonObject, bool> of, string title, Func<JsonObject, bool?>? pass = null) => d.Rows(list).Where(of).Select(x => (JsonNode)new JsonObject
            {
                ["Id"] = x["Id"]?.DeepClone(), ["Title"] = title, ["Date"] = Date(x["Date"] ?? x["Created"]), ["FormUrl"] = Url(r, list, x["Id"]), ["Pass"] = pass?.Invoke(x)
            }).ToArr();
            JsonArray Changes(string field, string title) => d.Rows("speedwayVehicleChanges").Where(x => I(x["AssetId"]) == assetId && (string?)x["Field"] == field).Select(x => (JsonNode)new JsonObject
            {
                ["Id"] = x["Id"]?.DeepClone(), ["Title"] = title, ["Date"] = Date(x["Date"]), ["OldValue"] = x["OldValue"]?.DeepClone(), ["NewValue"] = x["NewValue"]?.DeepClone(), ["ChangedBy"] = x["ChangedBy"]?.DeepClone()
            }).ToArr();
            return Results.Json(new JsonObject
            {
                ["Cvi"] = Lines("speedwayFormResponses", f => I(f["AssetId"]) == assetId && (string?)f["Form"] == "cvi", "CVI", f => Passed(Form(d, "speedwayForms", "cvi")!, f["Answers"])),
                ["Damage"] = Lines("speedwayDamage", x => I(x["AssetId"]) == assetId, "Damage", x => (bool?)x["ReinspectionCompliant"]),
                ["Scrutineering"] = Lines("speedwayScrutineering", x => I(x["AssetId"]) == assetId, "Scrutineering", x => (bool?)x["Passed"]),
                ["Impound"] = Lines("speedwayImpounds", x => I(x["AssetId"]) == assetId, "Impound"), ["WeighIn"] = Lines("speedwayWeighIns", x => I(x["AssetId"]) == assetId, "Weigh-in", x => (bool?)x["Compliant"]),
                ["VinChange"] = Changes("Vin", "VIN Change"), ["RaceNumberChange"] = Changes("RaceNumber", "Race Number Change")
            });
        });

        // Vehicle forms by slug (cvi, scrutineering, techrequest); view=true reads back the last one sent.
        api.MapGet("/vehicles/{assetId:int}/forms/{slug}", (int assetId, string slug, bool? view) =>
        {
            if (Vehicle(assetId) == null || Form(d, "speedwayForms", slug) is not { } form) return Results.NotFound();
            var last = d.Rows("speedwayFormResponses").LastOrDefault(f => I(f["AssetId"]) == assetId && string.Equals((string?)f["Form"], slug, StringComparison.OrdinalIgnoreCase));
            return Results.Json(view == true && last != null ? Filled(form, last["Answers"]) : form);
        });
        api.MapGet("/vehicles/{assetId:int}/forms/cvi/{formResponseId:int}", (int assetId, int formResponseId) =>
            Cvis(assetId).FirstOrDefault(f => I(f["Id"]) == formResponseId) is { } f ? Results.Json(Filled(Form(d, "speedwayForms", "cvi")!, f["Answers"])) : Results.NotFound());
        api.MapPost("/vehicles/{assetId:int}/forms/{slug}", async (int assetId, string slug, HttpRequest r) =>
        {
            if (Vehicle(assetId) == null || Form(d, "speedwayForms", slug) is not { } form) return Results.NotFound();
            var answers = Answers(await r.ReadFromJsonAsync<JsonNode>());
            if (Missing(form, answers) is { } why) return Results.BadRequest(why);
            var row = Keep(d, r, "speedwayFormResponses", null, new { AssetId = assetId, Form = slug.ToLowerInvariant() });
            row["Answers"] = answers;
            // A scrutineering check is today's scrutineering of the vehicle: its pass or fail is what a sign-in then carries.
            if (slug.Equals("scrutineering", StringComparison.OrdinalIgnoreCase))
            {
                var passed = Passed(form, answers) == true;
                lock (d) Vehicle(assetId)!["ScrutineeringPassed"] = passed;
                Keep(d, r, "speedwayScrutineering", null, new { AssetId = assetId, Date = Now(), Passed = passed });
            }
            return Results.Ok();
        });

        api.MapGet("/engine-seals", (string? search) => Results.Json(d.Rows("speedwayEngineSeals").Where(e => Match(e, search, "Seal1", "Seal2", "SerialNumber")).ToArr()));
        api.MapPut("/engine-seals/{engineId:int}", (int engineId, HttpRequest r, JsonObject body) =>
        {
            if (d.Find("speedwayEngineSeals", "Id", engineId) is not { } e) return Results.NotFound($"No engine {engineId}");
            if (string.IsNullOrWhiteSpace((string?)body["Seal1"])) return Results.BadRequest("Seal 1 is required");
            lock (d) { e["Seal1"] = body["Seal1"]?.DeepClone(); e["Seal2"] = body["Seal2"]?.DeepClone(); e["SealedBy"] = UserId(d, r); e["Sealed"] = Now(); }
            return Results.Ok();
        });
    }
}

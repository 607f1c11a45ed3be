// Part of the server stand-in (stubs/ApiServer): the PriteDex client's paths (Sporty.Api.PriteDex.PriteDexApiClient) under api/v1/pritedex.
using System.Text.Json.Nodes;
using static Sporty.ApiServer.Motorsport;

namespace Sporty.ApiServer;

static class PriteDex
{
    public static void Map(WebApplication app, Data d)
    {
        var api = MapLicensing(app, d, "pritedex");
        JsonObject? Licence(int id) => d.Find("pritedexLicences", "Id", id);
        string Name(string list, JsonNode? id) => (string?)d.Find(list, "Id", I(id))?["Name"] ?? "";
        IEnumerable<JsonObject> Of(string list, int id) => d.Rows(list).Where(x => I(x["LicenceId"]) == id);
        JsonNode Infringement(JsonObject x) => new JsonObject
        {
            ["InfringementIdentifier"] = x["InfringementIdentifier"]?.DeepClone(), ["RaceDate"] = Date(x["RaceDate"] ?? x["Created"]),
            ["ValidUntil"] = x["ValidUntil"]?.DeepClone(), ["FormUrl"] = x["FormUrl"]?.DeepClone()
        };

        api.MapGet("/licences/{id:int}/infringements", (int id) => Results.Json(Of("pritedexInfringements", id).Select(Infringement).ToArr()));
        api.MapGet("/licences/{id:int}/infringements/search", (int id, string? rule) =>
            Results.Json(Of("pritedexInfringements", id).Where(x => Match(x, rule, "RuleNumber")).Select(Infringement).ToArr()));
        api.MapGet("/licences/{id:int}/injuries", (int id) => Results.Json(Of("pritedexInjuries", id).Select(x => (JsonNode)Pick(x, "Id", "FormName", "FormUrl")).ToArr()));

        // Observations: sprint ones carry a SprintRating, road ones a RoadRating.
        api.MapGet("/licences/{id:int}/observations", (int id, bool? isSprint, HttpRequest r) => Results.Json(Of("pritedexObservations", id)
            .Where(x => isSprint == null || (isSprint == true ? x["SprintRating"] : x["RoadRating"]) != null)
            .OrderByDescending(x => Data.Date(x["RaceDate"]))
            .Select(x => (JsonNode)new JsonObject
            {
                ["Id"] = x["Id"]?.DeepClone(), ["Date"] = Date(x["RaceDate"] ?? x["Created"]), ["Notes"] = x["Notes"]?.DeepClone(), ["PassFail"] = x["PassFail"]?.DeepClone(),
                ["TrackName"] = Name("pritedexTracks", x["TrackId"]), ["ClassName"] = Name("pritedexClasses", x["LicenceClassId"]), ["FormUrl"] = Url(r, "pritedexObservations", x["Id"])
            }).ToArr()));
        api.MapPost("/licences/{id:int}/observations", (int id, HttpRequest r, JsonObject body) =>
        {
            if (Licence(id) == null) return Results.NotFound($"No licence {id}");
            if (d.Find("pritedexTracks", "Id", I(body["TrackId"])) == null) return Results.BadRequest("A track is required");
            Keep(d, r, "pritedexObservations", body, new { LicenceId = id });
            return Results.Ok();
        });
        // Upgrading a rating changes the licence; the change is kept too.
        api.MapPut("/licences/{id:int}/rating", (int id, HttpRequest r, JsonObject body) =>
        {
            if (Licence(id) is not { } l) return Results.NotFound($"No licence {id}");
            lock (d) foreach (var f in new[] { "SprintRating", "RoadRating" }) if (body[f] != null) l[f] = body[f]!.DeepClone();
            Keep(d, r, "pritedexRatingChanges", body, new { LicenceId = id });
            return Results.Ok();
        });
        // One sign-in per date of the request.
        api.MapPost("/signin/multi", (HttpRequest r, JsonObject body) =>
        {
            if (Licence(I(body["LicenceId"])) == null) return Results.NotFound($"No licence {body["LicenceId"]}");
            var dates = Arr(body["Dates"]);
            if (dates.Count == 0) return Results.BadRequest("At least one date is required");
            foreach (var date in dates)
            {
                var one = (JsonObject)body.DeepClone();
                one.Remove("Dates");
                one["Date"] = date?.DeepClone();
                Keep(d, r, "pritedexSignIns", one, new { FormName = "Sign-in" });
            }
            return Results.Json(new { });
        });
    }
}

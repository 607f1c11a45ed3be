// Part of the server stand-in (stubs/ApiServer): the Mimevo client's paths (Sporty.Api.Mimevo.MimevoApiClient) under api/v1/Motorsport, with its dynamic forms.
using System.Text.Json.Nodes;
using static Sporty.ApiServer.Motorsport;

namespace Sporty.ApiServer;

static class Mimevo
{
    // The FormGroup templates of GarmeRen (Enums/FormGroup.cs): form name in mimevoForms, GET, create (POST) and update (PUT) paths.
    static readonly (string Form, string? Get, string Create, string? Update)[] Forms =
    [
        ("Injury", "license/forms/Injury/{eventId}", "issue/{eventId}/{licenceId}/injury", null),
        ("Infringement", "license/forms/infringement/{eventId}", "issue/{eventId}/{licenceId}/infringement", null),
        ("Check", "license/forms/check/{eventId}", "randomCheck/{eventId}/{licenceId}", null),
        ("Observation", "license/forms/Observation/{eventId}", "observation/{eventId}/{licenceId}", null),
        ("Protest", "license/forms/Protest/{eventId}", "protest/{eventId}/{licenceId}", "protest/{orgFormResponseId}/result"),
        ("Inquiry", "license/forms/Inquiry/{eventId}", "inquiry/{eventId}/{licenceId}", "inquiry/{orgFormResponseId}/result"),
        ("AuthorityCard", "vehicle/forms/AuthorityCard", "vehicle/forms/{vehicleId}/AuthorityCard", null),
        ("SafetyStructure", "vehicle/forms/SafetyStructure", "vehicle/forms/{vehicleId}/SafetyStructure", null),
        ("SafetyAudit", "vehicle/forms/SafetyAudit/{eventId}", "vehicle/forms/{eventId}/{vehicleId}/SafetyAudit", null),
        ("TechnicalInspection", "vehicle/forms/TechnicalInspection/{eventId}", "vehicle/forms/{eventId}/{vehicleId}/TechnicalInspection", null),
        ("Issue", "vehicle/forms/Issue/{eventId}", "vehicle/forms/{eventId}/{vehicleId}/Issue", "vehicle/Issue/{orgFormResponseId}/result"),
        ("PostSessionInspection", "vehicle/forms/PostSessionInspection/{eventId}", "vehicle/forms/{eventId}/{vehicleId}/PostSessionInspection", null),
        ("Cod", "vehicle/forms/cod", "vehicle/forms/{vehicleId}/cod", null),
        ("VehicleSeal", "vehicle/forms/vehicleSeal", "vehicle/forms/{vehicleId}/vehicleSeal", "vehicle/forms/{vehicleId}/vehicleseal/{sealId}"),
        ("Cvi", "vehicles/logbook/cvi/{vehicleId}/{formResponseId}", "vehicle/forms/{eventId}/cvi", null),
        ("EventRegistration", "eventregistration/{eventId}", "EventRegistration/{eventId}", null),
    ];

    // Log book section of each vehicle form.
    static readonly Dictionary<string, string> LogBook = new()
    {
        ["SafetyAudit"] = "SafetyAudit", ["TechnicalInspection"] = "TechnicalInspection", ["Cvi"] = "TechnicalInspection", ["Issue"] = "Issue",
        ["PostSessionInspection"] = "PostSessionTechnicalInspection", ["AuthorityCard"] = "AuthorityCard", ["Cod"] = "CertificateOfDescription",
        ["SafetyStructure"] = "SafetyStructureInspection", ["VehicleSeal"] = "Seals", ["Impound"] = "Issue", ["Change"] = "Issue"
    };

    // A route value: the ids come from the template's path alone (each placeholder an int), so a placeholder the caller left unfilled is a 404.
    static int Val(HttpRequest r, params string[] names) =>
        names.Select(n => r.RouteValues.TryGetValue(n, out var v) && int.TryParse(v?.ToString(), out var i) ? i : 0).FirstOrDefault(i => i != 0);
    static string Ints(string template) => template.Replace("}", ":int}");

    public static void Map(WebApplication app, Data d)
    {
        var api = Group(app, d, "Motorsport");
        // The FormUrl/PaymentUrl links the app opens in a web page, which sends no token.
        app.MapGet("/api/v1/motorsport-records/{list}/{id:int}", (string list, int id) => Read(d, list, id));

        IEnumerable<JsonObject> Rows(int personId) => d.Rows("mimevoLicences").Where(l => I(l["Id"]) == personId);
        JsonObject? Event(int id) => d.Find("mimevoEvents", "Id", id);
        JsonObject? Vehicle(int id) => d.Find("mimevoVehicles", "AssetId", id);
        IEnumerable<JsonObject> Responses(string form) => d.Rows("mimevoFormResponses").Where(f => (string?)f["Form"] == form);
        bool SignedIn(int personId, int eventId) => d.Rows("mimevoSignIns").Any(s => I(s["LicenceId"]) == personId && I(s["EventId"]) == eventId);
        string Title(string form) => (string?)Form(d, "mimevoForms", form)?.FirstOrDefault()?["Name"] ?? form;
        JsonObject? Me(HttpRequest r) => d.Find("mimevoMe", "UserId", UserId(d, r));

        // A licence as the app reads it: one licence (person Id + OrgFormResponseId) with all the person's licence ids.
        JsonObject? Licence(int id, int orgFormId, int eventId)
        {
            var rows = Rows(id).ToList();
            var l = orgFormId == 0 ? rows.FirstOrDefault() : rows.FirstOrDefault(x => I(x["OrgFormResponseId"]) == orgFormId);
            if (l == null) return null;
            var v = (JsonObject)l.DeepClone();
            v["OrganisationFormResponseIds"] = rows.Select(x => x["OrgFormResponseId"]).ToArr();
            v["Issues"] = Visible(l["Issues"]);
            if (Event(eventId) is { } e) { v["EventName"] = e["Name"]?.DeepClone(); v["IsSignedIn"] = SignedIn(id, eventId); }
            return v;
        }
        JsonNode SearchItem(JsonObject l) => new JsonObject
        {
            ["Id"] = l["Id"]?.DeepClone(), ["FirstName"] = l["FirstName"]?.DeepClone(), ["LastName"] = l["LastName"]?.DeepClone(), ["LicenceNumber"] = l["LicenceNumber"]?.DeepClone(),
            ["DateOfBirth"] = l["DateOfBirth"]?.DeepClone(), ["PhotoUrl"] = l["Image"]?.DeepClone(), ["OrganisationFormResponseIds"] = new JsonArray(I(l["OrgFormResponseId"]))
        };
        // Licence numbers may be typed with their type letter (1001X driver, 2001Y official); "Last,First" (the sign-in list's search)
        // names a person: each part is the first or the last name.
        bool Find(JsonObject l, string? s) => Match(l, s, "LicenceNumber", "Id") || (s?.Trim().ToUpperInvariant() is [.. var n, var x] && n.Length > 0
            && (x, (string?)l["LicenceType"]) is ('X', "Driver") or ('Y', "Official") or ('W', "Entrant") && (string?)l["LicenceNumber"] == n)
            || (s?.Contains(',') == true && s.Split(',').All(p => p.Trim().Equals((string?)l["FirstName"], StringComparison.OrdinalIgnoreCase) || p.Trim().Equals((string?)l["LastName"], StringComparison.OrdinalIgnoreCase)));
        JsonObject VehicleView(JsonObject v, int eventId)
        {
            var o = (JsonObject)v.DeepClone();
            o["Issues"] = Visible(v["Issues"]);
            if (eventId == 0) return o;
            o["IsSignedIn"] = d.Rows("mimevoSignIns").Any(s => I(s["EventId"]) == eventId && s["LogbookNumber"]?.ToString() == v["LogbookNumber"]?.ToString());
            o["SafetyAuditRequired"] = (bool?)v["SafetyAuditRequired"] == true
                && !d.Rows("mimevoSafetyAuditNotRequired").Concat(Responses("SafetyAudit")).Any(x => I(x["VehicleId"]) == I(v["AssetId"]) && I(x["EventId"]) == eventId);
            return o;
        }
        JsonNode Basic(JsonObject v) => Pick(v, "AssetId", "Make", "Model", "ChassisId", "VehicleImage");
        JsonNode Meet(HttpRequest r, JsonObject f) => new JsonObject
        {
            ["Id"] = f["Id"]?.DeepClone(), ["FormName"] = Title((string)f["Form"]!), ["FormUrl"] = Url(r, "mimevoFormResponses", f["Id"]),
            ["PaymentUrl"] = f["PaymentUrl"]?.DeepClone(), ["ProtestStatus"] = I(f["ProtestStatus"])
        };
        IResult Ok() => Results.Json(new { Success = true });

        api.MapGet("/me", (HttpRequest r) => Me(r) is { } me
            ? Results.Json(new JsonObject { ["Id"] = me["Id"]?.DeepClone(), ["OrganisationFormResponseIds"] = Rows(I(me["Id"])).Select(l => l["OrgFormResponseId"]).ToArr(), ["OfficialType"] = me["OfficialType"]?.DeepClone() })
            : Results.Json(new { Id = (int?)null, OrganisationFormResponseIds = Array.Empty<int>(), OfficialType = "None" }));
        api.MapGet("/events", () => Results.Json(d.Rows("mimevoEvents").Select(e => (JsonNode)Pick(e, "Id", "Name", "StartDate", "EndDate", "RegulationsApproved", "Club", "EventGroup", "OfflineToken")).ToArr()));
        api.MapGet("/events/{eventId:int}/signin-details", (int eventId) =>
        {
            if (Event(eventId) is not { } e) return Results.NotFound($"No event {eventId}");
            var registered = Arr(e["Registrants"]).OfType<JsonObject>().Select(x => (Id: I(x["PersonId"]), Class: (string?)x["Class"], Obs: (bool?)x["RequestedObservation"] ?? false))
                .Concat(Responses("EventRegistration").Where(f => I(f["EventId"]) == eventId).Select(f => (Id: I(f["LicenceId"]), Class: Answer(Form(d, "mimevoForms", "EventRegistration")!, f["Answers"], "Class"), Obs: false)));
            return Results.Json(new
            {
                Classes = e["Classes"],
                Registrants = registered.DistinctBy(x => x.Id).Select(x => (Rows(x.Id).FirstOrDefault(), x)).Where(p => p.Item1 != null).Select(p => new
                {
                    PersonId = p.x.Id, FirstName = (string?)p.Item1!["FirstName"], LastName = (string?)p.Item1["LastName"], PhotoUrl = (string?)p.Item1["Image"],
                    Class = p.x.Class ?? (string?)p.Item1["ClassName"], RequestedObservation = p.x.Obs, SignedIn = SignedIn(p.x.Id, eventId)
                })
            });
        });
        api.MapGet("/events/{eventId:int}/protest-products", (int eventId) => Event(eventId) == null ? Results.NotFound() : Results.Json(d.List("mimevoProtestProducts")));
        api.MapGet("/events/{eventId:int}/licences", (int eventId, string? search, int? licenceId) => Event(eventId) == null ? Results.NotFound($"No event {eventId}")
            : Results.Json(new { Results = d.Rows("mimevoLicences").Where(l => licenceId != null ? I(l["Id"]) == licenceId : Find(l, search)).Select(SearchItem).ToArr() }));
        IResult SearchVehicles(string? search) => Results.Json(d.Rows("mimevoVehicles")
            .Where(v => Match(v, search, "ChassisId", "RegistrationNumber", "LogbookNumber", "Make", "Model", "AssetId")).Select(v => (JsonNode)VehicleView(v, 0)).ToArr());
        api.MapGet("/events/{eventId:int}/vehicles", (int eventId, string? search) => Event(eventId) == null ? Results.NotFound() : SearchVehicles(search));
        api.MapGet("/vehicles", (string? search) => SearchVehicles(search));
        api.MapGet("/events/offline", (string? token) =>
        {
            if (d.Rows("mimevoEvents").FirstOrDefault(e => !string.IsNullOrEmpty(token) && (string?)e["OfflineToken"] == token) is not { } e) return Results.NotFound("Unknown offline token");
            var id = I(e["Id"]);
            var o = new JsonObject
            {
                ["Licences"] = d.Rows("mimevoLicences").Select(l => (JsonNode?)Licence(I(l["Id"]), I(l["OrgFormResponseId"]), id)).ToArr(),
                ["Vehicles"] = d.Rows("mimevoVehicles").Select(v => (JsonNode)VehicleView(v, id)).ToArr(), ["Breaches"] = d.List("mimevoBreaches").DeepClone()
            };
            foreach (var (key, form) in new[] { ("DriverInjury", "Injury"), ("DriverInfringement", "Infringement"), ("DriverCheck", "Check"), ("DriverObservation", "Observation"),
                ("DriverProtest", "Protest"), ("DriverInquiry", "Inquiry"), ("VehicleSafetyAudit", "SafetyAudit"), ("VehicleTechnicalInspection", "TechnicalInspection"),
                ("VehicleIssue", "Issue"), ("VehiclePostSessionInspection", "PostSessionInspection"), ("VehicleAuthority", "AuthorityCard"), ("DriverRegistration", "EventRegistration"),
                ("VehicleCodForm", "Cod"), ("VehicleSafetyStructure", "SafetyStructure"), ("VehicleSeals", "VehicleSeal") })
                o[key + "FormContents"] = Form(d, "mimevoForms", form);
            return Results.Json(o);
        });

        api.MapGet("/licences/{id:int}", (int id, int? orgFormId, int? eventId) =>
            Licence(id, orgFormId ?? 0, eventId ?? 0) is { } l ? Results.Json(l) : Results.NotFound($"No licence {id} with form {orgFormId}"));
        JsonArray Meets(HttpRequest r, int id, bool season) => d.Rows("mimevoSignIns").Where(s => I(s["LicenceId"]) == id).Select(s => (s, e: Event(I(s["EventId"]))))
            .Where(x => x.e != null && (!season || Year(x.e["StartDate"]) == DateTime.UtcNow.Year)).OrderByDescending(x => Data.Date(x.e!["StartDate"]))
            .Select(x => (JsonNode)new JsonObject
            {
                ["Id"] = x.s["Id"]?.DeepClone(), ["EventId"] = x.e!["Id"]?.DeepClone(), ["EventName"] = x.e["Name"]?.DeepClone(),
                ["EventDate"] = x.e["StartDate"]?.DeepClone(), ["FormUrl"] = Url(r, "mimevoSignIns", x.s["Id"])
            }).ToArr();
        api.MapGet("/licences/{id:int}/meets", (int id, HttpRequest r) => Results.Json(Meets(r, id, false)));
        api.MapGet("/licences/{id:int}/meets/season", (int id, HttpRequest r) => Results.Json(Meets(r, id, true)));
        api.MapGet("/licences/{id:int}/meets/{eventId:int}", (int id, int eventId, HttpRequest r) =>
        {
            if (!Rows(id).Any() || Event(eventId) == null) return Results.NotFound();
            JsonArray Of(string form) => Responses(form).Where(f => I(f["LicenceId"]) == id && I(f["EventId"]) == eventId).Select(f => Meet(r, f)).ToArr();
            return Results.Json(new JsonObject { ["Protests"] = Of("Protest"), ["Infringements"] = Of("Infringement"), ["Inquires"] = Of("Inquiry"), ["Injuries"] = Of("Injury"), ["RandomChecks"] = Of("Check") });
        });
        int Current(string form, int id, int eventId) => Responses(form).Where(f => I(f["LicenceId"]) == id && I(f["EventId"]) == eventId && I(f["ProtestStatus"]) == 0)
            .Select(f => I(f["Id"])).DefaultIfEmpty(0).Max();
        api.MapGet("/licences/{id:int}/events/{eventId:int}/current-protest", (int id, int eventId) => Results.Json(Current("Protest", id, eventId)));
        api.MapGet("/licences/{id:int}/events/{eventId:int}/current-inquiry", (int id, int eventId) => Results.Json(Current("Inquiry", id, eventId)));
        api.MapGet("/licences/{id:int}/observations", (int id, HttpRequest r) => Results.Json(Responses("Observation").Where(f => I(f["LicenceId"]) == id)
            .OrderByDescending(f => Data.Date(f["Created"])).Select(f => (JsonNode)new JsonObject
            {
                ["Id"] = f["Id"]?.DeepClone(), ["Date"] = Date(f["Created"]), ["Event"] = Event(I(f["EventId"]))?["Name"]?.DeepClone(),
                ["Result"] = Passed(Form(d, "mimevoForms", "Observation")!, f["Answers"]) ?? true, ["FormUrl"] = Url(r, "mimevoFormResponses", f["Id"])
            }).ToArr()));
        api.MapPost("/licences/{id:int}/issues/{issueId:int}/clear", (int id, int issueId, HttpRequest r, JsonObject body) =>
            ClearIssue(d, Rows(id).FirstOrDefault(l => Arr(l["Issues"]).Any(i => I(i?["Id"]) == issueId)), issueId, r, body));
        api.MapPost("/infringements/{id:int}/remove-penalties", (int id) =>
        {
            if (Responses("Infringement").FirstOrDefault(f => I(f["Id"]) == id) is not { } f) return Results.NotFound("No such infringement");
            lock (d) f["PenaltiesRemoved"] = true;
            foreach (var issue in Rows(I(f["LicenceId"])).SelectMany(l => Arr(l["Issues"]).OfType<JsonObject>()).Where(i => I(i["Id"]) == id)) lock (d) issue["IsVisible"] = false;
            return Results.Ok();
        });
        api.MapGet("/breaches", (string? search) => Results.Json(new
        {
            Breaches = d.Rows("mimevoBreaches").Where(b => string.IsNullOrWhiteSpace(search) || Match(b, search, "Rule", "BriefDescription")).ToArr()
        }));
        api.MapPost("/signin", (HttpRequest r, JsonObject body) =>
        {
            if (!Rows(I(body["LicenceId"])).Any()) return Results.NotFound($"No licence {body["LicenceId"]}");
            if (Event(I(body["EventId"])) == null) return Results.NotFound($"No event {body["EventId"]}");
            Keep(d, r, "mimevoSignIns", body);
            return Results.Json(new { });
        });

        api.MapGet("/vehicles/{id:int}", (int id, int? eventId) => Vehicle(id) is { } v ? Results.Json(VehicleView(v, eventId ?? 0)) : Results.NotFound($"No vehicle {id}"));
        // Each changed detail goes in the log book as a change entry.
        api.MapPut("/vehicles/{id:int}", (int id, HttpRequest r, JsonObject body) =>
        {
            if (Vehicle(id) is not { } v) return Results.NotFound($"No vehicle {id}");
            var who = Accounts.User(d, r)!;
            foreach (var (k, value) in body.ToList())
            {
                if (k == "VehicleImage" || value?.ToString() == v[k]?.ToString()) continue;
                Keep(d, r, "mimevoVehicleChanges", null, new { VehicleId = id, Form = "Change", Title = $"{k} changed", OldValue = v[k]?.ToString(), NewValue = value?.ToString(), IsChangeLog = true, ChangedBy = $"{who["FirstName"]} {who["LastName"]}" });
                lock (d) v[k] = value?.DeepClone();
            }
            return Results.Ok();
        });
        api.MapPost("/vehicles/{id:int}/issues/{issueId:int}/clear", (int id, int issueId, HttpRequest r, JsonObject body) => ClearIssue(d, Vehicle(id), issueId, r, body));
        // The vehicle's outstanding damage: a fix-it ticket not yet reinspected as compliant.
        api.MapGet("/vehicles/{id:int}/damage", (int id) => Results.Json(d.Rows("mimevoDamage")
            .Where(x => I(x["VehicleId"]) == id && (bool?)x["FixItTicketRequired"] == true && (bool?)x["ReinspectionCompliant"] != true).ToArr()));
        api.MapPut("/vehicles/{id:int}/damage/{damageId:int}", (int id, int damageId, HttpRequest r) =>
        {
            if (d.Rows("mimevoDamage").FirstOrDefault(x => I(x["VehicleId"]) == id && I(x["OrgFormResponseId"]) == damageId) is not { } x) return Results.NotFound("No such damage");
            lock (d) { x["ReinspectionCompliant"] = true; x["ReinspectionDate"] = Now(); x["ReinspectionOfficialName"] = (string?)Accounts.User(d, r)!["FirstName"]; }
            return Ok();
        });
        api.MapPost("/vehicles/{id:int}/impound", (int id, HttpRequest r, JsonNode? body) =>
        {
            if (Vehicle(id) is not { } v) return Results.NotFound($"No vehicle {id}");
            var row = Keep(d, r, "mimevoImpounds", body, new { VehicleId = id, Form = "Impound", Title = "Vehicle impounded" });
            AddIssue(d, v, I(row["Id"]), "Impound", "Vehicle impounded", null);
            return Ok();
        });
        JsonObject Book(HttpRequest r, int id, bool previous)
        {
            var o = new JsonObject { ["Id"] = id, ["PhotoUrl"] = Vehicle(id)!["VehicleImage"]?.DeepClone() };
            foreach (var s in LogBook.Values.Distinct()) o[s] = new JsonArray();
            foreach (var f in d.Rows("mimevoFormResponses").Concat(d.Rows("mimevoImpounds")).Concat(d.Rows("mimevoVehicleChanges"))
                .Where(f => I(f["VehicleId"]) == id && LogBook.ContainsKey((string?)f["Form"] ?? "") && ((bool?)f["PreviousSeason"] == true) == previous))
            {
                var form = (string)f["Form"]!;
                var pass = Form(d, "mimevoForms", form) is { } t ? Passed(t, f["Answers"]) : null;
                ((JsonArray)o[LogBook[form]]!).Add(new JsonObject
                {
                    ["Id"] = f["Id"]?.DeepClone(), ["Title"] = (string?)f["Title"] ?? Title(form), ["Date"] = Date(f["Created"]), ["FormUrl"] = Url(r, "mimevoFormResponses", f["Id"]),
                    ["Pass"] = pass, ["IsChangeLog"] = (bool?)f["IsChangeLog"] ?? false, ["OldValue"] = f["OldValue"]?.DeepClone(), ["NewValue"] = f["NewValue"]?.DeepClone(), ["ChangedBy"] = f["ChangedBy"]?.DeepClone()
                });
            }
            return o;
        }
        api.MapGet("/vehicles/{id:int}/logbook", (int id, HttpRequest r) => Vehicle(id) == null ? Results.NotFound() : Results.Json(Book(r, id, false)));
        api.MapGet("/vehicles/{id:int}/logbook/previous-season", (int id, HttpRequest r) => Vehicle(id) == null ? Results.NotFound() : Results.Json(Book(r, id, true)));
        api.MapGet("/vehicles/{id:int}/seals", (int id) =>
        {
            var form = Form(d, "mimevoForms", "VehicleSeal")!;
            return Results.Json(Responses("VehicleSeal").Where(f => I(f["VehicleId"]) == id).Select(f => (JsonNode)new JsonObject
            {
                ["Id"] = f["Id"]?.DeepClone(), ["SealId"] = Answer(form, f["Answers"], "Seal ID"), ["Date"] = Date(f["Created"]),
                ["ExpiryDate"] = Parse(Answer(form, f["Answers"], "Expiry Date")) is { } x ? Date(x) : null,
                ["Category"] = Answer(form, f["Answers"], "Category of Seal"), ["Type"] = Answer(form, f["Answers"], "Type of Seal"),
                ["Component"] = Answer(form, f["Answers"], "Component Sealed"), ["Event"] = Event(I(Answer(form, f["Answers"], "Event")))?["Name"]?.DeepClone()
            }).ToArr());
        });
        api.MapPost("/vehicles/{id:int}/events/{eventId:int}/safety-audit-not-required", (int id, int eventId, HttpRequest r) =>
        {
            if (Vehicle(id) == null || Event(eventId) == null) return Results.NotFound();
            Keep(d, r, "mimevoSafetyAuditNotRequired", null, new { VehicleId = id, EventId = eventId });
            return Results.Ok();
        });
        api.MapGet("/vehicles/{id:int}/safety-structure-application", (int id, HttpRequest r) =>
            Vehicle(id) == null ? Results.NotFound() : Results.Json($"{r.Scheme}://{r.Host}/api/v1/Motorsport/vehicle/forms/SafetyStructure?vehicleId={id}"));
        api.MapGet("/people/{personId:int}/vehicles", (int personId) =>
            Results.Json(d.Rows("mimevoVehicles").Where(v => Arr(v["OwnerPersonIds"]).Any(o => I(o) == personId)).Select(Basic).ToArr()));
        api.MapPost("/people/{personId:int}/vehicles/{vehicleId:int}", (int personId, int vehicleId) =>
        {
            if (!Rows(personId).Any() || Vehicle(vehicleId) is not { } v) return Results.NotFound("No such person or vehicle");
            lock (d) if (!Arr(v["OwnerPersonIds"]).Any(o => I(o) == personId)) (v["OwnerPersonIds"] as JsonArray ?? (JsonArray)(v["OwnerPersonIds"] = new JsonArray())).Add(personId);
            return Ok();
        });
        api.MapDelete("/people/{personId:int}/vehicles/{vehicleId:int}", (int personId, int vehicleId) =>
        {
            if (Vehicle(vehicleId) is not { } v || !Arr(v["OwnerPersonIds"]).Any(o => I(o) == personId)) return Results.NotFound("The person does not hold that vehicle");
            lock (d) v["OwnerPersonIds"] = Arr(v["OwnerPersonIds"]).Where(o => I(o) != personId).ToArr();
            return Results.Ok();
        });

        // Dynamic forms: GET answers the template (a Cvi with a formResponseId reads back the one sent); POST keeps the answers; PUT adds a result.
        foreach (var (name, get, create, update) in Forms)
        {
            if (get != null) api.MapGet("/" + Ints(get), (HttpRequest r) =>
            {
                if (Form(d, "mimevoForms", name) is not { } form || (Val(r, "eventId") is var e && e != 0 && Event(e) == null)) return Results.NotFound();
                if (Val(r, "formResponseId") is var id && id != 0)
                    return Responses(name).FirstOrDefault(f => I(f["Id"]) == id) is { } sent ? Results.Json(Filled(form, sent["Answers"])) : Results.NotFound();
                return Results.Json(form);
            });
            api.MapPost("/" + Ints(create), async (HttpRequest r) =>
            {
                var form = Form(d, "mimevoForms", name)!;
                var body = await r.ReadFromJsonAsync<JsonNode>();
                var answers = Answers(body);
                if (Missing(form, answers) is { } why) return Results.BadRequest(why);
                int eventId = Val(r, "eventId"), licenceId = Val(r, "licenceId"), vehicleId = Val(r, "vehicleId");
                if (name == "EventRegistration" && licenceId == 0) licenceId = I(Me(r)?["Id"]);
                if ((create.Contains("{eventId}") && Event(eventId) == null) || (create.Contains("{licenceId}") && !Rows(licenceId).Any())
                    || (create.Contains("vehicleId}", StringComparison.OrdinalIgnoreCase) && Vehicle(vehicleId) == null)) return Results.NotFound("No such event, licence or vehicle");
                var row = Keep(d, r, "mimevoFormResponses", null, new { Form = name, EventId = eventId, LicenceId = licenceId, VehicleId = vehicleId, ProtestStatus = 0 });
                row["Answers"] = answers;
                row["Products"] = (body as JsonObject)?["Products"]?.DeepClone();
                if (name == "Protest") row["PaymentUrl"] = Url(r, "mimevoFormResponses", row["Id"]);
                if (name == "Infringement") AddIssue(d, Rows(licenceId).First(), I(row["Id"]), "Infringement", "Infringement", Answer(form, answers, "Breach"));
                return Results.Ok();
            });
            if (update != null) api.MapPut("/" + Ints(update), async (HttpRequest r) =>
            {
                var id = Val(r, "orgFormResponseId", "sealId");
                var answers = Answers(await r.ReadFromJsonAsync<JsonNode>());
                // A damage's reinspection: the Issue form's result, sent on the id of the form response that noted the damage.
                if (name == "Issue" && d.Rows("mimevoDamage").FirstOrDefault(x => I(x["OrgFormResponseId"]) == id) is { } damage)
                {
                    var who = Accounts.User(d, r)!;
                    lock (d)
                    {
                        damage["ReinspectionCompliant"] = Answer(Form(d, "mimevoForms", name)!, answers, "Outcome") == "Resolved";
                        damage["ReinspectionDate"] = Now();
                        damage["ReinspectionOfficialName"] = $"{who["FirstName"]} {who["LastName"]}";
                    }
                    return Results.Ok();
                }
                if (Responses(name).FirstOrDefault(f => I(f["Id"]) == id) is not { } sent) return Results.NotFound("No such form response");
                // An update adds the form's last section (its result); the app sends the other sections' questions along, unanswered.
                if (Missing(new JsonArray(Form(d, "mimevoForms", name)!.Last()!.DeepClone()), answers) is { } why) return Results.BadRequest(why);
                var text = string.Join(" ", answers.Select(a => a?["Value"]?.ToString())).ToLowerInvariant();
                lock (d)
                {
                    (sent["Updates"] as JsonArray ?? (JsonArray)(sent["Updates"] = new JsonArray())).Add(new JsonObject { ["By"] = UserId(d, r), ["Created"] = Now(), ["Answers"] = answers });
                    if (text.Contains("unsuccess") || text.Contains("fail") || text.Contains("dismiss")) sent["ProtestStatus"] = 2;
                    else if (text.Contains("success") || text.Contains("upheld")) sent["ProtestStatus"] = 1;
                }
                return Results.Ok();
            });
        }
    }
}

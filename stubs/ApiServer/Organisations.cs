// Stand-in for the club portal's general API (Sporty.Api.General.ApiClient): organisation search, settings and menu, contact, news, notices, gallery, forms, languages.
using System.Text.Json.Nodes;

namespace Sporty.ApiServer;

static class Organisations
{
    static IEnumerable<JsonObject> Of(Data d, string list, int org) => d.Rows(list).Where(r => (int?)r["OrganisationId"] == org);

    static IResult Page(IEnumerable<JsonObject> rows, int page, int pageSize) =>
        Results.Json(rows.Skip(Math.Max(page - 1, 0) * Math.Max(pageSize, 1)).Take(Math.Max(pageSize, 1)).Select(Data.Copy).ToList());

    public static void Map(WebApplication app, Data d)
    {
        var api = app.MapGroup("/api/v1");
        // ConnectivityService's heartbeat: a quick success means the connection is good.
        api.MapGet("/mobile/heartbeat", () => Results.Ok());
        var org = api.MapGroup("/organisations/{organisationId:int}").AddEndpointFilter(async (ctx, next) =>
            d.Find("organisations", "Id", ctx.HttpContext.Request.RouteValues["organisationId"]!) == null
                ? Results.NotFound(new { Message = "No such organisation" })
                : await next(ctx));

        // Whole words of the term must each appear in the name (or the short web address).
        api.MapGet("/organisations/search", (string? term) =>
        {
            var words = (term ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return Results.BadRequest(new { Message = "A search term is required" });
            return Results.Json(d.Rows("organisations")
                .Where(o => words.All(w => $"{o["Name"]} {o["Settings"]?["EasyWebAddress"]}".Contains(w, StringComparison.OrdinalIgnoreCase)))
                .Select(o => new { Id = (int)o["Id"]!, Name = (string?)o["Name"], LogoUrl = (string?)o["LogoUrl"] }));
        });

        org.MapGet("/settings", (HttpRequest r, int organisationId) =>
        {
            var o = d.Find("organisations", "Id", organisationId)!;
            var s = (Data.Copy(o["Settings"]) as JsonObject) ?? new JsonObject();
            s["OrganisationId"] = organisationId;
            s["Name"] ??= (string?)o["Name"];
            s["LogoUrl"] ??= (string?)o["LogoUrl"];
            if (s["MenuItems"] is JsonArray menu)
                s["MenuItems"] = new JsonArray(menu.OfType<JsonObject>().OrderBy(m => (int?)m["OrderNumber"] ?? 0).Select(Data.Copy).ToArray());
            // A menu link to this server ("switch server") names it as {server}: the address the app called.
            foreach (var m in (s["MenuItems"] as JsonArray ?? []).OfType<JsonObject>())
                m["Url"] = ((string?)m["Url"])?.Replace("{server}", $"{r.Scheme}://{r.Host}/");
            return Results.Json(s);
        });

        org.MapGet("/contact", (int organisationId) =>
        {
            var c = (Data.Copy(d.Find("organisations", "Id", organisationId)!["Contact"]) as JsonObject) ?? new JsonObject();
            c["OrganisationId"] = organisationId;
            return Results.Json(c);
        });

        org.MapGet("/absentee", (int organisationId) => Results.Json((bool?)d.Find("organisations", "Id", organisationId)!["Absentee"] ?? false));

        org.MapGet("/news", (int organisationId, int? page, int? pageSize) =>
            Page(Of(d, "news", organisationId).OrderByDescending(n => (int?)n["SortOrder"] ?? 0).ThenByDescending(n => Data.Date(n["Date"])), page ?? 1, pageSize ?? 100));

        org.MapGet("/news/{newsId:int}", (int organisationId, int newsId) =>
            Of(d, "news", organisationId).FirstOrDefault(n => (int?)n["Id"] == newsId) is { } n
                ? Results.Json(n) : Results.NotFound(new { Message = "No such article" }));

        org.MapGet("/notices", (int organisationId, int[]? siteIds, int? page, int? pageSize) =>
        {
            var rows = Of(d, "notices", organisationId)
                .Where(n => siteIds == null || siteIds.Length == 0 || siteIds.Contains((int?)n["SiteId"] ?? 0))
                .OrderByDescending(n => Data.Date(n["SentOn"])).ToList();
            var size = Math.Max(pageSize ?? 20, 1);
            return Results.Json(new
            {
                Items = rows.Skip(Math.Max((page ?? 1) - 1, 0) * size).Take(size).Select(Data.Copy).ToList(),
                TotalCount = rows.Count
            });
        });

        org.MapGet("/notices/subscriptions", (int organisationId) => Results.Json(Of(d, "sites", organisationId).ToList()));

        org.MapGet("/gallery", (int organisationId) => Results.Json(Of(d, "galleryFolders", organisationId).ToList()));

        org.MapGet("/gallery/{containerId:int}/assets", (int organisationId, int containerId) =>
            Results.Json(Of(d, "galleryAssets", organisationId).Where(a => (int?)a["ContainerId"] == containerId).ToList()));

        org.MapGet("/registrationforms", (int organisationId) => Results.Json(Of(d, "registrationForms", organisationId).ToList()));

        api.MapGet("/languages", () => Results.Json(d.Rows("languages").OrderBy(l => (int?)l["OrderId"] ?? 0).ToList()));
    }
}

// Stand-in for the Tormetro API (Sporty.Api.Tormetro: sanction reasons, team club kits per fixture), for signed-in users.
using System.Text.Json.Nodes;

namespace Sporty.ApiServer;

static class Tormetro
{
    public static void Map(WebApplication app, Data d)
    {
        var api = app.MapGroup("/api/v1/mobile").AddEndpointFilter(async (ctx, next) =>
            Accounts.User(d, ctx.HttpContext.Request) == null ? Results.Unauthorized() : await next(ctx));

        api.MapGet("/tormetro-sanctions/AllPossibleSanctionReasons", () => Results.Json(d.Rows("tormetroSanctionReasons").ToList()));

        api.MapGet("/tormetro-team-fixture-club-kit/GetPossibleClubKits/{teamId:int}/{fixtureId:int}", (int teamId, int fixtureId) =>
            Results.Json(d.Rows("clubKits").Where(k => (int?)k["TeamId"] == teamId).Select(Kit).ToList()));

        api.MapGet("/tormetro-team-fixture-club-kit/GetSelectedClubKits/{teamId:int}/{fixtureId:int}", (int teamId, int fixtureId) =>
            Results.Json(Selection(d, teamId, fixtureId)?["Kits"]?.DeepClone() ?? new JsonArray()));

        // The chosen kits replace the team's earlier choice for that fixture.
        api.MapPost("/tormetro-team-fixture-club-kit/SelectClubKits/{teamId:int}/{fixtureId:int}", (int teamId, int fixtureId, JsonArray kits) =>
        {
            lock (d)
            {
                if (Selection(d, teamId, fixtureId) is { } old) d.List("clubKitSelections").Remove(old);
                d.List("clubKitSelections").Add(new JsonObject { ["TeamId"] = teamId, ["FixtureId"] = fixtureId, ["Kits"] = kits.DeepClone() });
            }
            return Results.Ok();
        });
    }

    static JsonObject? Selection(Data d, int teamId, int fixtureId) =>
        d.Rows("clubKitSelections").FirstOrDefault(s => (int?)s["TeamId"] == teamId && (int?)s["FixtureId"] == fixtureId);

    static JsonObject Kit(JsonObject k) => new()
    {
        ["ClubKitName"] = (string?)k["ClubKitName"], ["ClubKitImageUrl"] = (string?)k["ClubKitImageUrl"], ["ClubKitUniformType"] = (int?)k["ClubKitUniformType"] ?? 0
    };
}

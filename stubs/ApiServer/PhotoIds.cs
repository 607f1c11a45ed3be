// Stand-in for the club portal's photo ID API (Sporty.Api.PhotoId.PhotoIdApiClient): card search and validity check, form-url-encoded.
using System.Globalization;
using System.Text.Json.Nodes;

namespace Sporty.ApiServer;

static class PhotoIds
{
    static bool Valid(JsonObject card) =>
        !DateTime.TryParse((string?)card["ExpiryDate"], CultureInfo.InvariantCulture, DateTimeStyles.None, out var expiry) || expiry.Date >= DateTime.Today;

    public static void Map(WebApplication app, Data d)
    {
        // The body is "=ID": the ids that are still valid come back.
        app.MapPost("/api/v1/mobile/photoid/check", async (HttpRequest req) =>
        {
            var form = await req.ReadFormAsync();
            var ids = form[""].SelectMany(v => (v ?? "").Split(',')).Select(v => int.TryParse(v, out var i) ? i : -1).ToHashSet();
            return Results.Json(d.Rows("photoIds").Where(c => ids.Contains((int?)c["ResponseId"] ?? 0) && Valid(c)).Select(c => (int)c["ResponseId"]!).ToList());
        });

        // A member is found by first name, last name and date of birth within the organisation.
        async Task<IResult> Search(HttpRequest req)
        {
            var form = await req.ReadFormAsync();
            string F(string k) => form.FirstOrDefault(x => string.Equals(x.Key, k, StringComparison.OrdinalIgnoreCase)).Value.ToString().Trim();
            var card = d.Rows("photoIds").FirstOrDefault(c =>
                string.Equals((string?)c["FirstName"], F("FirstName"), StringComparison.OrdinalIgnoreCase) &&
                string.Equals((string?)c["LastName"], F("LastName"), StringComparison.OrdinalIgnoreCase) &&
                (string?)c["DateOfBirth"] == F("DateOfBirth") && ((int?)c["OrganisationId"])?.ToString() == F("OrgId"));
            if (card == null) return Results.BadRequest("No registration was found for those details.");
            if (!Valid(card)) return Results.BadRequest("That registration has expired.");
            var answer = (JsonObject)card.DeepClone();
            answer.Remove("OrganisationId");
            // The server sends the barcode as a base64 image (PhotoCard.BarCodeBase64); the stand-in has no image: its value's bytes.
            answer["DateOfBirth"] = DateTime.Parse((string)card["DateOfBirth"]!, CultureInfo.InvariantCulture).ToString("dd MMM yyyy", CultureInfo.InvariantCulture);
            answer["BarCode"] = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes((string?)card["BarCode"] ?? ""));
            return Results.Json(answer);
        }
        app.MapPost("/api/v1/mobile/photoid/search", Search);
        app.MapPost("/api/v2/mobile/photoid/search", Search);
    }
}

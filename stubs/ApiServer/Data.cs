// Stand-in for the server's database: the data set loaded from data.json, kept in memory while the server runs.
using System.Text.Json.Nodes;

namespace Sporty.ApiServer;

public sealed class Data(string file)
{
    public readonly JsonObject Root = JsonNode.Parse(File.ReadAllText(file))!.AsObject();
    // Signed-in sessions: bearer token -> user id.
    public readonly Dictionary<string, string> Tokens = new();

    // The named collection, made empty if the data set has none.
    public JsonArray List(string name) => Root[name] as JsonArray ?? (JsonArray)(Root[name] = new JsonArray());

    public IEnumerable<JsonObject> Rows(string name) => List(name).OfType<JsonObject>();

    public JsonObject? Find(string list, string field, object value) =>
        Rows(list).FirstOrDefault(r => string.Equals(r[field]?.ToString(), value?.ToString(), StringComparison.OrdinalIgnoreCase));

    public int NextId(string list) => Rows(list).Select(r => (int?)r["Id"] ?? 0).DefaultIfEmpty(0).Max() + 1;

    // Posted rows are kept, so later reads return them.
    public JsonObject Add(string list, JsonObject row)
    {
        lock (this)
        {
            if (row["Id"] == null) row["Id"] = NextId(list);
            List(list).Add(row);
            return row;
        }
    }

    public static JsonNode? Copy(JsonNode? node) => node?.DeepClone();

    public static DateTime? Date(JsonNode? node) =>
        DateTime.TryParse(node?.ToString(), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AdjustToUniversal | System.Globalization.DateTimeStyles.AssumeUniversal, out var t) ? t : null;
}

/*
 * Serialises objects to JSON with Newtonsoft and deep-copies them through a JSON round trip.
 */
using Newtonsoft.Json;

namespace Sporty.Shared.Extensions;

public static class ObjectExtensions
{
    public static string ToJson(this object obj)
    {
        return JsonConvert.SerializeObject(obj);
    }

    public static T DeepClone<T>(this T obj)
    {
        return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(obj));
    }
}

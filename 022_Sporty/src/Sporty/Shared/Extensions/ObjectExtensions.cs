/*
 * Serializes objects to JSON, and deep-clones by a JSON round trip, so only what Json.NET
 * serializes is copied.
 */
using Newtonsoft.Json;

namespace Sporty.Shared.Extensions
{
    public static class ObjectExtensions
    {
        public static string ToJson(this object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
        public static T DeepClone<T>(this T obj) => 
            JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(obj));
    }
}

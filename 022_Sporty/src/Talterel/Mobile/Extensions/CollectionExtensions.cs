/*
 * Static extension helpers: a dictionary add-or-replace, a loader that turns file paths into their
 * byte contents, and a typed lookup that parses JSON strings stored in a dictionary.
 */
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Talterel.Mobile.Extensions
{
    public static class CollectionExtensions
    {
        public static void Put<TK, TV>(this IDictionary<TK, TV> dic, TK key, TV value)
        {
            // Indexer assignment replaces an existing entry, so a duplicate key never throws as
            // Add would.
            if (dic.ContainsKey(key))
            {
                dic[key] = value;
            }
            else
            {
                dic.Add(key, value);
            }
        }

        public static ICollection<byte[]> ImagePathsToBytes(this ICollection<string> collection)
        {
            var result = new List<byte[]>();

            foreach(string fileName in collection)
            {
                try
                {
                    // Files that fail to read are skipped, so the result can be shorter than the
                    // input and positions need not match.
                    result.Add(File.ReadAllBytes(fileName));
                }
                catch(System.Exception)
                {
                    // this should only happen if something happened with the photo
                    // like they syncing with the phone...we don't want to crash the app
                }
            }

            return result;
        }

        public static T Get<T>(this IDictionary<string, object> dic, string key) where T : class
        {
            if (!dic.ContainsKey(key))
            {
                return null;
            }

            var value = dic[key];

            // Only string values are parsed; a missing key, a non-string value or invalid JSON all
            // yield null.
            if (value is string)
            {
                try
                {
                    return JsonConvert.DeserializeObject<T>(value as string);
                }
                catch
                { }
            }

            return null;
        }
    }
}

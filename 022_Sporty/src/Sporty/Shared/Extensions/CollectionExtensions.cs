/*
 * Small helpers for dictionaries, lists and image file paths. Put inserts a key or overwrites it,
 * and the looped navigators step through a list and wrap at either end. The image helpers read
 * files into bytes and then into Base64, dropping any file that fails to read. Get takes a string
 * from an object dictionary and parses it as JSON into the requested type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Humanizer;
using Newtonsoft.Json;


namespace Sporty.Shared.Extensions
{
    public static class CollectionExtensions
    {

        public static void Put<TK, TV>(this IDictionary<TK, TV> dic, TK key, TV value)
        {
            if (dic.ContainsKey(key))
                dic[key] = value;
            else
                dic.Add(key, value);
        }

        /// <summary>
        /// Wraps backwards: with three items, index 0 returns the last item at index 2, while index
        /// 2 returns item 1. An empty list gives (default, -1), and a single item always returns
        /// itself at 0. currentIndex is not range-checked.
        /// </summary>
        public static (T item, int index) LoopedPrevious<T>(this IList<T> collection, int currentIndex)
        {
            if (collection.Count == 0)
                return (default, -1);

            if (collection.Count == 1)
                return (collection[0], 0);

            if (currentIndex == 0)
                return (collection.Last(), collection.Count - 1);

            return (collection[currentIndex - 1], currentIndex - 1);
        }

        public static (T item, int index) LoopedNext<T>(this IList<T> collection, int currentIndex)
        {
            if (collection.Count == 0)
                return (default, -1);

            if (collection.Count == 1)
                return (collection[0], 0);

            // Mirrors LoopedPrevious: the last index wraps to item 0.
            if (currentIndex == collection.Count - 1)
                return (collection[0], 0);

            return (collection[currentIndex + 1], currentIndex + 1);
        }

        public static byte[] ImagePathToBytes(this string path)
        {
            try
            {
                return File.ReadAllBytes(path);
            }
            catch (Exception e)
            {

            }
            // Any read failure, such as a missing file, lands here, so the caller gets an empty
            // array rather than an exception.
            return new byte[0];
        }

        public static ICollection<byte[]> ImagePathsToBytes(this ICollection<string> collection)
        {
            var ret = new List<byte[]>();

            if (collection == null)
                return ret;

            foreach (var str in collection)
                try
                {
                    ret.Add(File.ReadAllBytes(str));
                }
                catch (Exception e)
                {

                }

            return ret;
        }

        /// <summary>
        /// A failed read yields an empty array, which encodes to an empty string, so null comes
        /// back only for a null path.
        /// </summary>
        public static string ImagePathToBase64(this string str)
        {
            if (str == null)
                return null;

            var bytes = ImagePathToBytes(str);

            try
            {
                return Convert.ToBase64String(bytes);
            }
            catch (Exception e)
            {
            }

            return null;

        }

        public static string[] ImagePathsToBase64(this ICollection<string> collection)
        {
            if (collection == null)
                return new string[0];

            var bytes = ImagePathsToBytes(collection);

            var ret = new List<string>();

            foreach (var arr in bytes)
                try
                {
                    var base64 = Convert.ToBase64String(arr);

                    ret.Add(base64);
                }
                catch (Exception e)
                {

                }

            return ret.ToArray();
        }

      

        /// <summary>
        /// Returns null when the key is absent, the stored value is not a string, or the JSON
        /// cannot be parsed.
        /// </summary>
        public static T Get<T>(this IDictionary<string, object> dic, string key) where T : class
        {
            if (dic.ContainsKey(key))
            {
                var obj = dic[key];

                if (obj is string)
                    try
                    {
                        return JsonConvert.DeserializeObject<T>(obj as string);
                    }
                    catch
                    {
                        return default;
                    }


                return default;
            }

            return default;
        }
    }
}

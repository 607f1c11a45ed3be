namespace Sporty.Shared.Extensions;

using System.Collections.Generic;
using System.IO;
using static System.Array;

/// <summary>
/// Provides extension methods for <see cref="ICollection{T}"/> to simplify key/value operations.
/// </summary>
public static class CollectionExtensions
{
    /// <summary>
    /// PUTs a key/value pair on the dictionary i.e. if it exists, overwrite it,
    /// otherwise add new key value using the .Add() method.
    /// </summary>
    public static void Put<TK, TV>(this IDictionary<TK, TV> dic, TK key, TV value)
    {
        if (dic.ContainsKey(key))
            dic[key] = value;
        else
            dic.Add(key, value);
    }

    /// <summary>
    /// Returns the previous item and index in a looped collection i.e. previous from start = end.
    /// Returns the default item and index -1 if no items in collection.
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

    /// <summary>
    /// Returns the next item and index in a looped collection i.e. next from end = start.
    /// Returns the default item and index -1 if no items in collection.
    /// </summary>
    public static (T item, int index) LoopedNext<T>(this IList<T> collection, int currentIndex)
    {
        if (collection.Count == 0)
            return (default, -1);

        if (collection.Count == 1)
            return (collection[0], 0);

        if (currentIndex == collection.Count - 1)
            return (collection[0], 0);

        return (collection[currentIndex + 1], currentIndex + 1);
    }

    /// <summary>
    /// Loads the image bytes into the byte array
    /// </summary>
    public static byte[] ImagePathToBytes(this string path)
    {
        try
        {
#if ANDROID
            return File.ReadAllBytes(path);
#elif IOS
            return File.ReadAllBytes(path);
#else
            return File.ReadAllBytes(path);
#endif
        }
        catch (Exception ex)
        {
        }

        return Empty<byte>();
    }

    /// <summary>
    /// Returns the images in the collection as bytes
    /// </summary>
    public static ICollection<byte[]> ImagePathsToBytes(this ICollection<string> collection)
    {
        var ret = new List<byte[]>();
        if (collection == null) return ret;

        foreach (var filePath in collection)
            try
            {
#if ANDROID
                ret.Add(File.ReadAllBytes(filePath));
#elif IOS
                ret.Add(File.ReadAllBytes(filePath));
#else
            ret.Add(File.ReadAllBytes(filePath));
#endif
            }
            catch (Exception ex)
            {
            }

        return ret;
    }

    /// <summary>
    /// Converts an image path to a base64 string.
    /// </summary>
    public static string ImagePathToBase64(this string str)
    {
        if (str == null) return null;
        var data = ImagePathToBytes(str);
        try
        {
            return Convert.ToBase64String(data);
        }
        catch (Exception ex)
        {
        }

        return null;
    }

    /// <summary>
    /// Converts a collection of image paths to an array of base64 string.
    /// </summary>
    public static string[] ImagePathsToBase64OnlyForString(this ICollection<string> collection)
    {
        if (collection == null) return Empty<string>();

        var data = collection.ImagePathsToBytes();
        var ret = new List<string>();

        foreach (var d in data)
            try
            {
                var str = Convert.ToBase64String(d);
                ret.Add(str);
            }
            catch (Exception ex)
            {
            }

        return ret.ToArray();
    }

    /// <summary>
    /// Deserialises the object value from the dictionary of string,object. Returns
    /// <see langword="null"/> if the key doesn't exist or the cast fails.
    /// </summary>
    public static T Get<T>(this IDictionary<string, object> dic, string key) where T : class
    {
        if (!dic.ContainsKey(key))
            return null;

        var b = dic[key];

        if (b is string)
            try
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(b as string);
            }
            catch
            {
            }

        return null;
    }
}

/*
 * Extension helpers for strings and a few other types: parsing to int, decimal, bool, enum and
 * PassFail, URL and HTML tweaks, SHA-256 hashing, and time, date and ordinal formatting. Several
 * helpers return their input unchanged when it is null or whitespace. Case-insensitive checks go
 * through EqualsAny and ContainsAny, which compare under the current culture. ToPassFail builds on
 * IsNullOrWhiteSpace, EqualsAny and ToBool, and MatchInt builds on ToInt.
 */
using GarmeRen.General;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace GarmeRen.Extensions;

public static class StringExtensions
{
    public static string ToYesNo(this bool value)
    {
        return value ? "Yes" : "No";
    }

    /// <summary>
    /// Inserts a slash only when domain doesn't end with one and path doesn't start with one:
    /// ("a.com", "x") and ("a.com", "/x") both give "a.com/x".
    /// </summary>
    public static string AddPathToDomain(this string domain, string path)
    {
        if (domain.EndsWith("/"))
            return domain + path;
        return path.StartsWith("/") ? domain + path : $"{domain}/{path}";
    }

    /// <summary>
    /// Reads every public property of obj's runtime type by reflection; keys ignore case, so two
    /// properties whose names differ only in case make Add throw, and null property values stay
    /// null.
    /// </summary>
    public static Dictionary<string, string> ToDictionary(this object obj)
    {
        var dictionary = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        foreach (var property in obj.GetType().GetProperties())
            dictionary.Add(property.Name, property.GetValue(obj, null)?.ToString());

        return dictionary;
    }

    public static bool IsFbProtocol(this string str)
    {
        return str?.StartsWith("fb:", StringComparison.OrdinalIgnoreCase) ?? false;
    }

    public static bool IsHttp(this string str)
    {
        return str?.StartsWith("http", StringComparison.OrdinalIgnoreCase) ?? false;
    }

    /// <summary>
    /// Replaces every "http:" in the string, not only a leading one, ignoring case.
    /// </summary>
    public static string ToHttps(this string str)
    {
        return str == null
            ? null
            : Regex.Replace(str, "http:", "https:", RegexOptions.IgnoreCase);
    }

    /// <summary>
    /// Parses ignoring case; when parsing fails, TryParse leaves default(T), so an unknown name
    /// gives the member with value 0, and numeric strings such as "7" parse even with no matching
    /// member.
    /// </summary>
    public static T ToEnum<T>(this string str)
        where T : struct
    {
        Enum.TryParse(str, true, out T enumResult);
        return enumResult;
    }

    public static byte[] GetHash(string inputString)
    {
        using var sha256 = SHA256.Create();
        return sha256.ComputeHash(Encoding.UTF8.GetBytes(inputString));
    }

    /// <summary>
    /// Writes each of the 32 SHA-256 bytes as two uppercase hex digits, giving 64 characters.
    /// </summary>
    public static string GetHashString(this string inputString)
    {
        var sb = new StringBuilder();
        foreach (var b in GetHash(inputString)) sb.Append(b.ToString("X2"));
        return sb.ToString();
    }

    /// <summary>
    /// Returns the name only when it matches a single field; combined flags or an unnamed value
    /// such as (SomeEnum)99 give null.
    /// </summary>
    public static string IdAsString(this Enum @enum)
    {
        var value = @enum.ToString();
        return @enum.GetType().GetField(value) == null ? default : value;
    }

    /// <summary>
    /// Null or whitespace gives NotRecorded and "pass" or "fail" in any case map directly; other
    /// text goes through ToBool, so "yes" or "1" gives Pass and text such as "maybe" gives Fail.
    /// </summary>
    public static PassFail ToPassFail(this string str)
    {
        if (str.IsNullOrWhiteSpace()) return PassFail.NotRecorded;

        if (str.EqualsAny("pass")) return PassFail.Pass;

        if (str.EqualsAny("fail")) return PassFail.Fail;

        var boolVal = str.ToBool();
        return boolVal ? PassFail.Pass : PassFail.Fail;
    }

    /// <summary>
    /// With ignoreEmpty, nulls are dropped first, so {1, null, null} gives false; without it the
    /// same list gives true, and {1, 1} gives true either way.
    /// </summary>
    public static bool HasDuplicates(this IEnumerable<int?> list, bool ignoreEmpty = true)
    {
        var listToUse = ignoreEmpty ? list.Where(x => x != null).ToArray() : list.ToArray();

        var count = listToUse.Count();
        var distinctCount = listToUse.Distinct().Count();

        return count != distinctCount;
    }

    public static string RemoveStringQuotes(this string str)
    {
        return str.IsNullOrWhiteSpace() ? str : str.Replace("\"", "");
    }

    /// <summary>
    /// If Value" appears in any case, keeps the text after the first double quote found from index
    /// 1, then strips NUL characters and trims; otherwise it only removes the quotes. The matched
    /// quote sits at index 5 or later, so that search always finds one.
    /// </summary>
    public static string CleanBson(this string str)
    {
        if (str.IsNullOrWhiteSpace()) return str;

        if (str.ContainsAny("Value\""))
        {
            var start = str.IndexOf('"', 1) + 1;
            var len = str.Length - start;
            return str.Substring(start, len).Replace("\0", string.Empty)?.Trim();
        }

        return RemoveStringQuotes(str);
    }

    /// <summary>
    /// Uses the current culture: "hELLO wORLD" gives "Hello world", while null or empty gives an
    /// empty string rather than null.
    /// </summary>
    public static string TitleCase(this string str)
    {
        return !string.IsNullOrEmpty(str) ? str[..1].ToUpper() + str[1..].ToLower() : string.Empty;
    }

    public static bool IsInt(this string str)
    {
        return int.TryParse(str, out _);
    }

    public static string ValueOrDefault(this string str, string defaultValue)
    {
        return string.IsNullOrEmpty(str) ? defaultValue : str;
    }

    /// <summary>
    /// Text starting with # gives its first space-separated word with every # removed, so "#GS
    /// extra" gives "GS"; "N/A" in any case gives null.
    /// </summary>
    public static string PlayerPositionOnly(this string str)
    {
        if (str.IsNullOrWhiteSpace()) return str;

        if (str.StartsWith("#")) return str.Split(' ').FirstOrDefault()?.Replace("#", "");

        if (str.Equals("N/A", StringComparison.OrdinalIgnoreCase)) return null;

        return str;
    }

    /// <summary>
    /// Only protocol-relative URLs that start with // get https: put in front.
    /// </summary>
    public static string AddHttpsToUrl(this string str)
    {
        if (str.IsNullOrWhiteSpace()) return str;

        if (str.StartsWith("//", StringComparison.OrdinalIgnoreCase)) return "https:" + str;

        return str;
    }

    /// <summary>
    /// Case-insensitive match against four class names, in singular and plural forms.
    /// </summary>
    public static bool SupportsPriteDexsTeams(this string className)
    {
        return className.EqualsAny("Superstock") || className.EqualsAny("Stockcar") || className.EqualsAny("Superstocks") ||
               // Plural
               className.EqualsAny("Stockcars")
            ;
    }

    public static int? ToNullOrInt(this string str)
    {
        return int.TryParse(str, out var parsedInt) ? parsedInt : null;
    }

    /// <summary>
    /// Returns 0 for null, non-numeric or out-of-range text, since TryParse sets the out value to 0
    /// on failure.
    /// </summary>
    public static int ToInt(this string str)
    {
        int.TryParse(str, out var parsedInt);
        return parsedInt;
    }

    #region SynchroStump

    public static string RemoveSpaces(this string str)
    {
        return str.IsNullOrWhiteSpace() ? str : str.Replace(" ", "");
    }

    #endregion

    /// <summary>
    /// Appends a literal Z without converting, so the caller must pass a UTC value; the colons are
    /// escaped so the culture's time separator is not substituted.
    /// </summary>
    public static string ToIso8601(this DateTime dateTime)
    {
        return dateTime.ToString(@"yyyy-MM-ddTHH\:mm\:ss.fffZ");
    }

    /// <summary>
    /// Reads only Hours and Minutes, so days are ignored; hour 0 shows as 12, so 00:05 gives "12:05
    /// AM" and 13:30 gives "1:30 PM".
    /// </summary>
    public static string To12HourTime(this TimeSpan? time)
    {
        if (time == null)
            return null;

        var minutes = time.Value.Minutes.ToString().PadLeft(2, '0');

        var hour = time.Value.Hours % 12;
        if (hour == 0)
            hour = 12;

        if (time.Value.Hours < 12)
            return $"{hour}:{minutes} AM";

        return $"{hour}:{minutes} PM";
    }

    /// <summary>
    /// Parses with the current culture's number format and gives null for blank or unparsable text.
    /// </summary>
    public static decimal? ToDecimalOrNull(this string str)
    {
        if (str.IsNullOrWhiteSpace()) return null;

        return decimal.TryParse(str, out var parsedDouble) ? parsedDouble : null;
    }

    /// <summary>
    /// Endings 11 to 13 in the last two digits take th, so 112 gives "112th", 101 gives "101st" and
    /// 23 gives "23rd"; zero and negatives get no suffix.
    /// </summary>
    public static string ToOrdinal(this int number)
    {
        if (number <= 0)
            return number.ToString();

        if (number % 100 >= 11 && number % 100 <= 13)
            return $"{number}th";

        return (number % 10) switch
        {
            1 => $"{number}st",
            2 => $"{number}nd",
            3 => $"{number}rd",
            _ => $"{number}th"
        };
    }

    /// <summary>
    /// Only "true", "yes" or "1" in any case give true, while "false", "2" and null give false.
    /// </summary>
    public static bool ToBool(this string str)
    {
        if (str.IsNullOrWhiteSpace()) return false;
        var lowerStr = str.ToLower();
        return lowerStr is "true" or "yes" or "1";
    }

    /// <summary>
    /// The pattern [0-9]* matches at position 0 and may be empty, so only leading digits count:
    /// "12ab" gives 12 and "a12" gives 0.
    /// </summary>
    public static int MatchInt(this string str)
    {
        return Regex.Match(str, @"[0-9]*").Value.ToInt();
    }

    /// <summary>
    /// Returns noMatch when str is blank or has no leading digits, so "a12" with noMatch -1 gives
    /// -1; digits beyond int range still give 0 through ToInt.
    /// </summary>
    public static int MatchInt(this string str, int noMatch)
        {
        var match = Regex.Match(str, @"[0-9]*");

        return str.IsNullOrWhiteSpace() || !match.Success || match.Value.IsNullOrWhiteSpace() ? noMatch : match.Value.ToInt();
    }

    public static string FixMissingHttpLinksInHtml(this string str)
    {
        str = Regex.Replace(str, @"src=""\/\/", "src=\"https://");
        return str;
    }

    /// <summary>
    /// Treats removeString as a regex pattern, so characters such as . or ( keep their regex
    /// meaning.
    /// </summary>
    public static string Remove(this string str, string removeString)
    {
        str = Regex.Replace(str, removeString, "");
        return str;
    }

    /// <summary>
    /// Drops everything up to and including the first fa- in any case, so "fa fa-home" gives
    /// "home"; if Remove throws, the input is returned unchanged.
    /// </summary>
    public static string FontAwesomeName(this string str)
    {
        if (str.IsNullOrWhiteSpace()) return str;

        var indexToGetStringFrom = str.IndexOf("fa-", StringComparison.InvariantCultureIgnoreCase) + 3;
        try
        {
            str = str.Remove(0, indexToGetStringFrom);
            return str;
        }
        catch
        {
            return str;
        }
    }

    public static bool IsNullOrWhiteSpace(this string str)
    {
        return string.IsNullOrWhiteSpace(str);
    }

    /// <summary>
    /// Appends ?v= plus local time to the second for paths ending in .jpg or .png (case-sensitive),
    /// so the URL changes every second.
    /// </summary>
    public static string CacheBuster(this string str)
    {
        if (str.IsNullOrWhiteSpace()) return str;

        if (str.EndsWith(".jpg") || str.EndsWith(".png"))
            return str + "?v=" + DateTime.Now.ToString("yyyyMMddHHmmss");

        return str;
    }

    public static bool HasValue(this string str)
    {
        return !string.IsNullOrWhiteSpace(str);
    }

    /// <summary>
    /// Compares with a single value, ignoring case under the current culture, and gives false for a
    /// null str.
    /// </summary>
    public static bool ContainsAny(this string str, string val)
    {
        return str != null && str.IndexOf(val, StringComparison.CurrentCultureIgnoreCase) >= 0;
    }

    public static bool EqualsAny(this string str, string val)
    {
        return str?.Equals(val, StringComparison.CurrentCultureIgnoreCase) ?? false;
    }
}

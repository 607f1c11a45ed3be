// Stand-in for Firestore's object mapping: objects become field maps (FirestoreProperty names, FirestoreDocumentId skipped) and back.
using System.Collections;
using System.Globalization;
using System.Reflection;

namespace Plugin.Firebase.Firestore;

internal static class Mapper
{
    public static Dictionary<string, object> ToFields(object data)
    {
        if (data is IDictionary dictionary)
            return dictionary.Keys.Cast<object>().ToDictionary(k => Convert.ToString(k, CultureInfo.InvariantCulture), k => Normalize(dictionary[k]));
        var fields = new Dictionary<string, object>();
        foreach (var property in Properties(data.GetType()))
        {
            if (property.IsDefined(typeof(FirestoreDocumentIdAttribute)))
                continue;
            fields[FieldName(property)] = Normalize(property.GetValue(data));
        }
        return fields;
    }

    public static object Normalize(object value)
    {
        if (value == null || value is string || value is Enum || value is decimal || value.GetType().IsPrimitive
            || value is DateTime or DateTimeOffset or TimeSpan or Guid)
            return value;
        if (value is IDictionary)
            return ToFields(value);
        if (value is IEnumerable sequence)
            return sequence.Cast<object>().Select(Normalize).ToList();
        return ToFields(value);
    }

    public static object FromFields(Type type, string id, Dictionary<string, object> fields)
    {
        if (typeof(IDictionary).IsAssignableFrom(type) || type == typeof(object))
            return ConvertTo(fields, type);
        var result = Activator.CreateInstance(type);
        foreach (var property in Properties(type).Where(p => p.CanWrite))
        {
            if (property.IsDefined(typeof(FirestoreDocumentIdAttribute)))
                property.SetValue(result, ConvertTo(id, property.PropertyType));
            else if (fields.TryGetValue(FieldName(property), out var value))
                property.SetValue(result, ConvertTo(value, property.PropertyType));
        }
        return result;
    }

    private static object ConvertTo(object value, Type type)
    {
        var target = Nullable.GetUnderlyingType(type) ?? type;
        if (value == null)
            return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
        if (target == typeof(object))
            return value;
        if (target.IsEnum)
            return value is string name ? Enum.Parse(target, name) : Enum.ToObject(target, value);
        if (value is Dictionary<string, object> map)
        {
            var dictionaryType = target.IsGenericType ? target.GetInterfaces().Append(target).FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IDictionary<,>)) : null;
            if (dictionaryType == null)
                return FromFields(target, null, map);
            var args = dictionaryType.GetGenericArguments();
            var dictionary = (IDictionary)Activator.CreateInstance(target.IsInterface ? typeof(Dictionary<,>).MakeGenericType(args) : target);
            foreach (var pair in map)
                dictionary[ConvertTo(pair.Key, args[0])] = ConvertTo(pair.Value, args[1]);
            return dictionary;
        }
        if (value is List<object> list && target != typeof(string))
        {
            var elementType = target.IsArray ? target.GetElementType() : target.GetGenericArguments().FirstOrDefault() ?? typeof(object);
            var converted = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));
            foreach (var element in list)
                converted.Add(ConvertTo(element, elementType));
            if (target.IsArray)
            {
                var array = Array.CreateInstance(elementType, converted.Count);
                converted.CopyTo(array, 0);
                return array;
            }
            return target.IsAssignableFrom(converted.GetType()) ? converted : Activator.CreateInstance(target, converted);
        }
        if (target.IsInstanceOfType(value))
            return value;
        if (target == typeof(DateTime) && value is string text)
            return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
    }

    private static IEnumerable<PropertyInfo> Properties(Type type) =>
        type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0);

    private static string FieldName(PropertyInfo property) =>
        property.GetCustomAttribute<FirestorePropertyAttribute>()?.PropertyName ?? property.Name;
}

internal static class Values
{
    /// <summary>
    /// Values of different kinds fall back to the ordinal order of their .NET type names, so a
    /// DateTime sorts before an Int64 and a Dictionary`2 map before a List`1 array, whereas
    /// Firestore orders numbers before timestamps and arrays before maps.
    /// </summary>
    public static readonly IComparer<object> Comparer = Comparer<object>.Create((a, b) =>
        Compare(a, b) ?? string.CompareOrdinal(a?.GetType().Name, b?.GetType().Name));

    public static bool AreEqual(object a, object b) =>
        a == null || b == null ? a == b : Compare(a, b) == 0 || a.Equals(b);

    public static int? Compare(object a, object b)
    {
        if (a == null || b == null)
            return a == b ? 0 : null;
        if (IsNumber(a) && IsNumber(b))
            return Convert.ToDouble(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(b, CultureInfo.InvariantCulture));
        // Ordinal UTF-16 order, while Firestore orders strings by their UTF-8 bytes; the two
        // differ only when a character beyond U+FFFF meets one from U+E000 to U+FFFF.
        if (a is string left && b is string right)
            return string.CompareOrdinal(left, right);
        if (a.GetType() == b.GetType() && a is IComparable comparable)
            return comparable.CompareTo(b);
        return null;
    }

    private static bool IsNumber(object value) =>
        value is byte or sbyte or short or ushort or int or uint or long or ulong or float or double or decimal;
}

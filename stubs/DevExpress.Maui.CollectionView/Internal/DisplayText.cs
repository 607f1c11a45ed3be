// Part of the DevExpress.Maui.CollectionView stand-in: the text helpers of group captions: a field name split into words
// ("FirstName" -> "First Name") and the caption formats.
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.Maui.CollectionView.Internal;

public static class SplitStringHelper
{
    public static string SplitPascalCaseString(string value) =>
        string.IsNullOrEmpty(value) ? value : Regex.Replace(value, "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
}

public class ListViewDisplayFormatProvider
{
    public static ListViewDisplayFormatProvider Instance { get; } = new();

    // {0} is the grouped field's name, {1} the group's display text.
    public string GroupCaptionDisplayFormat => "{0}: {1}";

    // A format with placeholders ("Team {0}") takes the value as {0}; a bare one ("d") formats the value itself.
    public string GetDisplayText(string displayFormat, object value)
    {
        if (displayFormat.Contains('{'))
            return string.Format(CultureInfo.CurrentCulture, displayFormat, value);
        return value is IFormattable formattable ? formattable.ToString(displayFormat, CultureInfo.CurrentCulture) : value?.ToString();
    }
}

using System.Globalization;

namespace Sporty.Maui.Converters;

/// <summary>
/// A message's reactions (user id to reactions) as each distinct reaction once, then the count when more than one, e.g. "👍❤️ 3".
/// </summary>
public class ReactionsConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not Dictionary<string, List<string>> reactions)
        {
            return string.Empty;
        }

        var all = reactions.Values.SelectMany(r => r).ToList();

        return all.Count > 1 ? $"{string.Concat(all.Distinct())} {all.Count}" : string.Concat(all);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}

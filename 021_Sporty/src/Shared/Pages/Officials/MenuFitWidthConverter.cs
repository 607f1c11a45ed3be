using System.Globalization;

namespace Sporty.Shared.Converters;

/// <summary>A width less the margin given as the parameter (e.g. "20"), so a card fits its list.</summary>
public class MenuFitWidthConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        => value is double width ? width - double.Parse(parameter?.ToString() ?? "0", CultureInfo.InvariantCulture) : value;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
}

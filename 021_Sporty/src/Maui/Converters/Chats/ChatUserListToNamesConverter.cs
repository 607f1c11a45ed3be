/*
 * Shows a bound list of TeamChatMember2 as their names joined by ", "; converting back throws.
 */
using System.Globalization;
using Sporty.Application.Dal.PersistenceModels.Chat;

namespace Sporty.Maui.Converters;

/// <summary>
/// A message's posting members as their names, comma separated.
/// </summary>
public class ChatUserListToNamesConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Null, any other type and an empty list all give an empty string; a member with a null
        // Name leaves an empty slot between two commas.
        return value is IEnumerable<TeamChatMember2> members ? string.Join(", ", members.Select(m => m.Name)) : string.Empty;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}

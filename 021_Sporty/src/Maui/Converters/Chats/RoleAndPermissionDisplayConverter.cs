using System.Globalization;
using GarmeRen.Enums;
using GarmeRen.Officials;
using Sporty.Application.Dal.PersistenceModels.Chat;

namespace Sporty.Maui.Converters;

/// <summary>
/// A chat member's role, then its team permission when it has one, e.g. "Player, Admin".
/// </summary>
public class RoleAndPermissionDisplayConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not TeamChatMember2 member)
        {
            return string.Empty;
        }

        return member.Permission == PlayerTeamPermission.None
            ? member.Role.GetEnumDescriptionOrName()
            : $"{member.Role.GetEnumDescriptionOrName()}, {member.Permission.GetEnumDescriptionOrName()}";
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}

/*
 * Turns a team sheet member into a one-line label, and falls back to "N/A" for anything else.
 */
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using System;
using System.Globalization;

namespace Sporty.Shared.Converters
{
    public class HockeyPlayerDisplayConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is TeamSheetMember tsm)
            {
                // Position "7" with name "Alex" gives "#7 - Alex"; position alone gives "#7"; name
                // alone gives "Alex".
                if (!tsm.Position.IsNullOrWhiteSpace() && !tsm.Name.IsNullOrWhiteSpace())
                {
                    return $"#{tsm.Position} - {tsm.Name}";
                }
                else if (!tsm.Position.IsNullOrWhiteSpace())
                {
                    return $"#{tsm.Position}";
                }
                else if (!tsm.Name.IsNullOrWhiteSpace())
                {
                    return $"{tsm.Name}";
                }
            }
            // Reached when both fields are blank or when the value is not a TeamSheetMember.
            return "N/A";
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

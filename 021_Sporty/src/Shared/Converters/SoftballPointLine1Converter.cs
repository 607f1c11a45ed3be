/*
 * Formats the first line of a softball point as bold 12-point spans: the minute, " MIN ", and an
 * uppercased title. The minute colour shows whether the row is selected, and the title colour
 * depends on the substitution kind in ScoreType. Null gives null, other non-Point values give the
 * text "Not a point", and ConvertBack returns the value unchanged.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System.Globalization;

namespace Sporty.Shared.Converters;

public class SoftballPointLine1Converter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null)
            return null;

        if (value is Sporty.Shared.Dal.PersistenceModels.Officials.Point point)
        {
            var selected = false;
            // Selection can come from a Label, whose Text must parse as "true" or "false" or
            // bool.Parse throws, or from a plain bool. Any other parameter leaves the row
            // unselected.
            if (parameter is Label lbl) selected = bool.Parse(lbl.Text);
            else if (parameter is bool b) selected = b;
            var redColour = Microsoft.Maui.Graphics.Color.FromArgb("#C92318");
            var orangeColour = Microsoft.Maui.Graphics.Color.FromArgb("#FF820E");
            var greenColour = Microsoft.Maui.Graphics.Color.FromArgb("#319A31");
            var blueColour = Microsoft.Maui.Graphics.Color.FromArgb("#1E90FF");
            var standardColour = Microsoft.Maui.Graphics.Color.FromArgb("#A9A9A9");

            // Selected rows use blue for the minute, others the standard grey. The title reuses
            // that colour unless a case below overrides it.
            var timeColour = selected ? blueColour : standardColour;
            var iconColour = timeColour;
            string title;

            switch (point.ScoreType)
            {
                // Each school-sport ScoreType shares a case with its regular counterpart, so both
                // render identically.
                case "SoftballSchoolSportBattingSubstitutionOn":
                case "SoftballBattingSubstitutionOn":
                    // For example, "SoftballBattingSubstitutionOn" with AdditionalPosition1 "2B"
                    // at minute 14 renders "14", " MIN ", "SUB 2B", with the last span in green.
                    title = "Sub " + point.AdditionalPosition1;
                    iconColour = greenColour;
                    break;

                case "SoftballSchoolSportBattingSubstitutionOff":
                case "SoftballBattingSubstitutionOff":
                    title = "Sub " + point.AdditionalPosition1;
                    iconColour = redColour;
                    break;

                case "SoftballSchoolSportFieldingSubstitutionOn":
                case "SoftballFieldingSubstitutionOn":
                    title = "Change";
                    iconColour = orangeColour;
                    break;

                case "SoftballSchoolSportFieldingSubstitutionOff":
                case "SoftballFieldingSubstitutionOff":
                    title = "Change";
                    iconColour = redColour;
                    break;

                case "SoftballSchoolSportDesignatedRunnerOn":
                case "SoftballDesignatedRunnerOn":
                    title = "DR";
                    iconColour = orangeColour;
                    break;

                case "SoftballSchoolSportDesignatedRunnerOff":
                case "SoftballDesignatedRunnerOff":
                    title = "DR OFF";
                    iconColour = redColour;
                    break;

                default:
                    // Unlisted score types show their raw ScoreType, uppercased, in the time
                    // colour.
                    title = point.ScoreType;
                    break;
            }

            var formattedString = new FormattedString();
            formattedString.Spans.Add(new Span { FontSize = 12, Text = point.GameEventMinute.ToString(), TextColor = timeColour, FontAttributes = FontAttributes.Bold });
            formattedString.Spans.Add(new Span { FontSize = 12, Text = $" MIN ", TextColor = timeColour, FontAttributes = FontAttributes.Bold });
            formattedString.Spans.Add(new Span { FontSize = 12, Text = title.ToUpper(), TextColor = iconColour, FontAttributes = FontAttributes.Bold });
            return formattedString;
        }

        return "Not a point";
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value;
    }
}

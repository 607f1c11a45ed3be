/*
 * Turns a Point into a two-span label line made of its uppercased score type and its game minute,
 * with the order set by IsRightSide.
 */
using Sporty.Shared.Controls;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;
using System.Globalization;

namespace Sporty.Shared.Converters;

public class TouchPointLine1Converter : IValueConverter
{
    /// <summary>
    /// Sets the span order in TouchFormat. With ScoreType "goal" and minute 45, true gives "GOAL
    /// 45MIN" and false gives "45MIN GOAL".
    /// </summary>
    public bool IsRightSide { get; set; }
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is Point v)
        {
            var textColour = Colors.DarkGray;
            // A null ScoreType gives an empty span, which leaves only the minute visible.
            var text = v.ScoreType?.ToUpper() ?? "";

            return TouchFormat(value, text, textColour);
        }

        return value;
    }
    /// <summary>
    /// Protected so a derived converter can pass its own text and colour. Both spans are 10 point
    /// bold, the minute is always black, and the separating space sits on whichever side faces the
    /// other span. Values that are not Points come back unchanged.
    /// </summary>
    protected object TouchFormat(object value, string text, Color textColour)
    {
        if (value is Point v)
        {
            var res = new FormattedString();
            if (IsRightSide)
            {
                res.Spans.Add(new Span()
                {
                    FontSize = 10,
                    FontAttributes = FontAttributes.Bold,
                    Text = text,
                    TextColor = textColour
                });
                res.Spans.Add(new Span()
                {
                    FontSize = 10,
                    FontAttributes = FontAttributes.Bold,
                    Text = $" {v.GameEventMinute}MIN",
                    TextColor = Colors.Black
                });
            }
            else
            {
                res.Spans.Add(new Span()
                {
                    FontSize = 10,
                    FontAttributes = FontAttributes.Bold,
                    Text = $"{v.GameEventMinute}MIN ",
                    TextColor = Colors.Black
                });
                res.Spans.Add(new Span()
                {
                    FontSize = 10,
                    FontAttributes = FontAttributes.Bold,
                    Text = text,
                    TextColor = textColour
                });
            }

            return res;
        }

        return value;
    }
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}

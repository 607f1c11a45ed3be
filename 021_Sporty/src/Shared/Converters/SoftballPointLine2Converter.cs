/*
 * Builds the second line of a softball point as a FormattedString. It adds position and name, an
 * optional bold fielding position, an optional new line "for" ForPlayer, and, when the related
 * point is a fielding substitution off, a further line for that related player. The call order in
 * Convert fixes the span order.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using GarmeRen.Extensions;
using Sporty.Shared.Enums;
using System.Globalization;

namespace Sporty.Shared.Converters;

/// <summary>
/// Shared grey colour and 12-point size for the softball line spans. TextColour builds a new Color
/// on every read.
/// </summary>
public abstract class SoftballPointLineConverter
{
    protected Color TextColour => Color.FromArgb("#A9A9A9");
    protected int FontSize => 12;
}

public class SoftballPointLine2Converter : SoftballPointLineConverter, IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null)
            return null;

        // Null returns null above, and any other non-Point returns the text "Not a point".
        if (value is not Sporty.Shared.Dal.PersistenceModels.Officials.Point)
            return "Not a point";

        var formattedString = new FormattedString();
        var point = value as Sporty.Shared.Dal.PersistenceModels.Officials.Point;

        AddPositionAndName(formattedString, point);

        AddFieldingPosition(formattedString, point);

        AddForPlayer(formattedString, point);

        NextLineRelatedPoint(formattedString, point);

        return formattedString;
    }

    private void AddPositionAndName(FormattedString formattedString, Sporty.Shared.Dal.PersistenceModels.Officials.Point point)
    {
        // Without a position only the name is shown. For example, position "P" and name "Jones"
        // give "P | Jones", while no position gives "Jones".
        var text = point.PlayerPosition.HasValue() ? point.PlayerPosition + " | " + point.PlayerName : point.PlayerName;

        formattedString.Spans.Add(new Span
        {
            FontSize = FontSize,
            Text = text,
            TextColor = TextColour
        });
    }

    private void AddFieldingPosition(FormattedString formattedString, Sporty.Shared.Dal.PersistenceModels.Officials.Point point)
    {
        // Skipped unless HasValue accepts AdditionalPosition2, so no dangling " | " separator
        // appears.
        if (!point.AdditionalPosition2.HasValue()) return;
        formattedString.Spans.Add(new Span { FontSize = FontSize, Text = " | ", TextColor = TextColour });
        formattedString.Spans.Add(new Span { FontSize = FontSize, Text = point.AdditionalPosition2 ?? string.Empty, TextColor = TextColour, FontAttributes = FontAttributes.Bold });
    }

    private void AddForPlayer(FormattedString formattedString, Sporty.Shared.Dal.PersistenceModels.Officials.Point point)
    {
        if (!point.ForPlayer.HasValue()) return;
        // The line-break span sets no font or colour; it only starts a new line.
        formattedString.Spans.Add(new Span { Text = Environment.NewLine });
        formattedString.Spans.Add(new Span { FontSize = FontSize, Text = $"for ", FontAttributes = FontAttributes.Bold, TextColor = TextColour });
        formattedString.Spans.Add(new Span { FontSize = FontSize, Text = point.ForPlayer, TextColor = TextColour });
    }

    /// <summary>
    /// Looks up the related point in OfficialsRepository and stops quietly when there is no id or
    /// no stored point.
    /// </summary>
    private void NextLineRelatedPoint(FormattedString formattedString, Sporty.Shared.Dal.PersistenceModels.Officials.Point point)
    {
        if (point.RelatedPointId == null) return;

        var relatedPoint = Sporty.Shared.Dal.Repository.OfficialsRepository.Current.GetPoint(point.RelatedPointId.Value);
        if (relatedPoint == null) return;

        // Only the regular SoftballFieldingSubstitutionOff event adds the extra line. The related
        // point's own ForPlayer and related point are not followed, so at most one extra player is
        // shown.
        if (relatedPoint.EventId == GameEventType.SoftballFieldingSubstitutionOff.Value)
        {
            formattedString.Spans.Add(new Span { Text = Environment.NewLine });
            AddPositionAndName(formattedString, relatedPoint);
            AddFieldingPosition(formattedString, relatedPoint);
        }
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value;
    }
}

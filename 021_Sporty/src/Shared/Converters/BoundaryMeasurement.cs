namespace Sporty.Shared.Converters;

/// <summary>
/// Measurements of events scored at a boundary (written from ScoreSetsGamePage, its caller).
/// </summary>
public static class BoundaryMeasurement
{
    /// <summary>A distance as metres, e.g. ("12", "cm") gives 0.12; an unknown unit counts as metres, a bad value as 0.</summary>
    public static double ConvertDistance(string value, string unit)
    {
        double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var distance);
        return unit?.Trim().ToLowerInvariant() switch
        {
            "mm" => distance / 1000,
            "cm" => distance / 100,
            "km" => distance * 1000,
            "in" => distance * 0.0254,
            "ft" => distance * 0.3048,
            "yd" => distance * 0.9144,
            _ => distance
        };
    }

    /// <summary>The colour set against a team's colour (its complement), grey when the colour is missing or unknown.</summary>
    public static Color OppositeTeamColour(string teamColour) =>
        Color.TryParse(teamColour, out var colour) ? colour.GetComplementary() : Colors.Gray;
}

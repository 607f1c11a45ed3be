// Stand-in for Microsoft.Maui.Maps' MapSpan and Distance: a region of the map around a centre, in degrees, and a length.
namespace Microsoft.Maui.Maps;

public readonly struct Distance
{
    const double MetersPerMile = 1609.344;

    public Distance(double meters)
    {
        Meters = meters;
    }

    public double Meters { get; }
    public double Kilometers => Meters / 1000;
    public double Miles => Meters / MetersPerMile;

    public static Distance FromMiles(double miles) => new(miles * MetersPerMile);
}

public class MapSpan
{
    const double KilometersPerDegree = 111.32;

    public MapSpan(Location center, double latitudeDegrees, double longitudeDegrees)
    {
        Center = center;
        // The span is capped at 180 degrees of latitude and 360 of longitude, where MAUI's MapSpan
        // caps them at 90 and 180.
        LatitudeDegrees = Math.Min(Math.Abs(latitudeDegrees), 180);
        LongitudeDegrees = Math.Min(Math.Abs(longitudeDegrees), 360);
    }

    public Location Center { get; }
    public double LatitudeDegrees { get; }
    public double LongitudeDegrees { get; }
    public Distance Radius => new(Math.Min(LatitudeDegrees, LongitudeDegrees * Math.Cos(Center.Latitude * Math.PI / 180)) * KilometersPerDegree * 1000 / 2);

    public static MapSpan FromCenterAndRadius(Location center, Distance radius)
    {
        double latitude = 2 * radius.Kilometers / KilometersPerDegree;
        double longitude = latitude / Math.Max(Math.Cos(center.Latitude * Math.PI / 180), 1e-6);
        return new MapSpan(center, latitude, longitude);
    }
}

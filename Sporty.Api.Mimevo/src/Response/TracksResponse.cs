/*
 * Holds an array of tracks, each with an integer id, a name and latitude/longitude coordinates.
 */
namespace Sporty.Api.Mimevo.Response;

public class TracksResponse
{
    public Track[] Tracks { get; set; }

    public class Track
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

}

/*
 * Holds the track list and can return a copy sorted by track name, with one chosen track's entry
 * handed to MoveToTop.
 */
using System.Linq;
using GarmeRen.Extensions;

namespace Sporty.Api.PriteDex.Response
{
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
        
        /// <summary>
        /// Tracks must be set, because OrderBy throws on null. FindIndex takes the first track
        /// whose Id matches. If no track matches, it gives -1, and the name-sorted order is
        /// returned unchanged.
        /// </summary>
        public Track[] TracksOrdered(int homeTrackId)
        {
            var list = Tracks.OrderBy(x => x.Name)
                .ToList();
            var i = list.FindIndex(x => x.Id == homeTrackId);

            if (i >= 0)
                list.MoveToTop(i);

            return list.ToArray();
        }
    }
}

/*
 * Holds only a fixture id and a HomeAway string.
 */
namespace GardaRia.Api.Request
{
    public class RemoveInGameResultPostRequest
    {
        public int FixtureId { get; set; }
        public string HomeAway { get; set; }
    }
}

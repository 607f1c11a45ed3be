/*
 * Club kit entry with a required name and image URL, marked for field players or goalkeeper, and
 * sent and received as JSON.
 */
using Sporty.Api.Tormetro.Enums;

namespace Sporty.Api.Tormetro.Models
{
    public class TormetroTeamFixtureClubKitViewModel
    {
        public required string ClubKitName { get; set; }
        public required string ClubKitImageUrl { get; set; }
        public TormetroClubKitUniformType ClubKitUniformType { get; set; }
    }
}

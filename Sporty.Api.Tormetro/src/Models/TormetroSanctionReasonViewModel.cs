/*
 * Sanction reason text paired with a game event type id, deserialized from JSON.
 */
namespace Sporty.Api.Tormetro.Models
{
    public class TormetroSanctionReasonViewModel
    {
        public required string Reason { get; set; }
        public int GameEventTypeId { get; set; }
    }
}

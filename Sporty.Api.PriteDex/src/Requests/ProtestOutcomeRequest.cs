/*
 * Records how a protest ended: its outcome, its refund status, and the names of the competitor
 * representative and the clerk of course.
 */
using GarmeRen.PriteDex;

namespace Sporty.Api.PriteDex.Requests;

public class ProtestOutcomeRequest
{
    public int ProtestId { get; set; }
    public PriteDexProtestRefundStatus RefundStatus { get; set; }
    public PriteDexProtestOutcome Outcome { get; set; }
    public string CompetitorRepName { get; set; }
    public string ClerkOfCourse { get; set; }
}

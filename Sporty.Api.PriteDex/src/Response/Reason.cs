/*
 * Pairs a protest reason enum value with its description text.
 */
using GarmeRen.PriteDex;

namespace Sporty.Api.PriteDex.Response;

public class Reason
{
    public PriteDexProtestReason Id { get; set; }
    public string Description { get; set; }
}

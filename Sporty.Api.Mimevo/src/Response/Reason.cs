/*
 * Pairs a MimevoProtestReason identifier with its readable description text.
 */
using GarmeRen.Mimevo;

namespace Sporty.Api.Mimevo.Response;

public class Reason
{
    public MimevoProtestReason Id { get; set; }
    public string Description { get; set; }
}

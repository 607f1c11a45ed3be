/*
 * Optional disciplinary details attached to a submitted game event: when it happened, the reason
 * and free-text comments.
 */
using Sporty.Api.Officials.Enums;

namespace Sporty.Api.Officials.ApiModels;

public class GameEventTormetroDisciplinaryInfo
{
    public TormetroDisciplinaryEventOccurrence? TormetroDisciplinaryEventOccurrence { get; set; }
    public string? DisciplinaryReason { get; set; }
    public string? DisciplinaryComments { get; set; }
}

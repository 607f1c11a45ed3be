/*
 * Lists when a disciplinary event happened relative to the match, each with a display Description.
 */
using System.ComponentModel;

namespace Sporty.Api.Officials.Enums;

public enum TormetroDisciplinaryEventOccurrence
{
    [Description("During Match")]
    DuringMatch,
    [Description("Before Match")]
    BeforeMatch,
    [Description("After Match")]
    AfterMatch,
    [Description("During Break")]
    DuringBreak
}

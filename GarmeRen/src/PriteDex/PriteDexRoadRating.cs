/*
 * Road ratings with display text in Description attributes, where Unrated is set to 3, so 1 and 2
 * have no name.
 */
using System.ComponentModel;

namespace GarmeRen.PriteDex;

public enum PriteDexRoadRating
{
    [Description("")]
    None,

    [Description("Unrated")]
    Unrated = 3,

    [Description("A Gearbox")]
    AGearbox,

    [Description("A Non Gearbox")]
    ANonGearbox,

    [Description("B Gearbox")]
    BGearbox,

    [Description("B Non Gearbox")]
    BNonGearbox,

    [Description("Unrated Gearbox")]
    UnratedGearbox,

    [Description("Unrated Non Gearbox")]
    UnratedNonGearbox,
    /// <summary>
    /// NA and NoRating take 10 and 11 and carry no Description.
    /// </summary>
    NA, NoRating
}

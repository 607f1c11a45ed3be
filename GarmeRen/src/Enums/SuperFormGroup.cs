/*
 * Sealed SmartEnum of super form kinds, each pairing a fixed value of 66, 67 or 73 with the URL
 * slug given to its constructor.
 */
using Ardalis.SmartEnum;

namespace GarmeRen.Enums;

public sealed class SuperFormGroup : SmartEnum<SuperFormGroup>
{
    public static readonly SuperFormGroup SpeedwayCvi = new(nameof(SpeedwayCvi), 66, "cvi");
    public static readonly SuperFormGroup SpeedwayScrutineering = new(nameof(SpeedwayScrutineering), 67, "scrutineering");
    public static readonly SuperFormGroup SpeedwayTechRequest = new(nameof(SpeedwayTechRequest), 73, "techrequest");

    /// <summary>
    /// Has a public setter on shared static members, so changing it affects every user of that
    /// member.
    /// </summary>
    public string FormSlug { get; set; }

    public SuperFormGroup(string name, int value, string formSlug) : base(name, value)
    {
        FormSlug = formSlug;
    }
}

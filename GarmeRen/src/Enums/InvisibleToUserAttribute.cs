using System;

namespace GarmeRen.Enums;

/// <summary>
/// Marker only; the field is always true once applied.
/// </summary>
public class InvisibleToUserAttribute : Attribute
{
    public readonly bool InvisibleToUser;

    public InvisibleToUserAttribute()
    {
        InvisibleToUser = true;
    }
}

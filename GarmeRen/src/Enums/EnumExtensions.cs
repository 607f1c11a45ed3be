/*
 * Provides enum helpers that do two jobs: flag tests on RegistrationRole, and reading the
 * DescriptionAttribute text of enum members by reflection. HasOneOf does the flag tests and
 * IsMimevoAdmin builds on it. GetEnumDescription does the reflection and both public description
 * methods build on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace GarmeRen.Enums;

public static class EnumExtensions
{
    public static bool IsMimevoAdmin(this RegistrationRole role)
    {
        return role.HasOneOf(RegistrationRole.RacingSteward, RegistrationRole.RacingReferee,
            RegistrationRole.RacingScrutineer, RegistrationRole.TechnicalOfficer, RegistrationRole.CodAuditor,
            RegistrationRole.AScrutineer);
    }

    /// <summary>
    /// Returns true at the first listed role whose bits are all set in role, and false for an empty
    /// list; a listed member with value 0 would always match, because HasFlag of zero is true.
    /// </summary>
    public static bool HasOneOf(this RegistrationRole role, params RegistrationRole[] roles)
    {
        foreach (var item in roles)
            if (role.HasFlag(item))
                return true;

        return false;
    }

    #region SynchroStump

    /// <summary>
    /// Joins with ", " the descriptions of every member whose bits are set in value, except
    /// ignoreValues; for example A|C with descriptions "Alpha" and "Gamma" gives "Alpha, Gamma". A
    /// zero member would always be included unless it is listed in ignoreValues.
    /// </summary>
    public static string GetFlagEnumDescription<T>(this T value, params T[] ignoreValues) where T : struct, Enum
    {
        var items = new List<string>();
        foreach (T item in Enum.GetValues(typeof(T))
                     .Cast<T>()
                     .Where(r => !ignoreValues.Contains(r)))
            if (value.HasFlag(item))
                items.Add(item.GetEnumDescription());
        return string.Join(", ", items);
    }

    /// <summary>
    /// Falls back to ToString, so a combined flags value with no single field yields its member
    /// names, such as "A, C".
    /// </summary>
    public static string GetEnumDescriptionOrName(this Enum value)
    {
        if (value == null) return null;
        return value.GetEnumDescription() ?? value.ToString();
    }

    /// <summary>
    /// Returns null if the value is not a single named member, because GetField then returns null.
    /// </summary>
    private static string GetEnumDescription(this Enum value)
    {
        if (value == null) return null;
        var attribute = (DescriptionAttribute[])value.GetType().GetField(value.ToString())
            ?.GetCustomAttributes(typeof(DescriptionAttribute), false);
        return attribute != null && attribute.Length > 0 ? attribute[0].Description : null;
    }

    #endregion
}

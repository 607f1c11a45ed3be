/*
 * Impound and seal kinds, where both seal enums pass NotSet to their JSON converter.
 */
using Newtonsoft.Json;
using GarmeRen.JsonConverters;

namespace GarmeRen.Mimevo;

public enum MimevoImpoundType
{
    EntireVehicle,
    ComponentOnly
}

[JsonConverter(typeof(DefaultUnknownEnumConverter), MotorsportSealType.NotSet)]
public enum MotorsportSealType
{
    /// <summary>
    /// Being 0, NotSet is also the default of this enum.
    /// </summary>
    NotSet,
    Paint,
    MetalCrimp,
    SecuritySeal
}

[JsonConverter(typeof(DefaultUnknownEnumConverter), MotorsportSealCategory.NotSet)]
public enum MotorsportSealCategory
{
    NotSet,
    A,
    B,
    C
}

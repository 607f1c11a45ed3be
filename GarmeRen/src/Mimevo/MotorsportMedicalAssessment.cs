/*
 * Medical paperwork levels, with NotSet passed to the JSON converter as its argument.
 */
using Newtonsoft.Json;
using GarmeRen.JsonConverters;

namespace GarmeRen.Mimevo;

[JsonConverter(typeof(DefaultUnknownEnumConverter), MotorsportMedicalAssessment.NotSet)]
public enum MotorsportMedicalAssessment
{
    FitnessDeclaration,
    JuniorFitnessAppraisal,
    JuniorMedicalDeclaration,
    NationalMedicalDeclaration,
    InternationalMedicalCard,
    NotSet = 9999,
    /// <summary>
    /// Follows NotSet, so it takes 10000, not 5.
    /// </summary>
    NoMedicalRequired
}

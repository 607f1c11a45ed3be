/*
 * Roles numbered 0 to 20 in order with no aliases, so Athlete (8) and Driver (1) are distinct
 * values.
 */
namespace GarmeRen.Speedway.Enums;

public enum SpeedwayRole
{
    None, Driver, Official, Mentor, Steward, Referee, Scrutineer,
    Admin, Athlete, CheckedInStaff, DrivingStandardsOfficial, GeneralPublic, Inactive, OfficialsAppAdmin, OwnerDriver, Participant, SafetyOfficial, ScrutineerOrInspector, Secretary, Technical, TechnicalOfficial
}

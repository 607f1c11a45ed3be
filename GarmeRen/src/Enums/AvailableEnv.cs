/*
 * Environments numbered from 1; CI is 4, and Production and UAT are aliases.
 */
namespace GarmeRen.Enums;

public enum AvailableEnv
{
    Prod = 1,
    Uat = 2,
    Demo = 3,
    CI, Production = Prod, UAT = Uat
}

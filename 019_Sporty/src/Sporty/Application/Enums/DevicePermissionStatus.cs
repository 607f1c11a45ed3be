/*
 * Permission outcomes; Granted is first, so a status that was never assigned reads as Granted.
 */
namespace Sporty.Application.Enums;

public enum DevicePermissionStatus
{
    Granted,
    Unknown,
    Denied,
    Disabled,
    Restricted
}

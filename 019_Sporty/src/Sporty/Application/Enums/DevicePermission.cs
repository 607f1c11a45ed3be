/*
 * Device capabilities a permission can be requested for; Unknown is first, so it is the default
 * value.
 */
namespace Sporty.Application.Enums;
public enum DevicePermission
{
    Unknown,
    Calendar,
    Camera,
    Contacts,
    Location,
    Microphone,
    Phone,
    Photos,
    Reminders,
    Sensors,
    Sms,
    Storage,
    Speech,
    LocationAlways,
    LocationWhenInUse,
    MediaLibrary
}

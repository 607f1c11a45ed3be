/*
 * Connection quality states; Online and NoInternet alias Connected and Offline.
 */
namespace GarmeRen.Enums;

public enum ConnectionStatus
{
    Connected,
    PoorConnection,
    Offline,
    Online = Connected, NoInternet = Offline
}

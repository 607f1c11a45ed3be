/*
 * Names the login destinations, with several members acting as aliases for others.
 */
namespace GarmeRen.Abstractions;

public enum LoginTarget
{
    Officials,
    Speedway,
    SpeedwayDriver,
    PriteDex,
    PriteDexDriver,
    Mimevo,
    MimevoDriver,
    Pop,
    Chat2Team,
    /// <summary>
    /// Members after Chat2Team (8) number on from 9 in the order listed; each name with = reuses an
    /// earlier value, so Chat equals 8 and None equals Default.
    /// </summary>
    ADMIN, AdminMimevo, AdminPriteDex, AdminSpeedway, Default, Games, General, MARSHAL, MENTOR, MIMEVOOfficials, MimevoLiveScore, MimevoPriteDex, MiniKart, OFFICIAL_MOBILE, Orientation, SpeedwayOfficials, User, Wall, WebPageLoggedIn, Chat = Chat2Team, MIMEVO = Mimevo, MimevoDriverPortal = MimevoDriver, PriteDexDriverPortal = PriteDexDriver, SpeedwayDriverPortal = SpeedwayDriver, None = Default,
    // The Mimevo app's home page names its officials' and drivers' logins so (BaseHomePageModel).
    Motorsport = AdminMimevo, MotorsportDriver = MimevoDriver
}

namespace GarmeRen.Abstractions;

/// <summary>
/// Which app area a login targets.
/// </summary>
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
    Chat2Team
}

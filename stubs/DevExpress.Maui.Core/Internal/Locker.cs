// Part of the DevExpress.Maui.Core stand-in: a re-entrancy guard; it is locked while an action runs under it.
namespace DevExpress.Maui.Core.Internal;

public class Locker
{
    int lockCount;

    public bool IsLocked => lockCount > 0;

    public void DoLockedAction(Action action)
    {
        lockCount++;
        try { action(); }
        finally { lockCount--; }
    }
}

// Part of the DevExpress.Maui.Core stand-in: a re-entrancy guard: an action run under the lock keeps the calls it sets off from
// running their own guarded actions.
namespace DevExpress.Maui.Core.Internal;

public class Locker
{
    int lockCount;

    public bool IsLocked => lockCount > 0;

    public void DoLockedAction(Action action)
    {
        lockCount++;
        try
        {
            action();
        }
        finally
        {
            lockCount--;
        }
    }

    public void DoLockedActionIfNotLocked(Action action)
    {
        if (!IsLocked)
            DoLockedAction(action);
    }

    public void DoIfNotLocked(Action action)
    {
        if (!IsLocked)
            action();
    }
}

/*
 * Result of a sync, where every name after FailedToSync aliases Synced (value 2), so they compare
 * equal.
 */
namespace GarmeRen.Officials
{
    public enum SyncGameResult
    {
        None,
        PurgedLocalTeamScoreAndAdded,
        Synced, FailedToSync, Ok = Synced, Success = Synced, Updated = Synced, Completed = Synced, Finished = Synced, SyncedAndFinalised = Synced, GameStarted = Synced
    }
}
